using Microsoft.Practices.CompositeUI;

namespace LANNOLOR.Amelia.Tools.InterpolationEngine
{
   /// <summary>
   /// Assigns values to the target attribute of the target layer's features by the chosen method.
   /// </summary>
   public class InterpolationEngine
   {
      private readonly WorkItem _workItem;
      private readonly InterpolationToolParameters _param;
      private readonly bool _previewMode;

      public InterpolationEngine(WorkItem workItem, InterpolationToolParameters param, bool previewMode)
      {
         _workItem = workItem;
         _param = param;
         _previewMode = previewMode;
      }

      public void Run()
      {
      }
   }
}
