/*
 * Keeps each tab page's state on the page itself, so GetTabPageState reads back what
 * SetTabPageState wrote. Hidden and disabled come from PageVisible and PageEnabled, and invalid
 * comes from a red header colour. The two header properties only pass through to the base
 * control's HeaderLocation and HeaderOrientation.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraTab;

namespace LANNOLOR.Amelia.SharedComponents.UserControls
{
   /// <summary>
   /// Tab control whose pages show their state in their header: green when normal, red when
   /// invalid, grey when disabled, and no header when hidden.
   /// </summary>
   public class TabControlDX : XtraTabControl
   {
      public enum TabPageState
      {
         Normal,
         Disabled,
         Hidden,
         Invalid
      }

      public TabControlDX(IContainer container)
      {
         container.Add(this);
      }

      public TabHeaderLocation TabHeaderLocation
      {
         get { return HeaderLocation; }
         set { HeaderLocation = value; }
      }

      public TabOrientation TabOrientation
      {
         get { return HeaderOrientation; }
         set { HeaderOrientation = value; }
      }

      public TabPageState GetTabPageState(XtraTabPage page)
      {
         // Hidden is checked before disabled, and disabled before the colour, so a red page that
         // is also disabled reports Disabled.
         if (!page.PageVisible) return TabPageState.Hidden;
         if (!page.PageEnabled) return TabPageState.Disabled;
         return page.Appearance.Header.ForeColor == Color.Red ? TabPageState.Invalid : TabPageState.Normal;
      }

      public void SetTabPageState(XtraTabPage page, TabPageState state)
      {
         switch (state)
         {
            case TabPageState.Normal:
               page.PageEnabled = true;
               page.PageVisible = true;
               SetHeaderColor(page, Color.Green);
               break;
            // Disabled and Hidden each change one flag and keep the colour, and Invalid only
            // recolours; only Normal sets both flags back and turns the header green.
            case TabPageState.Disabled:
               page.PageEnabled = false;
               break;
            case TabPageState.Hidden:
               page.PageVisible = false;
               break;
            case TabPageState.Invalid:
               SetHeaderColor(page, Color.Red);
               break;
         }
      }

      private void SetHeaderColor(XtraTabPage page, Color color)
      {
         page.Appearance.Header.ForeColor = color;
         // Both the plain and the active header get the colour with UseForeColor, so the selected
         // page shows it as well.
         page.Appearance.Header.Options.UseForeColor = true;
         page.Appearance.HeaderActive.ForeColor = color;
         page.Appearance.HeaderActive.Options.UseForeColor = true;
         Invalidate();
      }
   }
}
