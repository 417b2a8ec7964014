namespace LANNOLOR.Amelia.Tools.InterpolationToolUI
{
    /// <summary>
    /// View contract the presenter drives for the interpolation window.
    /// </summary>
    public interface IInterpolationView
    {
        /// <summary>
        /// Sets the summary text.
        /// </summary>
        void SetSummaryText();
    }
}
