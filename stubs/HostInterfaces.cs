// Stand-in for the host's interface assemblies (Infrastructure.Interface, DataModule.Interface,
// MapView.Interface): the presenter base, the data table and map layer services and the event
// arguments the tool uses. Only the members the tool and the shell call are here; the services'
// stand-in implementations are in HostServices.cs.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;

namespace LANNOLOR.Amelia.Infrastructure.Interface
{
   public abstract class Presenter<TView>
   {
      private TView _view;

      [ServiceDependency]
      public WorkItem WorkItem { get; set; }

      /// <summary>When the view, a control, is disposed (its window was closed), OnCloseView runs.</summary>
      public TView View
      {
         get { return _view; }
         set
         {
            _view = value;
            Control control = value as Control;
            if (control != null) control.Disposed += delegate { OnCloseView(); };
         }
      }

      public virtual void OnViewReady()
      {
      }

      public virtual void OnCloseView()
      {
         CloseView();
      }

      /// <summary>Disposes the view unless it already is.</summary>
      protected void CloseView()
      {
         Control control = View as Control;
         if (control != null && !control.IsDisposed && !control.Disposing) control.Dispose();
      }
   }
}

namespace LANNOLOR.Amelia.DataModule.Interface.Services
{
   public interface IDataTableContainer
   {
      CSTable GetCSTable(string tableName);
   }

   /// <summary>A model table: its columns, its rows and distinct-value queries.</summary>
   public class CSTable
   {
      private readonly DataTable _table;

      public CSTable(DataTable table)
      {
         _table = table;
         Columns = new CSColumnCollection(table.Columns);
      }

      public CSColumnCollection Columns { get; private set; }

      public DataRowCollection Rows
      {
         get { return _table.Rows; }
      }

      /// <summary>
      /// Distinct values of field, as strings, of the rows whose filterField equals filterValue
      /// (compared as numbers when filterIsNumber), ordered by orderField.
      /// </summary>
      public List<string> GetDistinctStringsFilteredOrder(string field, string filterField, string filterValue,
                                                          bool filterIsNumber, string orderField, bool descending)
      {
         IEnumerable<DataRow> rows = _table.Rows.Cast<DataRow>().Where(row => filterIsNumber
            ? !row.IsNull(filterField) && System.Convert.ToDouble(row[filterField]) == double.Parse(filterValue, System.Globalization.CultureInfo.InvariantCulture)
            : System.Convert.ToString(row[filterField]) == filterValue);
         rows = descending ? rows.OrderByDescending(row => row[orderField]) : rows.OrderBy(row => row[orderField]);
         return rows.Select(row => System.Convert.ToString(row[field])).Distinct().ToList();
      }
   }

   public class CSColumnCollection
   {
      private readonly DataColumnCollection _columns;

      public CSColumnCollection(DataColumnCollection columns)
      {
         _columns = columns;
      }

      public int Count
      {
         get { return _columns.Count; }
      }

      public CSColumn this[int index]
      {
         get { return new CSColumn(_columns[index]); }
      }

      /// <summary>The column of that field; for an unknown field its members throw.</summary>
      public CSColumn this[string field]
      {
         get { return new CSColumn(_columns[field]); }
      }

      /// <summary>The index of the field, -1 when the table has no such column.</summary>
      public int GetIndex(string field)
      {
         return _columns.IndexOf(field);
      }
   }

   public class CSColumn
   {
      private readonly DataColumn _column;

      public CSColumn(DataColumn column)
      {
         _column = column;
      }

      public string Field
      {
         get { return _column.ColumnName; }
      }

      public DbType DbType
      {
         get
         {
            switch (System.Type.GetTypeCode(_column.DataType))
            {
               case System.TypeCode.Double: return DbType.Double;
               case System.TypeCode.Int32: return DbType.Int32;
               case System.TypeCode.String: return DbType.String;
               default: return DbType.Object;
            }
         }
      }
   }
}

namespace LANNOLOR.Amelia.MapView.Interface.Services
{
   public interface IMapViewLayers
   {
      IEnumerable<string> GetMzLayerNames();
      string GetLayerFilePath(string layerName);
      IList<string> GetSelection(string tableName);
   }
}

namespace LANNOLOR.Amelia.DataModule.Interface.EventArgs
{
   public class StatusInfoEventArgs : System.EventArgs
   {
      public StatusInfoEventArgs(string msg)
      {
         Msg = msg;
      }

      public string Msg { get; private set; }
   }

   public class CommandResultInfo
   {
      public string Muid { get; set; }
   }

   public class DbCmdEventArgs : System.EventArgs
   {
      public DbCmdEventArgs(Dictionary<string, List<CommandResultInfo>> tableActionMuids)
      {
         TableActionMuids = tableActionMuids;
      }

      public Dictionary<string, List<CommandResultInfo>> TableActionMuids { get; private set; }
   }
}
