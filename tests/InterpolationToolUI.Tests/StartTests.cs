/*
 * Opens the tool as the shell does and checks what loading filled in. Both layer combos must hold
 * the three layers in this order, and the target attribute combo must hold the node layer's
 * columns, MUID first.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace InterpolationToolUI.Tests
{
   public class StartTests
   {
      [Fact]
      public void ToolBuiltThroughTheWorkItemLoadsLayersAndAttributesOnLoad()
      {
         using (ToolWindow tool = new ToolWindow())
         {
            string[] layers = { "msm_Node", "msm_Link", "msm_Catchment" };
            Assert.Equal(layers, tool.Find<ComboBox>("comboBoxTargetLayer").Items.Cast<string>());
            Assert.Equal(layers, tool.Find<ComboBox>("comboBoxSourceLayer").Items.Cast<string>());
            Assert.Equal(new[] { "MUID", "X", "Y", "InvertLevel", "GroundLevel", "Element_S", "InvertLevel_S" },
                         tool.Find<ComboBox>("comboBoxTargetAttribute").Items.Cast<string>());
         }
      }
   }
}
