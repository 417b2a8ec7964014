/*
 * Serves a floating dock panel for interpolation and assignment: it lists map layer file paths and
 * table columns for the view, reports field types and status names, and runs the interpolation
 * engine with the given parameters. Startup has to run before the table methods, since it loads
 * the data table container and map layer service from the WorkItem into the fields they read.
 * GetSmartPartInfo sets how the panel is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using DevExpress.XtraBars.Docking;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.MapView.Interface.Services;
using LANNOLOR.Amelia.Tools.InterpolationEngine;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Drawing;
using System.Data;

namespace LANNOLOR.Amelia.Tools.InterpolationToolUI
{
   public class InterpolationPresenter : Presenter<IInterpolationView>
   {
      private IDataTableContainer _dataTables;
      private IMapViewLayers _mapLayerService;

      public override void OnViewReady()
      {
         base.OnViewReady();
      }

      /// <summary>
      /// Returns null when the requested type is not a DockManagerSmartPartInfo; otherwise the
      /// panel floats at 682 by 500 with its location set to 100,100.
      /// </summary>
      internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
      {
         DockManagerSmartPartInfo dockManagerSmartPartInfo =
              Activator.CreateInstance(smartPartInfoType)
              as DockManagerSmartPartInfo;
         if (dockManagerSmartPartInfo != null)
         {
            dockManagerSmartPartInfo.Title = "Interpolation and assignment";
            dockManagerSmartPartInfo.Dock = DockingStyle.Float;
            dockManagerSmartPartInfo.FloatSize = new Size(682, 500);
            dockManagerSmartPartInfo.FloatLocation = new Point(100, 100);
         }
         return dockManagerSmartPartInfo;
      }

      /// <summary>
      /// Must remove the name in the object collection otherwise the command activatePlot will not create a new interpolationView
      /// </summary>
      public override void OnCloseView()
      {
         WorkItem.SmartParts.Remove(WorkItem.SmartParts.Get("InterpolationView"));
         CloseView();
      }

      public bool Startup()
      {
         // Passing true makes a missing data table container fail here rather than later; the map
         // layer service may be absent, which Fill checks for.
         _dataTables = WorkItem.Services.Get<IDataTableContainer>(true);
         _mapLayerService = WorkItem.Services.Get<IMapViewLayers>();
         return true;
      }

      public List<string> columnNames(string sTableName)
      {
         List<string> names = new List<string>();
         // The table is fetched again on every pass; a table with three columns yields its three
         // Field names in column order.
         for (int i = 0; i < _dataTables.GetCSTable(sTableName).Columns.Count; i++)
            names.Add(_dataTables.GetCSTable(sTableName).Columns[i].Field);
         return names;
      }

      public IList<string> GetRecordStatusDomain(string sTableName)
      {
         // sTableName is not used; the names come from m_StatusCode, filtered on StatusCodeTypeNo
         // equal to 1 and ordered by StatusCodeNo.
         return _dataTables.GetCSTable("m_StatusCode").GetDistinctStringsFilteredOrder("StatusCodeName", "StatusCodeTypeNo", "1", true, "StatusCodeNo", false);
      }
      public int GetElementIndex(string sTableName)
      {
         return _dataTables.GetCSTable(sTableName).Columns.GetIndex("Element_S");

      }
      public bool Shutdown()
      {
         return false;
      }

      public bool Validate(int index)
      {
         return true;
      }

      public void Fill(ComboBox comboBoxSourceLayer)
      {

         // Layers whose file path comes back null are left out, and items are appended, so a
         // second call adds the paths again.
         if (_mapLayerService != null)
         {
            foreach (var item in _mapLayerService.GetMzLayerNames())
            {
               string relativeFilename = _mapLayerService.GetLayerFilePath(item);
               if (relativeFilename != null) comboBoxSourceLayer.Items.Add(relativeFilename);
            }
         }
      }

      public void RunEngine(string configFileLoaded, InterpolationToolParameters param, bool bPreviewMode)
      {
         // configFileLoaded is not passed on; the engine takes its settings from param and the
         // preview flag.
         var engine = new InterpolationEngine.InterpolationEngine(WorkItem, param, bPreviewMode);
         engine.Run();
      }


      public bool IsValue(string targetTable, string targetField)
      {
         // Any exception from the lookup gives false, and only Double and Int32 columns count as
         // values.
         try
         {
            DbType field_type = _dataTables.GetCSTable(targetTable).Columns[targetField].DbType;
            return (field_type == DbType.Double || field_type == DbType.Int32);
         }
         catch
         {
            return false;
         }
      }
   }
}
