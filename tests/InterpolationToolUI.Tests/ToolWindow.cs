using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LANNOLOR.Amelia.HostStandIn;
using LANNOLOR.Amelia.Tools.InterpolationToolUI;
using Microsoft.Practices.CompositeUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InterpolationToolUI.Tests
{
   /// <summary>The shell's sample model and raster, and the tool opened on them as the shell opens it.</summary>
   public sealed class ToolWindow : IDisposable
   {
      public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
      public static readonly string Raster = Path.Combine(Dir, "dem.asc");

      public readonly DataSet Model = new DataSet();
      public readonly WorkItem WorkItem;
      public readonly InterpolationForm View;
      public readonly Form Window = new Form();

      public ToolWindow()
      {
         Model.ReadXml(Path.Combine(Dir, "model.xml"), XmlReadMode.ReadSchema);
         WorkItem = Program.CreateWorkItem(Model, new[] { Raster });
         View = Program.GetOrAddView(WorkItem);
         Window.Controls.Add(View);
         Window.Show();
      }

      public T Find<T>(string name) where T : Control
      {
         return (T)View.Controls.Find(name, true).Single();
      }

      public void Dispose()
      {
         Window.Dispose();
      }
   }
}
