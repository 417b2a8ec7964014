/*
 * These xUnit tests drive the interpolation tool window through the ToolWindow harness the way a
 * user would, by choosing combo items, checking buttons, typing text and clicking. They then
 * assert on list contents, enabled states, tab header colours and written files. Each test builds
 * its own ToolWindow in a using block, so no state carries from one test to the next. The shared
 * helpers hold the expected msm_Link columns, make unique temp paths, and check whether saving and
 * running are blocked.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LANNOLOR.Amelia.HostStandIn;
using LANNOLOR.Amelia.SharedComponents.UserControls;
using LANNOLOR.Amelia.Tools.InterpolationToolUI;
using Xunit;

namespace InterpolationToolUI.Tests
{
   /// <summary>The tool window's jobs, worked as a user works them.</summary>
   public class WindowJobTests
   {
      /// <summary>
      /// Expected columns of msm_Link. Assert.Equal compares sequences element by element, so the
      /// order matters, and the same list is expected for both the target and the source attribute
      /// combos.
      /// </summary>
      private static readonly string[] LinkColumns = { "MUID", "FromNodeID", "ToNodeID", "X", "Y", "Diameter", "Element_S", "Diameter_S" };

      /// <summary>
      /// A GUID name in the temp folder gives a distinct path on every call that does not exist
      /// yet; the tests leave these files behind.
      /// </summary>
      private static string TempFile(string extension)
      {
         return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
      }

      /// <summary>
      /// A page counts as blocked when its tab header is red and Run, Save and Preview are all
      /// disabled; page is the tab position passed to tool.Page.
      /// </summary>
      private static void AssertBlocked(ToolWindow tool, int page)
      {
         Assert.Equal(Color.Red, tool.Page(page).Appearance.Header.ForeColor);
         Assert.False(tool.Button("btnRun").Enabled);
         Assert.False(tool.Button("btnSaveConfigFile").Enabled);
         Assert.False(tool.Button("btnPreview").Enabled);
      }

      /// <summary>
      /// Only Run and Save are checked here; Preview is left unasserted.
      /// </summary>
      private static void AssertRunnable(ToolWindow tool)
      {
         Assert.True(tool.Button("btnRun").Enabled);
         Assert.True(tool.Button("btnSaveConfigFile").Enabled);
      }

      [Fact]
      public void TargetLayerLoadsItsColumnsAndTheStatusCodesOfType1ByNumber()
      {
         using (ToolWindow tool = new ToolWindow())
         {
            // The added code has number 0, and the expected lists put it first ahead of the codes
            // the model already holds, so the lists follow the code number rather than insertion
            // order.
            tool.Model.Tables["m_StatusCode"].Rows.Add(0, "Planned", 1);
            tool.Select("comboBoxTargetLayer", "msm_Link");
            Assert.Equal(LinkColumns, tool.Items("comboBoxTargetAttribute"));
            string[] codes = { "Planned", "Unknown", "Measured", "Estimated", "Interpolated" };
            Assert.Equal(codes, tool.Items("comboBoxRecordStatus"));
            Assert.Equal(codes, tool.Items("comboBoxAttributeStatus"));

            // Choosing a layer alone leaves page 0 red; it turns Normal only once a target
            // attribute is picked.
            Assert.Equal(Color.Red, tool.Page(0).Appearance.Header.ForeColor);
            tool.Select("comboBoxTargetAttribute", "Diameter");
            Assert.Equal(TabControlDX.TabPageState.Normal, tool.Find<TabControlDX>("tabControlDX2").GetTabPageState(tool.Page(0)));
            Assert.True(tool.Find<RadioButton>("radioButtonAssignDirectly").Enabled);
            // Direct assignment is allowed for Diameter but turned off for MUID.
            tool.Select("comboBoxTargetAttribute", "MUID");
            Assert.False(tool.Find<RadioButton>("radioButtonAssignDirectly").Enabled);
         }
      }

      [Fact]
      public void EachMethodFillsTheSourceListsAndEnablesItsOptions()
      {
         using (ToolWindow tool = new ToolWindow())
         {
            TabControlDX tabs = tool.Find<TabControlDX>("tabControlDX2");
            string[] allLayers = { "msm_Node", "msm_Link", "msm_Catchment" };
            string[] networkLayers = { "msm_Node", "msm_Link" };

            // The raster method shrinks the source lists to a single layer, ToolWindow.Raster,
            // with the single attribute "Pixel Value".
            tool.Check("radioButtonAssignRaster");
            Assert.Equal(new[] { ToolWindow.Raster }, tool.Items("comboBoxSourceLayer"));
            Assert.Equal(new[] { "Pixel Value" }, tool.Items("comboBoxSourceAttribute"));

            tool.Check("radioButtonAssignNearest");
            Assert.Equal(allLayers, tool.Items("comboBoxSourceLayer"));
            Assert.True(tool.Find<TextBox>("textBoxMaxRadius").Enabled);
            Assert.False(tool.Find<TextBox>("textBoxMaxNoFeature").Enabled);
            // Nearest uses a radius but no feature count, and the assignment options page stays
            // disabled.
            Assert.Equal(TabControlDX.TabPageState.Disabled, tabs.GetTabPageState(tool.Page(2)));

            tool.Check("radioButtonBetweenFeatures");
            Assert.Equal(allLayers, tool.Items("comboBoxSourceLayer"));
            Assert.True(tool.Find<TextBox>("textBoxMaxNoFeature").Enabled);

            // Neighbour interpolation offers only the network layers, with msm_Catchment dropped,
            // and enables page 2.
            tool.Check("radioButtonIntNeighbours");
            Assert.Equal(networkLayers, tool.Items("comboBoxSourceLayer"));
            Assert.True(tool.Find<TextBox>("textBoxMaxRadius").Enabled);
            Assert.Equal(TabControlDX.TabPageState.Normal, tabs.GetTabPageState(tool.Page(2)));
            Assert.True(tool.Find<RadioButton>("radioButtonMaxValueNeighbours").Enabled);
            Assert.False(tool.Find<NumericUpDown>("numericUpDownMaxNo").Enabled);
            tool.Select("comboBoxSourceLayer", "msm_Link");
            Assert.Equal(LinkColumns, tool.Items("comboBoxSourceAttribute"));

            // Along-path interpolation swaps the options: the count limit turns on and the
            // neighbour maximum turns off.
            tool.Check("radioButtonIntAlongPath");
            Assert.True(tool.Find<NumericUpDown>("numericUpDownMaxNo").Enabled);
            Assert.False(tool.Find<RadioButton>("radioButtonMaxValueNeighbours").Enabled);
            Assert.Equal(TabControlDX.TabPageState.Normal, tabs.GetTabPageState(tool.Page(2)));

            // Direct assignment keeps the network layers in the source list but disables the
            // combo, because the typed value is used instead.
            tool.Check("radioButtonAssignDirectly");
            Assert.Equal(networkLayers, tool.Items("comboBoxSourceLayer"));
            Assert.True(tool.Find<TextBox>("textBoxAssignedValue").Enabled);
            Assert.False(tool.Find<ComboBox>("comboBoxSourceLayer").Enabled);
            Assert.Equal(TabControlDX.TabPageState.Disabled, tabs.GetTabPageState(tool.Page(2)));
         }
      }

      [Fact]
      public void AnInvalidPageTurnsRedAndBlocksSaveAndRunUntilMended()
      {
         using (ToolWindow tool = new ToolWindow())
         {
            // A fresh window is blocked on page 0 because no target has been chosen yet.
            AssertBlocked(tool, 0);
            tool.Choose("radioButtonAssignNearest", "msm_Node", "GroundLevel", "msm_Node", "InvertLevel");
            AssertRunnable(tool);

            // Setting SelectedIndex to -1 clears the selection outright, which Select cannot do.
            tool.Find<ComboBox>("comboBoxSourceLayer").SelectedIndex = -1;
            AssertBlocked(tool, 1);
            tool.Select("comboBoxSourceLayer", "msm_Node");
            tool.Select("comboBoxSourceAttribute", "InvertLevel");
            AssertRunnable(tool);

            tool.Find<ComboBox>("comboBoxTargetAttribute").SelectedIndex = -1;
            AssertBlocked(tool, 0);
            tool.Select("comboBoxTargetAttribute", "GroundLevel");
            AssertRunnable(tool);

            // Once missing values are switched on, the value must be numeric: "abc" blocks page 3
            // and "-99" lifts the block.
            tool.Check("checkBoxMissingValue");
            tool.Type("textBoxMissingValue", "abc");
            AssertBlocked(tool, 3);
            tool.Type("textBoxMissingValue", "-99");
            AssertRunnable(tool);

            // Turning on record status with no status chosen is enough to block page 3.
            tool.Check("checkBoxRecordStatus");
            AssertBlocked(tool, 3);
            tool.Select("comboBoxRecordStatus", "Measured");
            AssertRunnable(tool);

            // A radius of 0 is rejected and 300 is accepted.
            tool.Type("textBoxMaxRadius", "0");
            AssertBlocked(tool, 3);
            tool.Type("textBoxMaxRadius", "300");
            AssertRunnable(tool);

            tool.Check("radioButtonBetweenFeatures");
            // The source attribute is chosen again after switching method, so only the feature
            // count decides the result here.
            tool.Select("comboBoxSourceAttribute", "InvertLevel");
            tool.Type("textBoxMaxNoFeature", "0");
            AssertBlocked(tool, 3);
            tool.Type("textBoxMaxNoFeature", "12");
            AssertRunnable(tool);

            tool.Check("radioButtonAssignDirectly");
            // Both an empty value and a non-numeric value block page 1.
            tool.Type("textBoxAssignedValue", "");
            AssertBlocked(tool, 1);
            tool.Type("textBoxAssignedValue", "abc");
            AssertBlocked(tool, 1);
            tool.Type("textBoxAssignedValue", "5");
            AssertRunnable(tool);

            tool.Check("radioButtonIntNeighbours");
            tool.Select("comboBoxSourceAttribute", "InvertLevel");
            // A bad radius blocks page 3 under neighbour interpolation, but switching to raster
            // clears the block, so the radius is only checked for methods that use it.
            tool.Type("textBoxMaxRadius", "0");
            AssertBlocked(tool, 3);
            tool.Check("radioButtonAssignRaster");
            AssertRunnable(tool);
         }
      }

      [Fact]
      public void TheHeadingNamesTheSelectedPage()
      {
         using (ToolWindow tool = new ToolWindow())
         {
            TabControlDX tabs = tool.Find<TabControlDX>("tabControlDX2");
            string[] headings = { "Target selection", "Source and assignments", "Assignment options", "Overall assignment", "Reporting" };
            // Walking backwards means every assignment is a change of page, and the final step
            // returns to page 0; label18 must follow each change.
            for (int page = headings.Length - 1; page >= 0; page--)
            {
               tabs.SelectedTabPage = tool.Page(page);
               Assert.Equal(headings[page], tool.Find<Label>("label18").Text);
            }
         }
      }

      [Fact]
      public void SaveAsksForAFileAndWritesOnlyXml()
      {
         using (ToolWindow tool = new ToolWindow())
         {
            tool.Choose("radioButtonAssignNearest", "msm_Node", "GroundLevel", "msm_Node", "InvertLevel");
            string file = TempFile(".xml");
            // A non-null answer shows that a dialog asked for the file; the chosen path is then
            // shown in txtConfigFile and the XML holds the target attribute.
            Assert.NotNull(tool.Answering("Save", file, tool.Button("btnSaveConfigFile").PerformClick));
            Assert.Equal(file, tool.Find<TextBox>("txtConfigFile").Text);
            Assert.Contains("<TargetAttribute>GroundLevel</TargetAttribute>", File.ReadAllText(file));

            // A path that does not end in .xml brings up a message answered with OK, and no file
            // is created.
            string text = TempFile(".txt");
            tool.Type("txtConfigFile", text);
            Assert.Equal("Amelia", tool.Answering("OK", null, tool.Button("btnSaveConfigFile").PerformClick));
            Assert.False(File.Exists(text));
         }
      }

      [Fact]
      public void OpenPutsASavedRasterSettingBackAfterARunWithAnotherMethod()
      {
         // The path is made outside both windows so the second window can read what the first one
         // saved.
         string file = TempFile(".xml");
         using (ToolWindow tool = new ToolWindow())
         {
            tool.Choose("radioButtonAssignNearest", "msm_Node", "GroundLevel", "msm_Node", "InvertLevel");
            // A run with Nearest comes first, then every setting is changed, so the reopened file
            // must reflect the later raster settings and not the run.
            tool.Run();
            tool.Choose("radioButtonAssignRaster", "msm_Link", "Diameter", ToolWindow.Raster, "Pixel Value");
            // Settings that raster does not use, such as the count, the downstream option and the
            // radius, are set as well and must still come back after reopening.
            tool.Find<NumericUpDown>("numericUpDownMaxNo").Value = 5;
            tool.Check("radioButtonMaxValueDownstream");
            tool.Type("textBoxMaxRadius", "250");
            tool.Check("checkBoxOnlySelected");
            tool.Check("checkBoxMissingValue");
            tool.Type("textBoxMissingValue", "-99");
            tool.Check("checkBoxRecordStatus");
            tool.Select("comboBoxRecordStatus", "Estimated");
            tool.Check("checkBoxAttributesStatus");
            tool.Select("comboBoxAttributeStatus", "Measured");
            tool.Answering("Save", file, tool.Button("btnSaveConfigFile").PerformClick);
         }
         using (ToolWindow tool = new ToolWindow())
         {
            // A brand-new window opens the file, so every restored value comes from the XML and
            // not from leftover control state.
            Assert.Equal("Open", tool.Answering("Open", file, tool.Button("btnConfigFile").PerformClick));
            Assert.True(tool.Find<RadioButton>("radioButtonAssignRaster").Checked);
            Assert.Equal("msm_Link", tool.Find<ComboBox>("comboBoxTargetLayer").Text);
            Assert.Equal("Diameter", tool.Find<ComboBox>("comboBoxTargetAttribute").Text);
            Assert.Equal(ToolWindow.Raster, tool.Find<ComboBox>("comboBoxSourceLayer").Text);
            Assert.Equal("Pixel Value", tool.Find<ComboBox>("comboBoxSourceAttribute").Text);
            Assert.Equal(5, tool.Find<NumericUpDown>("numericUpDownMaxNo").Value);
            Assert.True(tool.Find<RadioButton>("radioButtonMaxValueDownstream").Checked);
            Assert.Equal("250", tool.Find<TextBox>("textBoxMaxRadius").Text);
            Assert.True(tool.Find<CheckBox>("checkBoxOnlySelected").Checked);
            Assert.True(tool.Find<CheckBox>("checkBoxMissingValue").Checked);
            Assert.Equal("-99", tool.Find<TextBox>("textBoxMissingValue").Text);
            Assert.Equal("Estimated", tool.Find<ComboBox>("comboBoxRecordStatus").Text);
            Assert.True(tool.Find<CheckBox>("checkBoxAttributesStatus").Checked);
            Assert.Equal("Measured", tool.Find<ComboBox>("comboBoxAttributeStatus").Text);
         }
      }

      [Fact]
      public void AnEditOfTheStatusCodesInTheShellReloadsTheStatusLists()
      {
         using (ToolWindow tool = new ToolWindow())
         using (new MainWindow(tool.Model, TempFile(".xml"), tool.WorkItem))
         {
            tool.Choose("radioButtonAssignNearest", "msm_Node", "GroundLevel", "msm_Node", "InvertLevel");
            tool.Check("checkBoxRecordStatus");
            tool.Select("comboBoxRecordStatus", "Measured");
            // An edit to a plain data row must leave the chosen target attribute alone.
            ToolWindow.Row(tool.Model, "msm_Node", "N0")["GroundLevel"] = 15.0;
            Assert.Equal("GroundLevel", tool.Find<ComboBox>("comboBoxTargetAttribute").Text);

            // Renaming a status code reloads both status lists; the record status picked earlier
            // is lost, so page 3 becomes blocked again.
            tool.Model.Tables["m_StatusCode"].Rows[0]["StatusCodeName"] = "Surveyed";
            Assert.Equal("Surveyed", tool.Items("comboBoxRecordStatus")[0]);
            Assert.Equal("Surveyed", tool.Items("comboBoxAttributeStatus")[0]);
            AssertBlocked(tool, 3);
         }
      }

      [Fact]
      public void ClosingTheWindowLetsTheShellOpenANewWorkingOne()
      {
         using (ToolWindow tool = new ToolWindow())
         using (Form window = new Form())
         {
            // Closing disposes the view and removes the "InterpolationView" smart part from the
            // WorkItem.
            tool.Window.Close();
            Assert.True(tool.View.IsDisposed);
            Assert.Null(tool.WorkItem.SmartParts.Get("InterpolationView"));

            // With the old view gone, GetOrAddView has to create a new instance.
            InterpolationForm view = Program.GetOrAddView(tool.WorkItem);
            Assert.NotSame(tool.View, view);
            window.Controls.Add(view);
            window.Show();
            // The new view is shown and sent a table change, after which it lists the three layers
            // and the four status codes the model starts with, so it is wired up like the first
            // view.
            Program.PublishTableChange(tool.WorkItem, tool.Model.Tables["m_StatusCode"].Rows[0]);
            Assert.Equal(3, ((ComboBox)view.Controls.Find("comboBoxTargetLayer", true)[0]).Items.Count);
            Assert.Equal(4, ((ComboBox)view.Controls.Find("comboBoxRecordStatus", true)[0]).Items.Count);
         }
      }
   }
}
