// Stand-in for the DevExpress controls the tool uses (XtraTab, Utils, XtraBars.Docking): a tab
// control with its page headers in a column on the left, each in its page's header colour.
// Only the members the tool calls are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
   public enum DefaultBoolean
   {
      /// <summary>
      /// Only True exists here; the library's DefaultBoolean also has False and Default.
      /// </summary>
      True
   }

   public class AppearanceOptions
   {
      public bool UseForeColor { get; set; }
   }

   public class AppearanceObject
   {
      public AppearanceObject()
      {
         Options = new AppearanceOptions();
      }

      public Color ForeColor { get; set; }
      public AppearanceOptions Options { get; private set; }
   }
}

namespace DevExpress.XtraBars.Docking
{
   public enum DockingStyle
   {
      Float
   }
}

namespace DevExpress.XtraTab
{
   using DevExpress.Utils;

   public enum TabHeaderLocation
   {
      Left,
      Right
   }

   public enum TabOrientation
   {
      Default,
      Horizontal
   }

   public class PageAppearance
   {
      public PageAppearance()
      {
         Header = new AppearanceObject();
         HeaderActive = new AppearanceObject();
      }

      public AppearanceObject Header { get; private set; }
      public AppearanceObject HeaderActive { get; private set; }
   }

   public class XtraTabPage : Panel
   {
      private bool _pageEnabled = true;
      private bool _pageVisible = true;

      public XtraTabPage()
      {
         Appearance = new PageAppearance();
      }

      public PageAppearance Appearance { get; private set; }
      /// <summary>
      /// Stored only and no close button is drawn, unlike DevExpress, which shows one on the page
      /// header when this is True.
      /// </summary>
      public DefaultBoolean ShowCloseButton { get; set; }

      /// <summary>A page that is not enabled has a grey header that cannot be clicked.</summary>
      public bool PageEnabled
      {
         get { return _pageEnabled; }
         set { _pageEnabled = value; Enabled = value; RefreshOwner(); }
      }

      /// <summary>A page that is not visible has no header.</summary>
      public bool PageVisible
      {
         get { return _pageVisible; }
         set { _pageVisible = value; RefreshOwner(); }
      }

      private void RefreshOwner()
      {
         XtraTabControl owner = Parent as XtraTabControl;
         if (owner != null) owner.ShowSelectedPage();
      }
   }

   public class XtraTabPageCollection
   {
      private readonly XtraTabControl _owner;
      private readonly List<XtraTabPage> _pages = new List<XtraTabPage>();

      internal XtraTabPageCollection(XtraTabControl owner)
      {
         _owner = owner;
      }

      public XtraTabPage this[int index]
      {
         get { return _pages[index]; }
      }

      internal IEnumerable<XtraTabPage> Pages
      {
         get { return _pages; }
      }

      /// <summary>Adds the pages as child controls in order, so each page's TabIndex is its position.</summary>
      public void AddRange(XtraTabPage[] pages)
      {
         foreach (XtraTabPage page in pages)
         {
            page.TabIndex = _pages.Count;
            _pages.Add(page);
            _owner.Controls.Add(page);
         }
         _owner.ShowSelectedPage();
      }
   }

   public class TabPageChangedEventArgs : EventArgs
   {
      public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
      {
         PrevPage = prevPage;
         Page = page;
      }

      public XtraTabPage Page { get; private set; }
      public XtraTabPage PrevPage { get; private set; }
   }

   public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

   public class XtraTabControl : Control, ISupportInitialize
   {
      private const int HeaderWidth = 112;
      private const int HeaderHeight = 24;
      private XtraTabPage _selectedPage;

      public XtraTabControl()
      {
         TabPages = new XtraTabPageCollection(this);
         SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
      }

      public event TabPageChangedEventHandler SelectedPageChanged;

      public XtraTabPageCollection TabPages { get; private set; }
      /// <summary>
      /// HeaderLocation and HeaderOrientation are only stored, and this stub always draws the
      /// headers in a column on the left, unlike DevExpress, which places and turns the headers to
      /// match them.
      /// </summary>
      public TabHeaderLocation HeaderLocation { get; set; }
      public TabOrientation HeaderOrientation { get; set; }

      /// <summary>Only the selected page shows; a change raises SelectedPageChanged.</summary>
      public XtraTabPage SelectedTabPage
      {
         get { return _selectedPage; }
         set
         {
            if (value == _selectedPage) return;
            XtraTabPage previous = _selectedPage;
            _selectedPage = value;
            ShowSelectedPage();
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(previous, value));
         }
      }

      public void BeginInit()
      {
         SuspendLayout();
      }

      public void EndInit()
      {
         ResumeLayout();
      }

      internal void ShowSelectedPage()
      {
         foreach (XtraTabPage page in TabPages.Pages)
         {
            page.Bounds = new Rectangle(HeaderWidth, 3, Math.Max(0, Width - HeaderWidth - 3), Math.Max(0, Height - 6));
            page.Visible = page == _selectedPage && page.PageVisible;
         }
         Invalidate();
      }

      private IEnumerable<KeyValuePair<XtraTabPage, Rectangle>> Headers()
      {
         int top = 3;
         foreach (XtraTabPage page in TabPages.Pages)
         {
            if (!page.PageVisible) continue;
            yield return new KeyValuePair<XtraTabPage, Rectangle>(page, new Rectangle(0, top, HeaderWidth, HeaderHeight));
            top += HeaderHeight;
         }
      }

      protected override void OnResize(EventArgs e)
      {
         base.OnResize(e);
         ShowSelectedPage();
      }

      protected override void OnPaint(PaintEventArgs e)
      {
         base.OnPaint(e);
         foreach (KeyValuePair<XtraTabPage, Rectangle> header in Headers())
         {
            XtraTabPage page = header.Key;
            bool selected = page == _selectedPage;
            AppearanceObject appearance = selected ? page.Appearance.HeaderActive : page.Appearance.Header;
            Color color = !page.PageEnabled ? SystemColors.GrayText
               : appearance.Options.UseForeColor ? appearance.ForeColor : ForeColor;
            if (selected) e.Graphics.FillRectangle(SystemBrushes.Window, header.Value);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, header.Value);
            TextRenderer.DrawText(e.Graphics, page.Text, Font, header.Value, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
         }
      }

      /// <summary>A click on an enabled page's header selects that page.</summary>
      protected override void OnMouseDown(MouseEventArgs e)
      {
         base.OnMouseDown(e);
         foreach (KeyValuePair<XtraTabPage, Rectangle> header in Headers())
            if (header.Value.Contains(e.Location) && header.Key.PageEnabled)
               SelectedTabPage = header.Key;
      }
   }
}
