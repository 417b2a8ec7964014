// Stand-in for CABDevExpress: the smart part info with which a view asks the host's dock manager
// for a floating window. Only the members the tool and the shell call are here.
using System.Drawing;
using DevExpress.XtraBars.Docking;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace CABDevExpress.SmartPartInfos
{
   public class DockManagerSmartPartInfo : ISmartPartInfo
   {
      public string Title { get; set; }
      public DockingStyle Dock { get; set; }
      public Size FloatSize { get; set; }
      public Point FloatLocation { get; set; }
   }
}
