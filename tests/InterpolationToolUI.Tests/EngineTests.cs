/*
 * Drives the interpolation tool end to end. RunTests work the form through ToolWindow and read
 * back what the run wrote into the model. EngineRuleTests call InterpolationEngine directly on a
 * WorkItem built by Program.CreateWorkItem. xUnit creates a new class instance for each fact, so
 * every test gets a freshly loaded model and WorkItem, and values one test writes never reach
 * another. ProgressRecorder is a smart part that collects the StatusUpdate messages the engine
 * fires.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using LANNOLOR.Amelia.DataModule.Interface.EventArgs;
using LANNOLOR.Amelia.HostStandIn;
using LANNOLOR.Amelia.MapView.Interface.Services;
using LANNOLOR.Amelia.SharedComponents.Constants;
using LANNOLOR.Amelia.Tools.InterpolationEngine;
using LANNOLOR.Amelia.Tools.InterpolationToolUI;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Xunit;

namespace InterpolationToolUI.Tests
{
   /// <summary>Each method run from the form, as a user runs it.</summary>
   public class RunTests
   {
      /// <summary>
      /// Reads a cell of the window's own model, the DataSet the run writes into.
      /// </summary>
      private static object Value(ToolWindow tool, string table, string muid, string column)
      {
         return ToolWindow.Row(tool.Model, table, muid)[column];
      }

      /// <summary>
      /// Compares the summary label's whole text, so a change in its wording fails every run test.
      /// </summary>
      private static void AssertUpdated(ToolWindow tool, int count)
      {
         Assert.Equal(count + " features have been updated", tool.Find<Label>("labelSummary").Text);
      }

      [Fact]
      public void RasterGivesTheCellUnderEachFeatureAndDrivesTheProgressBar()
      {
         using (ToolWindow tool = new ToolWindow())
         {
            List<string> messages = new List<string>();
            // Records each visibility change, so the test can check that the bar was shown for the
            // run and hidden after it, in that order.
            tool.Find<ProgressBar>("progressBar").VisibleChanged += delegate { messages.Add("visible " + tool.Find<ProgressBar>("progressBar").Visible); };
            tool.Choose("radioButtonAssignRaster", "msm_Node", "GroundLevel", ToolWindow.Raster, "Pixel Value");
            tool.Check("checkBoxOnlyNull", false);
            tool.Run();
            Assert.Equal(19.5, Value(tool, "msm_Node", "N0", "GroundLevel"));
            Assert.Equal(12.5, Value(tool, "msm_Node", "N2", "GroundLevel"));
            Assert.Equal(10.5, Value(tool, "msm_Node", "N5", "GroundLevel"));
            AssertUpdated(tool, 5);
            Assert.Equal(new[] { "visible True", "visible False" }, messages);
            // Six node rows give a maximum of 6 although five features were updated. After the run
            // the form is expected to have switched to Page(4), the fifth tab of tabControlDX2.
            Assert.Equal(6, tool.Find<ProgressBar>("progressBar").Maximum);
            Assert.Same(tool.Page(4), tool.Find<LANNOLOR.Amelia.SharedComponents.UserControls.TabControlDX>("tabControlDX2").SelectedTabPage);
         }
      }

      [Fact]
      public void NearestFeatureGivesTheNearestSourceValueAndPreviewWritesNothing()
      {
         using (ToolWindow tool = new ToolWindow())
         {
            tool.Check("radioButtonAssignDirectly");
            tool.Type("textBoxAssignedValue", "");
            tool.Choose("radioButtonAssignNearest", "msm_Catchment", "ImpArea", "msm_Node", "InvertLevel");
            tool.Check("checkBoxOnlyNull", false);
            // btnPreview_Click is private, so it is reached by reflection with a null sender. The
            // preview counts three features but, as the next assert expects, leaves C1's ImpArea
            // DBNull.
            typeof(InterpolationForm).GetMethod("btnPreview_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                                     .Invoke(tool.View, new object[] { null, EventArgs.Empty });
            AssertUpdated(tool, 3);
            Assert.Equal(DBNull.Value, Value(tool, "msm_Catchment", "C1", "ImpArea"));
            // The real run over the same choices then writes each catchment's value from the
            // nearest node's InvertLevel.
            tool.Run();
            Assert.Equal(10.0, Value(tool, "msm_Catchment", "C1", "ImpArea"));
            Assert.Equal(8.0, Value(tool, "msm_Catchment", "C2", "ImpArea"));
            Assert.Equal(2.0, Value(tool, "msm_Catchment", "C3", "ImpArea"));
            AssertUpdated(tool, 3);
         }
      }

      [Fact]
      public void IdwWeighsTheSourcesInsideTheRadiusByInverseSquareDistance()
      {
         using (ToolWindow tool = new ToolWindow())
         {
            tool.Choose("radioButtonBetweenFeatures", "msm_Catchment", "ImpArea", "msm_Node", "InvertLevel");
            tool.Check("checkBoxOnlyNull", false);
            tool.Run();
            // Inverse-square weights: squared distances 5000 and 25000 from C1 give weights 1/5000
            // and 1/25000 for the values 10 and 8, so (0.002 + 0.00032) / 0.00024 ≈ 9.667. The
            // last argument compares to 9 decimal places.
            Assert.Equal((10 / 5000.0 + 8 / 25000.0) / (1 / 5000.0 + 1 / 25000.0), (double)Value(tool, "msm_Catchment", "C1", "ImpArea"), 9);
            AssertUpdated(tool, 3);
         }
      }

      [Fact]
      public void NetworkNeighboursGiveTheMaxOfAllNeighbours()
      {
         using (ToolWindow tool = new ToolWindow())
         {
            tool.Choose("radioButtonIntNeighbours", "msm_Node", "InvertLevel", "msm_Node", "InvertLevel");
            tool.Check("radioButtonMaxValueNeighbours");
            tool.Run();
            Assert.Equal(10.0, Value(tool, "msm_Node", "N1", "InvertLevel"));
            Assert.Equal(8.0, Value(tool, "msm_Node", "N3", "InvertLevel"));
            Assert.Equal(2.0, Value(tool, "msm_Node", "N4", "InvertLevel"));
            AssertUpdated(tool, 3);
         }
      }

      [Fact]
      public void PathInterpolationWeighsUpAndDownstreamValuesByPathLength()
      {
         using (ToolWindow tool = new ToolWindow())
         {
            tool.Choose("radioButtonIntAlongPath", "msm_Node", "InvertLevel", "msm_Node", "InvertLevel");
            tool.Run();
            // The formulas use path legs of 100, the 100·√2 ≈ 141.42 diagonal, 200 and 300. N1
            // lies 100 along a 541.42 path running from a 10 to a 2, so it gets 10 − 800/541.42 ≈
            // 8.522. N3 gets 8 − 6·141.42/441.42 ≈ 6.078, and N4 gets 8 − 6·241.42/441.42 ≈ 4.718.
            double diagonal = Math.Sqrt(2) * 100;
            Assert.Equal(10 - 8 * 100 / (100 + diagonal + 300), (double)Value(tool, "msm_Node", "N1", "InvertLevel"), 9);
            Assert.Equal(8 - 6 * diagonal / (diagonal + 300), (double)Value(tool, "msm_Node", "N3", "InvertLevel"), 9);
            Assert.Equal(8 - 6 * (100 + diagonal) / (100 + diagonal + 200), (double)Value(tool, "msm_Node", "N4", "InvertLevel"), 9);
            AssertUpdated(tool, 3);
         }
      }

      [Fact]
      public void DirectValueGoesToEveryFeature()
      {
         using (ToolWindow tool = new ToolWindow())
         {
            // The null source layer and attribute leave both source combos untouched; the value
            // comes from textBoxAssignedValue.
            tool.Choose("radioButtonAssignDirectly", "msm_Catchment", "ImpArea", null, null);
            tool.Check("checkBoxOnlyNull", false);
            tool.Type("textBoxAssignedValue", "55");
            tool.Run();
            AssertUpdated(tool, 3);
            Assert.Equal(55.0, Value(tool, "msm_Catchment", "C1", "ImpArea"));
            Assert.Equal(55.0, Value(tool, "msm_Catchment", "C3", "ImpArea"));
         }
      }
   }

   /// <summary>The engine's rules, on the sample model.</summary>
   public class EngineRuleTests
   {
      private readonly DataSet _model = ToolWindow.LoadModel();
      private readonly WorkItem _workItem;

      public EngineRuleTests()
      {
         // The WorkItem wraps this very model and the sample raster, so the engine's writes land
         // in _model and Node reads them back.
         _workItem = Program.CreateWorkItem(_model, new[] { ToolWindow.Raster });
      }

      /// <summary>
      /// Targets and sources the same node attribute, with 3 neighbours and a 300 search radius;
      /// each fact then switches on the options it checks.
      /// </summary>
      private static InterpolationToolParameters Nodes(int method, string attribute)
      {
         return new InterpolationToolParameters
         {
            assigmentMethod = method, TargetLayer = Layers.msm_Node, TargetAttribute = attribute,
            SourceLayer = Layers.msm_Node, SourceAttribute = attribute, nNeighbours = 3, dSearhRadius = 300
         };
      }

      private int Run(InterpolationToolParameters param, bool preview = false)
      {
         new InterpolationEngine(_workItem, param, preview).Run();
         // The engine writes its count back into the parameters, so the count of the run just made
         // is read from param.
         return param.nProcessedFeatures;
      }

      private object Node(string muid, string column)
      {
         return ToolWindow.Row(_model, "msm_Node", muid)[column];
      }

      [Fact]
      public void TargetRowsAreNarrowedToMissingAndSelectedOnes()
      {
         InterpolationToolParameters param = Nodes(5, "InvertLevel");
         param.dFixedValue = 7;
         param.bOverallMissingValues = true;
         param.bOverallConsideredMissing = true;
         param.sMissingVaue = "8";
         // With missing values and the extra missing value "8" switched on, four nodes are
         // expected to be processed: N2 takes the fixed 7 and N0 keeps 10.
         Assert.Equal(4, Run(param));
         Assert.Equal(7.0, Node("N2", "InvertLevel"));
         Assert.Equal(10.0, Node("N0", "InvertLevel"));

         param = Nodes(5, "GroundLevel");
         param.bOverallAssignSelected = true;
         ((MapViewLayers)_workItem.Services.Get<IMapViewLayers>()).Selection["msm_Node"] = new List<string> { "N3", "N5" };
         Assert.Equal(2, Run(param));
         Assert.Equal(0.0, Node("N5", "GroundLevel"));
         Assert.Equal(14.0, Node("N0", "GroundLevel"));

         // This WorkItem holds only the data table container and has no IMapViewLayers, so
         // assigning to selected features is expected to process nothing rather than throw.
         WorkItem withoutMapView = new WorkItem();
         withoutMapView.Services.Add(_workItem.Services.Get<LANNOLOR.Amelia.DataModule.Interface.Services.IDataTableContainer>());
         new InterpolationEngine(withoutMapView, param, false).Run();
         Assert.Equal(0, param.nProcessedFeatures);
      }

      [Fact]
      public void RadiusAndFeatureCountLimitTheSources()
      {
         InterpolationToolParameters param = Nodes(2, "InvertLevel");
         param.bOverallMissingValues = true;
         param.bOverallAssignInside = true;
         param.dSearhRadius = 50;
         // A radius of 50 is expected to reach no source for any node, so nothing is processed.
         Assert.Equal(0, Run(param));

         param.dSearhRadius = 1000;
         // Widening the radius to 1000, with iMaxFeatureSkip 1, lets three missing nodes be
         // filled, N3 with 8 and N4 with 2.
         param.iMaxFeatureSkip = 1;
         Assert.Equal(3, Run(param));
         Assert.Equal(8.0, Node("N3", "InvertLevel"));
         Assert.Equal(2.0, Node("N4", "InvertLevel"));

         param = Nodes(3, "GroundLevel");
         param.bOverallMissingValues = true;
         param.dSearhRadius = 50;
         // Method 3 on GroundLevel, with the same radius of 50, is also expected to process
         // nothing.
         Assert.Equal(0, Run(param));
      }

      [Fact]
      public void StatusesAreWrittenWithTheValue()
      {
         InterpolationToolParameters param = Nodes(5, "InvertLevel");
         param.bOverallMissingValues = true;
         param.bOverallChangeStatus = true;
         param.iRecordStatus = 3;
         param.iRecordStatusIndex = _model.Tables["msm_Node"].Columns.IndexOf("Element_S");
         param.bOverallChangeAttributeStatus = true;
         param.sAttributeStatus = "Interpolated";
         // The preview run must leave Element_S at 1. Only the real run writes iRecordStatus 3
         // there and 4 into InvertLevel_S, the status column that goes with the target attribute.
         Run(param, true);
         Assert.Equal(1, Node("N1", "Element_S"));
         Run(param);
         Assert.Equal(3, Node("N1", "Element_S"));
         Assert.Equal(4, Node("N1", "InvertLevel_S"));
         // N0 already holds an InvertLevel, so its Element_S keeps 1.
         Assert.Equal(1, Node("N0", "Element_S"));

         param.TargetAttribute = "GroundLevel";
         // Switching the target to GroundLevel with the same options processes a single node.
         Assert.Equal(1, Run(param));
      }

      [Fact]
      public void RasterEdgesAndNoData()
      {
         InterpolationToolParameters param = Nodes(0, "GroundLevel");
         param.sRasterFile = ToolWindow.Raster;
         DataRow node = ToolWindow.Row(_model, "msm_Node", "N0");
         // Each triple is X, Y and the expected GroundLevel. The level is reset to 0 before every
         // run, so an expected 0 means nothing was written. The asserts place the cells from -50
         // to just under 350 on both axes: -50.1 and 350 fall outside, and the point (200, 200)
         // gives no value.
         foreach (double[] point in new[] { new[] { -50, 349.9, 20 }, new[] { 349.9, -50, 9.5 }, new[] { 350.0, 0, 0 }, new[] { 0, 350.0, 0 }, new[] { -50.1, 0, 0 }, new[] { 200.0, 200, 0 } })
         {
            node["X"] = point[0];
            node["Y"] = point[1];
            node["GroundLevel"] = 0.0;
            Run(param);
            Assert.Equal(point[2], node["GroundLevel"]);
         }
      }

      [Fact]
      public void PathInterpolationNeedsBothSidesWithinTheHops()
      {
         InterpolationToolParameters param = Nodes(4, "InvertLevel");
         // Clearing N0's InvertLevel removes one end of the paths. With one hop no node has values
         // on both sides; with three hops two nodes are filled, while N0 and N1 stay empty.
         ToolWindow.Row(_model, "msm_Node", "N0")["InvertLevel"] = DBNull.Value;
         param.bOverallMissingValues = true;
         param.nNeighbours = 1;
         Assert.Equal(0, Run(param));
         param.nNeighbours = 3;
         Assert.Equal(2, Run(param));
         Assert.Equal(DBNull.Value, Node("N0", "InvertLevel"));
         Assert.Equal(DBNull.Value, Node("N1", "InvertLevel"));
      }

      [Fact]
      public void ProgressIsReportedPerTargetRow()
      {
         // AddNew builds the recorder through the WorkItem, which subscribes its OnStatusUpdate to
         // StatusUpdate before the run starts.
         ProgressRecorder recorder = _workItem.SmartParts.AddNew<ProgressRecorder>("recorder");
         Run(Nodes(5, "GroundLevel"));
         // Six node rows give one start message with the count 6 as sender, one message per row
         // and one finish message: 1 + 6 + 1 = 8.
         Assert.Equal(8, recorder.Messages.Count);
         Assert.Equal("6 Processing start", recorder.Messages[0]);
         Assert.Equal("Processing finished", recorder.Messages[7]);
      }
   }

   public class ProgressRecorder
   {
      public readonly List<string> Messages = new List<string>();

      [EventSubscription("StatusUpdate", ThreadOption.UserInterface)]
      public void OnStatusUpdate(object sender, StatusInfoEventArgs e)
      {
         // A message whose sender is an int is prefixed with it, which is how the start message's
         // row count shows up as "6 Processing start".
         Messages.Add(sender is int ? sender + " " + e.Msg : e.Msg);
      }
   }
}
