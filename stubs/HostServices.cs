// Stand-in implementations of the host's data table and map layer services, over a System.Data
// DataSet read from a DataSet XML file and over raster files given on the shell's command line.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.MapView.Interface.Services;

namespace LANNOLOR.Amelia.HostStandIn
{
   public class DataTableContainer : IDataTableContainer
   {
      private readonly DataSet _model;

      public DataTableContainer(DataSet model)
      {
         _model = model;
      }

      public CSTable GetCSTable(string tableName)
      {
         return new CSTable(_model.Tables[tableName]);
      }
   }

   public class MapViewLayers : IMapViewLayers
   {
      private readonly List<string> _rasterFiles;

      public MapViewLayers(IEnumerable<string> rasterFiles)
      {
         _rasterFiles = rasterFiles.Select(Path.GetFullPath).ToList();
         Selection = new Dictionary<string, List<string>>();
      }

      /// <summary>The MUIDs of the selected features, by table name.</summary>
      public Dictionary<string, List<string>> Selection { get; private set; }

      /// <summary>The raster layers, named by file name.</summary>
      public IEnumerable<string> GetMzLayerNames()
      {
         return _rasterFiles.Select(Path.GetFileName);
      }

      public string GetLayerFilePath(string layerName)
      {
         return _rasterFiles.FirstOrDefault(file => Path.GetFileName(file) == layerName);
      }

      public IList<string> GetSelection(string tableName)
      {
         List<string> muids;
         return Selection.TryGetValue(tableName, out muids) ? muids : new List<string>();
      }
   }
}
