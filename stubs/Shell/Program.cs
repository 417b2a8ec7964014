// Stand-in for the host application: a plain window over a model file that starts the
// "Interpolation and assignment" tool the way the host does (root WorkItem, the two services,
// the tool's smart part shown in a floating window). It is not a rebuild of the host.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using LANNOLOR.Amelia.DataModule.Interface.EventArgs;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.MapView.Interface.Services;
using LANNOLOR.Amelia.Tools.InterpolationToolUI;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace LANNOLOR.Amelia.HostStandIn
{
   public static class Program
   {
      /// <summary>AmeliaShell.exe MODEL.xml [RASTER.asc ...]</summary>
      [STAThread]
      public static void Main(string[] args)
      {
         if (args.Length < 1)
         {
            Console.Error.WriteLine("usage: AmeliaShell.exe MODEL.xml [RASTER.asc ...]");
            Environment.Exit(2);
         }
         DataSet model = new DataSet();
         model.ReadXml(args[0], XmlReadMode.ReadSchema);
         Application.EnableVisualStyles();
         Application.Run(new MainWindow(model, args[0], CreateWorkItem(model, args.Skip(1))));
      }

      /// <summary>The root WorkItem with the data table and map layer services over the model and rasters.</summary>
      public static WorkItem CreateWorkItem(DataSet model, IEnumerable<string> rasterFiles)
      {
         WorkItem workItem = new WorkItem();
         workItem.Services.Add<IDataTableContainer>(new DataTableContainer(model));
         workItem.Services.Add<IMapViewLayers>(new MapViewLayers(rasterFiles));
         return workItem;
      }

      /// <summary>Gets the tool's view from the WorkItem, or adds a new one, as the host's command does.</summary>
      public static InterpolationForm GetOrAddView(WorkItem workItem)
      {
         return workItem.SmartParts.Get("InterpolationView") as InterpolationForm
                ?? workItem.SmartParts.AddNew<InterpolationForm>("InterpolationView");
      }

      /// <summary>Tells the WorkItem's subscribers that a row of the table was written.</summary>
      public static void PublishTableChange(WorkItem workItem, DataRow row)
      {
         List<CommandResultInfo> muids = new List<CommandResultInfo> { new CommandResultInfo { Muid = Convert.ToString(row[0]) } };
         DbCmdEventArgs args = new DbCmdEventArgs(new Dictionary<string, List<CommandResultInfo>> { { row.Table.TableName, muids } });
         workItem.EventTopics["DbTableSynchronizing"].Fire(row.Table, args, workItem, PublicationScope.Global);
      }
   }

   public class MainWindow : Form
   {
      private readonly DataSet _model;
      private readonly string _modelFile;
      private readonly WorkItem _workItem;
      private readonly ComboBox _tableChooser = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
      private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill };

      public MainWindow(DataSet model, string modelFile, WorkItem workItem)
      {
         _model = model;
         _modelFile = modelFile;
         _workItem = workItem;
         Text = "Amelia (host stand-in) - " + modelFile;
         Size = new Size(800, 500);
         Button toolButton = new Button { Text = "Interpolation and assignment", Dock = DockStyle.Top, Height = 30 };
         toolButton.Click += delegate { ShowTool(); };
         Controls.Add(_grid);
         Controls.Add(_tableChooser);
         Controls.Add(toolButton);
         foreach (DataTable table in model.Tables)
         {
            _tableChooser.Items.Add(table.TableName);
            table.RowChanged += delegate(object sender, DataRowChangeEventArgs e) { Program.PublishTableChange(_workItem, e.Row); };
         }
         _tableChooser.SelectedIndexChanged += delegate { _grid.DataSource = _model.Tables[_tableChooser.Text]; };
         _grid.SelectionChanged += delegate { RecordSelection(); };
         if (_tableChooser.Items.Count > 0) _tableChooser.SelectedIndex = 0;
      }

      /// <summary>The grid's selected rows are the selection of the shown table.</summary>
      private void RecordSelection()
      {
         DataTable table = _model.Tables[_tableChooser.Text];
         if (table == null || !table.Columns.Contains("MUID")) return;
         ((MapViewLayers)_workItem.Services.Get<IMapViewLayers>()).Selection[table.TableName] =
            _grid.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.OwningRow.DataBoundItem as DataRowView)
                 .Where(row => row != null).Select(row => Convert.ToString(row["MUID"])).Distinct().ToList();
      }

      private void ShowTool()
      {
         InterpolationForm view = Program.GetOrAddView(_workItem);
         if (view.Parent != null)
         {
            view.FindForm().Activate();
            return;
         }
         DockManagerSmartPartInfo info = (DockManagerSmartPartInfo)view.GetSmartPartInfo(typeof(DockManagerSmartPartInfo));
         Form window = new Form
         {
            Text = info.Title,
            Size = info.FloatSize,
            StartPosition = FormStartPosition.Manual,
            Location = info.FloatLocation,
            Owner = this
         };
         view.Dock = DockStyle.Fill;
         window.Controls.Add(view);
         window.Show();
      }

      protected override void OnFormClosed(FormClosedEventArgs e)
      {
         _grid.EndEdit();
         _model.WriteXml(_modelFile, XmlWriteMode.WriteSchema);
         base.OnFormClosed(e);
      }
   }
}
