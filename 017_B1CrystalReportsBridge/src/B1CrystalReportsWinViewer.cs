using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using System.Text.RegularExpressions;

namespace B1CrystalReportsBridge
{
    public class B1CrystalReportsWinViewer : Form , IB1CrystalReportsViewer
    {
        private CrystalReportViewer rptViewer;
        /// <summary>
        /// Read only in rptViewer_Load, so a change made after the viewer has loaded does not alter
        /// its toolbar.
        /// </summary>
        private ViewerStyle viewerStyle = ViewerStyle.LayoutViewer;
        /// <summary>
        /// Index of the last selected tab in the page view; stays 0 until a tab is selected.
        /// </summary>
        private int viewerIndex = 0;

        /// <summary>
        /// Only the keys added in the constructor exist; looking up any other name through the
        /// indexer throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, B1CrystalReportsEvent> eventDic =
                            new Dictionary<string, B1CrystalReportsEvent>();

        private System.ComponentModel.IContainer components = null;

        public B1CrystalReportsWinViewer()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::B1CrystalReportsWinViewer()");

            InitializeComponent();

            // LinkButton must hold a B1LinkButtonEvent, because rptViewer_ClickPage and
            // GetLinkButtonInfo cast it to that type.
            eventDic.Add("LinkButton", new B1LinkButtonEvent());
            eventDic.Add("PreviewFinished", new B1CrystalReportsEvent());

            Logger.LogInfo("-B1CrystalReportsWinViewer::B1CrystalReportsWinViewer()");
        }

        private void B1CrystalReportsWinViewer_Load(object sender, EventArgs e)
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::B1CrystalReportsWinViewer_Load()");

            try
            {
                // Set default size
                this.Width = 1200;
                // Replaces the 292 x 273 client size set in InitializeComponent.
                this.Height = 800;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::B1CrystalReportsWinViewer_Load()");
            }

            return;
        }

        private void rptViewer_Load(object sender, EventArgs e)
        {
            Logger.LogPerf("Start B1CrystalReportsWinViewer::rptViewer_Load()");

            Logger.LogInfo("+B1CrystalReportsWinViewer::rptViewer_Load()");

            try
            {
                // Print and refresh buttons are hidden; printing goes through PrintReport instead.
                rptViewer.ShowExportButton = true;
                rptViewer.ShowPrintButton = false;
                rptViewer.ShowRefreshButton = false;
                rptViewer.ShowGotoPageButton = true;
                rptViewer.ShowPageNavigateButtons = true;
                rptViewer.ShowTextSearchButton = true;
                rptViewer.ShowZoomButton = true;
                rptViewer.ToolPanelView = ToolPanelViewType.None;
                rptViewer.EnableRefresh = true;
                rptViewer.Zoom(1);

                rptViewer.PageChanged += new EventHandler(rptViewer_PageChanged);
                rptViewer.Error += new CrystalDecisions.Windows.Forms.ExceptionEventHandler(rptViewer_Error);

                // For any other style the group tree, parameter panel and close buttons keep the
                // viewer's defaults.
                if (viewerStyle == ViewerStyle.LayoutViewer)
                {
                    rptViewer.ShowGroupTreeButton = false;
                    rptViewer.ShowParameterPanelButton = false;
                    rptViewer.ShowCloseButton = false;
                }
                else if (viewerStyle == ViewerStyle.ReportViewer)
                {
                    rptViewer.ShowGroupTreeButton = true;
                    rptViewer.ShowParameterPanelButton = true;
                    rptViewer.ShowCloseButton = true;
                }

                // The cast expects the PageView's first child to be a TabControl; its Selected
                // event keeps viewerIndex current for IsMainReportActive.
                foreach (Control item in rptViewer.Controls)
                {
                    if (item is PageView)
                    {
                        TabControl tab = (TabControl)item.Controls[0];
                        tab.Selected += new TabControlEventHandler(tab_Selected);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::rptViewer_Load()");
            }

            Logger.LogPerf("End B1CrystalReportsWinViewer::rptViewer_Load()");
        }

        private void rptViewer_Error(object source, CrystalDecisions.Windows.Forms.ExceptionEventArgs e)
        {
            // Errors are not shown or rethrown here; the handler only ends the wait state and
            // signals PreviewFinished, logging any failure from the callback.
            Logger.LogInfo("+B1CrystalReportsWinViewer::rptViewer_Error()");

            try
            {
                try
                {
                    // Raise the finished event here.
                    // Sometimes, the pagechange event are net raised to caller.
                    rptViewer.UseWaitCursor = false;
                    eventDic["PreviewFinished"].FireEvent();
                }
                catch(Exception ex)
                {
                    Logger.LogException("rptViewer_Error", ex);
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::rptViewer_Error()");
            }

            return;
        }

        private void rptViewer_PageChanged(object sender, EventArgs e)
        {
            // Any exception from the callback is caught and logged, so it never propagates back
            // into the viewer.
            Logger.LogInfo("+B1CrystalReportsWinViewer::rptViewer_PageChanged()");

            try
            {
                try
                {
                    // Raise the finished event here.
                    // Sometimes, the pagechange event are net raised to caller.
                    rptViewer.UseWaitCursor = false;
                    eventDic["PreviewFinished"].FireEvent();
                }
                catch(Exception ex)
                {
                    Logger.LogException("rptViewer_PageChanged", ex);
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::rptViewer_PageChanged()");
            }
            
            return;
        }

        private void tab_Selected(object sender, TabControlEventArgs e)
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::tab_Selected()");

            try
            {
                viewerIndex = e.TabPageIndex;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::tab_Selected()");
            }

            return;
        }

        private void rptViewer_ClickPage(object sender, PageMouseEventArgs e)
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::rptViewer_ClickPage()");

            try
            {
                try
                {
                    String url = e.ObjectInfo.Hyperlink;

                    Logger.LogInfo("CrystalReportForm::rptViewer_ClickPage(url={0})", url);

                    Regex regexLinkButton = new System.Text.RegularExpressions.Regex(@"http://\$b1\$/link\?table=([^&]*)&key=([^&]*)");
                    Match matchLinkButton = regexLinkButton.Match(url);
                    if (matchLinkButton.Success == true)
                    {
                        ILinkButtonInfo linkButtonInfo = new LinkButtonInfo();

                        // table
                        linkButtonInfo.InfoTable = matchLinkButton.Groups[1].ToString();

                        // key
                        linkButtonInfo.InfoKey = matchLinkButton.Groups[2].ToString();

                        // Save to the event.
                        ((B1LinkButtonEvent)eventDic["LinkButton"]).ButtonInfo = linkButtonInfo;

                        // Fire the event
                        eventDic["LinkButton"].FireEvent();

                        // Avoid the continue.
                        e.Handled = true; 
                    } 
                }
                catch (Exception ex)
                {
                    Logger.LogException("Failed in rptViewer_ClickPage()", ex);
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::rptViewer_ClickPage()");
            }

            return;
        }
        
        /// <summary>
        /// Inside an explicit interface implementation the bare Close() binds to Form.Close, so
        /// this does not recurse; the same holds for Show.
        /// </summary>
        void IB1CrystalReportsViewer.Close()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::Close()");

            try
            {
                Close();
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::Close()");
            }

            return;
        }

        void IB1CrystalReportsViewer.Show()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::Show()");

            try
            {
                Show();
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::Show()");
            }

            return;
        }

        void IB1CrystalReportsViewer.PrintReport()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::PrintReport()");

            try
            {
                rptViewer.PrintReport();
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::PrintReport()");
            }

            return;
        }

        Boolean IB1CrystalReportsViewer.IsMainReportActive()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::IsMainReportActive()");

            try
            {
                // True when the first tab is showing, including before any tab has been selected.
                return (viewerIndex == 0);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::IsMainReportActive()");
            }
        }

        /// <summary>
        /// Only returns the form's window handle; nothing is opened or rendered.
        /// </summary>
        IntPtr IB1CrystalReportsViewer.PrintPreview()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::PrintPreview()");

            try
            {
                return Handle;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::PrintPreview()");
            }
        }

        void IB1CrystalReportsViewer.SetReportSource(B1CrystalReportsDocument reportDocument)
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::SetReportSource()");

            // Binds the inner ReportDocument of the wrapper to the viewer.
            rptViewer.ReportSource = reportDocument.RptDoc;
            
            // Show the wait cursor since it will refresh the data again.
            rptViewer.UseWaitCursor = true;

            Logger.LogInfo("-B1CrystalReportsWinViewer::SetReportSource()");
            
            return;
        }

        void IB1CrystalReportsViewer.SetEvent(string eventName, IntPtr address, IntPtr userData)
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::SetEvent()");

            try
            {
                // The indexer throws for an unknown name before the null check runs.
                if (eventDic[eventName] != null)
                    eventDic[eventName].SetEvent(address, userData); 
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::SetEvent()");
            }
            
            return;
        }

        ILinkButtonInfo IB1CrystalReportsViewer.GetLinkButtonInfo()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::GetLinkButtonInfo()");

            try
            {
                // Returns the info stored by the latest matching link click.
                if (eventDic["LinkButton"] != null)
                    return ((B1LinkButtonEvent)eventDic["LinkButton"]).ButtonInfo;
    
                return null;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::GetLinkButtonInfo()");
            }
        }
        
        void IB1CrystalReportsViewer.TimeOutCallback()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::TimeOutCallback()");

            try
            {
                rptViewer.UseWaitCursor = false;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::TimeOutCallback()");
            }

            return;
        }

        int IB1CrystalReportsViewer.GetTotalPages()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::GetTotalPages()");

            try
            {
                // Uses the first PageView child found; returns 0 when the viewer has no PageView.
                foreach (Control item in rptViewer.Controls)
                {
                    PageView pageView = item as PageView;
                    if (pageView == null)
                        continue;

                    return pageView.GetLastPageNumber();
                }

                return 0;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::GetTotalPages()");
            }
        }

        int IB1CrystalReportsViewer.Language
        {
            set
            {
                Logger.LogInfo("+B1CrystalReportsWinViewer::SetLanguage");

                try
                {
                    // value is a culture identifier; false means the user's regional overrides are
                    // ignored, and an unknown identifier throws from the CultureInfo constructor.
                    rptViewer.ProductLocale = new System.Globalization.CultureInfo(value, false);
                }
                finally
                {
                    Logger.LogInfo("-B1CrystalReportsWinViewer::SetLanguage");
                }

            }
        }

        ViewerStyle IB1CrystalReportsViewer.Style
        {
            set
            {
                Logger.LogInfo("B1CrystalReportsWinViewer::SetStyle");

                viewerStyle = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the viewer to fill the form and wires the viewer's Load and ClickPage handlers and
        /// the form's Load handler; the remaining handlers are attached in rptViewer_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.rptViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // rptViewer
            // 
            this.rptViewer.ActiveViewIndex = -1;
            this.rptViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewer.Location = new System.Drawing.Point(0, 0);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new System.Drawing.Size(292, 273);
            this.rptViewer.TabIndex = 0;
            this.rptViewer.Load += new System.EventHandler(this.rptViewer_Load);
            this.rptViewer.ClickPage += new CrystalDecisions.Windows.Forms.PageMouseEventHandler(this.rptViewer_ClickPage);
            // 
            // B1CrystalReportsWinViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.rptViewer);
            this.Name = "B1CrystalReportsWinViewer";
            this.Text = "B1CrystalReportsWinViewer";
            this.Load += new System.EventHandler(this.B1CrystalReportsWinViewer_Load);
            this.ResumeLayout(false);
        }
    }
}
