using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using LANNOLOR.Amelia.DataModule.Interface.EventArgs;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.MapView.Interface.Services;
using LANNOLOR.Amelia.SharedComponents.Constants;
using LANNOLOR.Amelia.Tools.ToolCommon;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace LANNOLOR.Amelia.Tools.InterpolationEngine
{
   /// <summary>
   /// Assigns values to the target attribute of the target layer's features by the chosen method
   /// (the assigmentMethod numbering of InterpolationForm.SetScope).
   /// </summary>
   public class InterpolationEngine
   {
      private readonly WorkItem _workItem;
      private readonly InterpolationToolParameters _param;
      private readonly bool _previewMode;
      private IDataTableContainer _dataTables;
      private List<DataRow> _sources;
      private Dictionary<string, DataRow> _sourceByMuid;
      private Dictionary<string, DataRow> _links;
      private bool _sourceIsLink;

      public InterpolationEngine(WorkItem workItem, InterpolationToolParameters param, bool previewMode)
      {
         _workItem = workItem;
         _param = param;
         _previewMode = previewMode;
      }

      /// <summary>
      /// Works out the value of each target row from the model as it is, then assigns them, unless
      /// in preview, and counts them in nProcessedFeatures. Progress goes to the "StatusUpdate" topic.
      /// </summary>
      public void Run()
      {
         _dataTables = _workItem.Services.Get<IDataTableContainer>(true);
         string targetLayer = _param.TargetLayer.ToString();
         List<DataRow> targets = TargetRows(ToolUtil.GetLayerTableName(targetLayer));
         LoadSources();
         EsriAsciiGrid raster = _param.assigmentMethod == 0 ? new EsriAsciiGrid(_param.sRasterFile) : null;

         Report(targets.Count, "Processing start");
         Dictionary<DataRow, double> values = new Dictionary<DataRow, double>();
         foreach (DataRow row in targets)
         {
            double? value;
            switch (_param.assigmentMethod)
            {
               case 0: value = raster.ValueAt(X(row), Y(row)); break;
               case 1: value = Nearest(row, _param.bOverallAssignInside); break;
               case 2: value = InverseDistance(row); break;
               case 3: value = FromNeighbours(row, targetLayer); break;
               case 4: value = AlongPath(row, targetLayer); break;
               default: value = _param.dFixedValue; break;
            }
            if (value.HasValue) values[row] = value.Value;
            Report(this, "Processing " + row["MUID"]);
         }
         if (!_previewMode)
         {
            object attributeStatus = AttributeStatusCode();
            foreach (KeyValuePair<DataRow, double> assignment in values)
               Assign(assignment.Key, assignment.Value, attributeStatus);
         }
         _param.nProcessedFeatures = values.Count;
         Report(this, "Processing finished");
      }

      private void Report(object sender, string message)
      {
         _workItem.EventTopics["StatusUpdate"].Fire(sender, new StatusInfoEventArgs(message), _workItem, PublicationScope.Global);
      }

      /// <summary>The target table's rows, narrowed to the selected ones and to missing values as the settings say.</summary>
      private List<DataRow> TargetRows(string tableName)
      {
         IEnumerable<DataRow> rows = _dataTables.GetCSTable(tableName).Rows.Cast<DataRow>();
         if (_param.bOverallAssignSelected)
         {
            IMapViewLayers mapLayers = _workItem.Services.Get<IMapViewLayers>();
            IList<string> selection = mapLayers == null ? new List<string>() : mapLayers.GetSelection(tableName);
            rows = rows.Where(row => selection.Contains(Convert.ToString(row["MUID"])));
         }
         if (_param.bOverallMissingValues)
            rows = rows.Where(IsMissing);
         return rows.ToList();
      }

      private bool IsMissing(DataRow row)
      {
         if (row.IsNull(_param.TargetAttribute)) return true;
         if (!_param.bOverallConsideredMissing) return false;
         CultureInfo ci = CultureInfo.CurrentCulture;
         double value;
         return double.TryParse(Convert.ToString(row[_param.TargetAttribute], ci), NumberStyles.Float, ci, out value)
                && value == double.Parse(_param.sMissingVaue, NumberStyles.Float, ci);
      }

      /// <summary>The source layer's rows that have a value, and the network's links for the network methods.</summary>
      private void LoadSources()
      {
         if (_param.assigmentMethod < 1 || _param.assigmentMethod > 4) return;
         DataRowCollection rows = _dataTables.GetCSTable(ToolUtil.GetLayerTableName(_param.SourceLayer.ToString())).Rows;
         _sources = rows.Cast<DataRow>().Where(row => !row.IsNull(_param.SourceAttribute)).ToList();
         if (_param.assigmentMethod < 3) return;
         _sourceByMuid = rows.Cast<DataRow>().ToDictionary(row => Convert.ToString(row["MUID"]));
         _sourceIsLink = _param.SourceLayer == Layers.msm_Link;
         _links = _dataTables.GetCSTable(NetorkLayers.msm_Link.ToString()).Rows.Cast<DataRow>()
                             .ToDictionary(row => Convert.ToString(row["MUID"]));
      }

      private static double X(DataRow row)
      {
         return Convert.ToDouble(row["X"]);
      }

      private static double Y(DataRow row)
      {
         return Convert.ToDouble(row["Y"]);
      }

      private static double Distance(DataRow a, DataRow b)
      {
         double dx = X(a) - X(b), dy = Y(a) - Y(b);
         return Math.Sqrt(dx * dx + dy * dy);
      }

      private double SourceValue(DataRow source)
      {
         return Convert.ToDouble(source[_param.SourceAttribute]);
      }

      /// <summary>The source rows with a value, nearest first, within the search radius when asked.</summary>
      private IEnumerable<KeyValuePair<double, DataRow>> SourcesByDistance(DataRow target, bool insideRadius)
      {
         return _sources.Select(source => new KeyValuePair<double, DataRow>(Distance(target, source), source))
                        .Where(pair => !insideRadius || pair.Key <= _param.dSearhRadius)
                        .OrderBy(pair => pair.Key);
      }

      private double? Nearest(DataRow target, bool insideRadius)
      {
         foreach (KeyValuePair<double, DataRow> pair in SourcesByDistance(target, insideRadius))
            return SourceValue(pair.Value);
         return null;
      }

      /// <summary>Inverse distance weighting (1/d²) of the nearest sources; a source at the target gives its own value.</summary>
      private double? InverseDistance(DataRow target)
      {
         IEnumerable<KeyValuePair<double, DataRow>> sources = SourcesByDistance(target, _param.bOverallAssignInside);
         if (_param.iMaxFeatureSkip > 0) sources = sources.Take(_param.iMaxFeatureSkip);
         double weights = 0, sum = 0;
         foreach (KeyValuePair<double, DataRow> pair in sources)
         {
            if (pair.Key == 0) return SourceValue(pair.Value);
            double weight = 1 / (pair.Key * pair.Key);
            weights += weight;
            sum += weight * SourceValue(pair.Value);
         }
         return weights > 0 ? sum / weights : (double?)null;
      }

      /// <summary>
      /// The source elements one step up- or downstream of a network element: for a node, the
      /// links into (out of) it, or those links' other nodes; for a link, its from (to) node, or
      /// the links into (out of) that node.
      /// </summary>
      private IEnumerable<DataRow> Step(string muid, bool isLink, bool upstream)
      {
         if (isLink)
         {
            DataRow link;
            if (!_links.TryGetValue(muid, out link)) return Enumerable.Empty<DataRow>();
            muid = Convert.ToString(link[upstream ? "FromNodeID" : "ToNodeID"]);
            if (!_sourceIsLink) return Source(muid);
         }
         IEnumerable<DataRow> adjacent = _links.Values.Where(link => Convert.ToString(link[upstream ? "ToNodeID" : "FromNodeID"]) == muid);
         return adjacent.SelectMany(link => Source(Convert.ToString(_sourceIsLink ? link["MUID"] : link[upstream ? "FromNodeID" : "ToNodeID"])));
      }

      private IEnumerable<DataRow> Source(string muid)
      {
         DataRow source;
         return _sourceByMuid.TryGetValue(muid, out source) ? new[] { source } : Enumerable.Empty<DataRow>();
      }

      /// <summary>The target's own network elements: none for a layer outside the network.</summary>
      private IEnumerable<DataRow> Neighbours(DataRow target, string targetLayer, bool upstream)
      {
         if (targetLayer != NetorkLayers.msm_Node.ToString() && targetLayer != NetorkLayers.msm_Link.ToString())
            return Enumerable.Empty<DataRow>();
         return Step(Convert.ToString(target["MUID"]), targetLayer == NetorkLayers.msm_Link.ToString(), upstream);
      }

      /// <summary>By assigmentOption: 0 closest node, 1/2 up/downstream element, 3-8 max/min of up-, downstream or all neighbours.</summary>
      private double? FromNeighbours(DataRow target, string targetLayer)
      {
         if (_param.assigmentOption == 0) return Nearest(target, true);
         IEnumerable<DataRow> up = Neighbours(target, targetLayer, true);
         IEnumerable<DataRow> down = Neighbours(target, targetLayer, false);
         IEnumerable<DataRow> neighbours;
         switch (_param.assigmentOption)
         {
            case 1: case 3: case 4: neighbours = up; break;
            case 2: case 5: case 6: neighbours = down; break;
            default: neighbours = up.Concat(down); break;
         }
         List<double> values = neighbours.Where(row => !row.IsNull(_param.SourceAttribute)).Select(SourceValue).ToList();
         if (values.Count == 0) return null;
         switch (_param.assigmentOption)
         {
            case 1: case 2: return values[0];
            case 3: case 5: case 7: return values.Max();
            default: return values.Min();
         }
      }

      /// <summary>Linear interpolation between the nearest valued elements up- and downstream, by path length.</summary>
      private double? AlongPath(DataRow target, string targetLayer)
      {
         KeyValuePair<double, DataRow>? up = NearestOnPath(target, targetLayer, true);
         KeyValuePair<double, DataRow>? down = NearestOnPath(target, targetLayer, false);
         if (up == null || down == null) return null;
         double upValue = SourceValue(up.Value.Value);
         return upValue + (SourceValue(down.Value.Value) - upValue) * up.Value.Key / (up.Value.Key + down.Value.Key);
      }

      /// <summary>
      /// Walks at most nNeighbours steps in one direction; each branch stops at its first element
      /// with a value. Gives the valued element with the shortest path and that path's length.
      /// </summary>
      private KeyValuePair<double, DataRow>? NearestOnPath(DataRow target, string targetLayer, bool upstream)
      {
         KeyValuePair<double, DataRow>? best = null;
         List<KeyValuePair<double, DataRow>> front = Neighbours(target, targetLayer, upstream)
            .Select(row => new KeyValuePair<double, DataRow>(Distance(target, row), row)).ToList();
         HashSet<DataRow> visited = new HashSet<DataRow>();
         for (int hop = 1; hop <= _param.nNeighbours && front.Count > 0; hop++)
         {
            List<KeyValuePair<double, DataRow>> next = new List<KeyValuePair<double, DataRow>>();
            foreach (KeyValuePair<double, DataRow> step in front.OrderBy(step => step.Key).Where(step => visited.Add(step.Value)))
            {
               if (!step.Value.IsNull(_param.SourceAttribute))
               {
                  if (best == null || step.Key < best.Value.Key) best = step;
                  continue;
               }
               next.AddRange(Step(Convert.ToString(step.Value["MUID"]), _sourceIsLink, upstream)
                  .Select(row => new KeyValuePair<double, DataRow>(step.Key + Distance(step.Value, row), row)));
            }
            front = next;
         }
         return best;
      }

      /// <summary>The StatusCodeNo of the status named sAttributeStatus, null when none is to be written.</summary>
      private object AttributeStatusCode()
      {
         if (!_param.bOverallChangeAttributeStatus) return null;
         DataRow status = _dataTables.GetCSTable("m_StatusCode").Rows.Cast<DataRow>()
            .FirstOrDefault(code => Convert.ToString(code["StatusCodeName"]) == _param.sAttributeStatus);
         return status == null ? null : status["StatusCodeNo"];
      }

      /// <summary>Writes the value in the target attribute, and the record and attribute statuses when asked.</summary>
      private void Assign(DataRow row, double value, object attributeStatus)
      {
         DataColumn column = row.Table.Columns[_param.TargetAttribute];
         row[column] = Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
         if (_param.bOverallChangeStatus && _param.iRecordStatusIndex >= 0)
            row[_param.iRecordStatusIndex] = _param.iRecordStatus;
         string statusColumn = _param.TargetAttribute + "_S";
         if (attributeStatus != null && row.Table.Columns.Contains(statusColumn))
            row[statusColumn] = attributeStatus;
      }
   }

   /// <summary>An ESRI ASCII grid: header, then the rows of cell values from north to south.</summary>
   internal class EsriAsciiGrid
   {
      private readonly int _columns, _rows;
      private readonly double _xllCorner, _yllCorner, _cellSize;
      private readonly double? _noData;
      private readonly double[] _cells;

      public EsriAsciiGrid(string fileName)
      {
         string[] tokens = File.ReadAllText(fileName).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
         Dictionary<string, double> header = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
         int i = 0;
         for (; i + 1 < tokens.Length && char.IsLetter(tokens[i][0]); i += 2)
            header[tokens[i]] = double.Parse(tokens[i + 1], CultureInfo.InvariantCulture);
         _columns = (int)header["ncols"];
         _rows = (int)header["nrows"];
         _xllCorner = header["xllcorner"];
         _yllCorner = header["yllcorner"];
         _cellSize = header["cellsize"];
         if (header.ContainsKey("NODATA_value")) _noData = header["NODATA_value"];
         _cells = tokens.Skip(i).Take(_columns * _rows).Select(token => double.Parse(token, CultureInfo.InvariantCulture)).ToArray();
      }

      /// <summary>The value of the cell under the point; none outside the grid or on NODATA.</summary>
      public double? ValueAt(double x, double y)
      {
         int column = (int)Math.Floor((x - _xllCorner) / _cellSize);
         int rowFromSouth = (int)Math.Floor((y - _yllCorner) / _cellSize);
         if (column < 0 || column >= _columns || rowFromSouth < 0 || rowFromSouth >= _rows) return null;
         double value = _cells[(_rows - 1 - rowFromSouth) * _columns + column];
         return value == _noData ? (double?)null : value;
      }
   }
}
