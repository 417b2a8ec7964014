/*
 * Gives the tests one shell-like window. It loads model.xml from the test output folder, builds
 * the WorkItem and view through Program as the shell does, and shows them in a Form. Its helpers
 * find controls by Name anywhere under the view and act on them as a user would. They assert along
 * the way, so a wrong name or a refused choice fails at the step that caused it. Answering waits
 * for a modal dialog while an action runs and clicks one of its buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using LANNOLOR.Amelia.HostStandIn;
using LANNOLOR.Amelia.SharedComponents.UserControls;
using LANNOLOR.Amelia.Tools.InterpolationToolUI;
using Microsoft.Practices.CompositeUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InterpolationToolUI.Tests
{
   /// <summary>The shell's sample model and raster, and the tool opened on them as the shell opens it.</summary>
   public sealed class ToolWindow : IDisposable
   {
      /// <summary>
      /// The test output folder, where model.xml and dem.asc are read from.
      /// </summary>
      public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
      public static readonly string Raster = Path.Combine(Dir, "dem.asc");

      public readonly DataSet Model;
      public readonly WorkItem WorkItem;
      public readonly InterpolationForm View;
      public readonly Form Window = new Form();

      public ToolWindow()
      {
         Model = LoadModel();
         WorkItem = Program.CreateWorkItem(Model, new[] { Raster });
         View = Program.GetOrAddView(WorkItem);
         Window.Controls.Add(View);
         // Showing the window after adding the view is what makes the view load; StartTests
         // expects the combos to be filled by then.
         Window.Show();
      }

      public static DataSet LoadModel()
      {
         DataSet model = new DataSet();
         model.ReadXml(Path.Combine(Dir, "model.xml"), XmlReadMode.ReadSchema);
         return model;
      }

      public static DataRow Row(DataSet model, string table, string muid)
      {
         // Single throws when no row, or more than one row, has that MUID.
         return model.Tables[table].Rows.Cast<DataRow>().Single(row => (string)row["MUID"] == muid);
      }

      public T Find<T>(string name) where T : Control
      {
         // Controls.Find with true searches all nested controls by Name; Single fails on a missing
         // or repeated name.
         return (T)View.Controls.Find(name, true).Single();
      }

      public Button Button(string name)
      {
         return Find<Button>(name);
      }

      public string[] Items(string comboBox)
      {
         return Find<ComboBox>(comboBox).Items.Cast<string>().ToArray();
      }

      public void Select(string comboBox, string item)
      {
         ComboBox box = Find<ComboBox>(comboBox);
         box.SelectedItem = item;
         // Fails when the combo did not take the item, for example one its list does not hold.
         Assert.Equal(item, box.SelectedItem);
      }

      public void Check(string name, bool isChecked = true)
      {
         Control box = Find<Control>(name);
         // Any control that is not a RadioButton is cast to CheckBox, so a control of another type
         // throws here.
         if (box is RadioButton) ((RadioButton)box).Checked = isChecked;
         else ((CheckBox)box).Checked = isChecked;
      }

      public void Type(string name, string text)
      {
         Find<Control>(name).Text = text;
      }

      /// <summary>Chooses method, target and source as a user does, in that order.</summary>
      public void Choose(string method, string targetLayer, string targetAttribute, string sourceLayer, string sourceAttribute)
      {
         Check(method);
         Select("comboBoxTargetLayer", targetLayer);
         Select("comboBoxTargetAttribute", targetAttribute);
         if (sourceLayer != null) Select("comboBoxSourceLayer", sourceLayer);
         if (sourceAttribute != null) Select("comboBoxSourceAttribute", sourceAttribute);
      }

      public void Run()
      {
         // PerformClick does nothing on a disabled button, so this assert turns a silently skipped
         // run into a failure.
         Assert.True(Button("btnRun").Enabled);
         Button("btnRun").PerformClick();
      }

      public XtraTabPage Page(int index)
      {
         return Find<TabControlDX>("tabControlDX2").TabPages[index];
      }

      /// <summary>
      /// Runs the action and answers the dialog it opens: types fileName (when given) into its file
      /// name box and presses the button of that text. Gives the dialog's title, null when none opened.
      /// </summary>
      public string Answering(string button, string fileName, Action action)
      {
         string title = null;
         // A Windows Forms timer ticks on this UI thread, so it fires while the modal dialog
         // opened by action runs its message loop. If no dialog opens, action returns, the timer
         // is disposed and title stays null.
         using (Timer timer = new Timer { Interval = 100 })
         {
            timer.Tick += delegate
            {
               // Any visible form other than Window counts as the dialog, which is why the
               // assembly turns off parallel test runs: another test's window would be found too.
               Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != Window && form.Visible);
               if (dialog == null) return;
               // Stopping before answering means the dialog is answered only once, even if the
               // click takes longer than a tick.
               timer.Stop();
               title = dialog.Text;
               Control[] controls = Descendants(dialog).ToArray();
               if (fileName != null)
                  controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
               // The button is matched by its exact text; First throws inside the Tick handler
               // when the dialog has no button with that text.
               controls.OfType<Button>().First(candidate => candidate.Text == button).PerformClick();
            };
            timer.Start();
            action();
         }
         return title;
      }

      private static IEnumerable<Control> Descendants(Control parent)
      {
         // Depth first, each control is yielded before its children.
         foreach (Control child in parent.Controls)
         {
            yield return child;
            foreach (Control grandChild in Descendants(child)) yield return grandChild;
         }
      }

      public void Dispose()
      {
         // Disposing the form also disposes the view it contains.
         Window.Dispose();
      }
   }
}
