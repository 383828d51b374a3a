// Stand-in for the report engine's WinForms viewer (CrystalDecisions.Windows.Forms): shows the
// rendered pages of the report source in a tab, offers the report's hyperlinked objects as link
// buttons that raise ClickPage, and raises PageChanged when a page is shown or Error when rendering fails.
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None, GroupTree, ParameterPanel }

    public class ObjectInfo
    {
        public string Name { get; internal set; }
        public string Hyperlink { get; internal set; }
    }

    public class PageMouseEventArgs : EventArgs
    {
        public ObjectInfo ObjectInfo { get; internal set; }
        public bool Handled { get; set; }
    }

    public class ExceptionEventArgs : EventArgs
    {
        public Exception Exception { get; internal set; }
        public bool Handled { get; set; }
    }

    public delegate void PageMouseEventHandler(object sender, PageMouseEventArgs e);
    public delegate void ExceptionEventHandler(object source, ExceptionEventArgs e);

    /// <summary>Holds one tab per report view; the first is the main report.</summary>
    public class PageView : UserControl
    {
        internal readonly TabControl Tabs = new TabControl { Dock = DockStyle.Fill };
        internal ReportDocument Source;

        public PageView()
        {
            Controls.Add(Tabs);
        }

        public int GetLastPageNumber()
        {
            return Source == null ? 0 : ReportRenderer.Pages(Source).Count;
        }
    }

    public class CrystalReportViewer : UserControl
    {
        readonly PageView pageView = new PageView { Dock = DockStyle.Fill };
        object reportSource;
        bool loaded;

        public CrystalReportViewer()
        {
            Controls.Add(pageView);
            ActiveViewIndex = -1;
        }

        public event EventHandler PageChanged;
        public event ExceptionEventHandler Error;
        public event PageMouseEventHandler ClickPage;

        /// <summary>
        /// The Show and EnableRefresh flags are only stored in this stub; no toolbar is drawn, so
        /// setting them changes nothing on screen, unlike the library's viewer, whose toolbar they
        /// control.
        /// </summary>
        public bool ShowExportButton { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowGotoPageButton { get; set; }
        public bool ShowPageNavigateButtons { get; set; }
        public bool ShowTextSearchButton { get; set; }
        public bool ShowZoomButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowParameterPanelButton { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool EnableRefresh { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public int ActiveViewIndex { get; set; }
        public CultureInfo ProductLocale { get; set; }
        public int ZoomLevel { get; private set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                pageView.Source = value as ReportDocument;
                if (loaded) ShowReport();
            }
        }

        /// <summary>
        /// This stub only records the level and does not rescale the shown page, unlike the
        /// library's viewer.
        /// </summary>
        public void Zoom(int zoomLevel) { ZoomLevel = zoomLevel; }

        public void PrintReport()
        {
            // This stub sends one copy of every page straight to the default printer, where the
            // library's viewer first opens a print dialog.
            pageView.Source.PrintToPrinter(1, false, 0, 0);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            loaded = true;
            if (reportSource != null) ShowReport();
        }

        void ShowReport()
        {
            pageView.Tabs.TabPages.Clear();
            TabPage main = new TabPage("Main Report");
            pageView.Tabs.TabPages.Add(main);
            try
            {
                ReportDocument doc = pageView.Source;
                TextBox page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = ReportRenderer.Pages(doc)[0] };
                FlowLayoutPanel links = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
                foreach (ReportObject obj in doc.ReportDefinition.ReportObjects.Where(o => !string.IsNullOrEmpty(o.ObjectFormat.HyperlinkText)))
                {
                    LinkLabel link = new LinkLabel { Name = obj.Name, Text = obj.Name, AutoSize = true, Tag = obj.ObjectFormat.HyperlinkText };
                    link.LinkClicked += (s, e) => OnClickPage((LinkLabel)s);
                    links.Controls.Add(link);
                }
                main.Controls.Add(page);
                main.Controls.Add(links);
                if (PageChanged != null) PageChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                if (Error != null) Error(this, new ExceptionEventArgs { Exception = ex });
            }
        }

        void OnClickPage(LinkLabel link)
        {
            if (ClickPage != null)
                ClickPage(this, new PageMouseEventArgs { ObjectInfo = new ObjectInfo { Name = link.Name, Hyperlink = (string)link.Tag } });
        }
    }
}
