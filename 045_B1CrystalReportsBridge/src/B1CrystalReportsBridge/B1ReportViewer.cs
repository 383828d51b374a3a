/*
 * Bridges a host program and Crystal Reports in three parts. The COM-visible CRDesigner rewrites a
 * report file's database login, unless TLS is requested, and then starts the designer executable
 * through B1CrystalReportsDesigner. B1CrystalReportsWinViewer is a WinForms form that hosts a
 * CrystalReportViewer and forwards its events through a name-keyed dictionary to callbacks
 * registered with SetEvent. The abstract report source class sorts table connections into source
 * types by their connection attributes and re-applies logon info only to tables on its own
 * original connection, and one subclass sets logon properties on a data source connection. For the
 * viewer, Style must be set before the viewer control loads, and SetReportSource turns on a wait
 * cursor that only a page change, a viewer error or TimeOutCallback turns off.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Forms;

namespace B1CrystalReportsBridge
{
    /// <summary>
    /// Starts the designer executable for a report file, after optionally rewriting that file's
    /// login info; each instance owns one Process whose StartInfo collects environment variables
    /// until CreateProcess starts it.
    /// </summary>
    class B1CrystalReportsDesigner:IB1CrystalReportsDesigner
    {
        private static string designerPathName = String.Empty;
        Process process = new Process();

        /// <summary>
        /// Resolves the executable path once per process; if GetDesignerPathName throws, the type
        /// initializer fails and every later use of this class throws TypeInitializationException.
        /// </summary>
        static B1CrystalReportsDesigner()
        {
            designerPathName = GetDesignerPathName();
        }

        void IB1CrystalReportsDesigner.CreateProcess(string arguments)
        {
            Logger.LogInfo("B1CrystalReportsDesigner::CreateProcess()");
            process.StartInfo.FileName = designerPathName;
            // Wraps the whole argument in double quotes so a path with spaces, such as
            // C:\Reports\My Report.rpt, reaches the executable as one argument.
            process.StartInfo.Arguments = "\"" + arguments + "\"";
            // With UseShellExecute false the variables stored in StartInfo.EnvironmentVariables by
            // SetEnvironment are passed to the new process.
            process.StartInfo.UseShellExecute = false;
            // Start returns false when no new process was started; that case is logged and turned
            // into an exception carrying the message code "@2".
            if (!process.Start())
            {
                Logger.LogError("Can not start the CRW Process");
                throw new Exception("@2");
            }
        }

        /// <summary>
        /// Loads the report, sets the given login on it and saves it back over the same path, so
        /// the designer opens the rewritten file.
        /// </summary>
        void IB1CrystalReportsDesigner.ChangeConnectionInfo(string reportFile, string dbServerName, string companyDBName, string dbUserName, string dbPassword, string dbDriver, bool useTrusted, bool tlsEnabled)
        {
            Logger.LogInfo("B1CrystalReportsDesigner::ChangeConnectionInfo()");
            B1CrystalReportsDocument b1CrystalReportsDocument = new B1CrystalReportsDocument();

            // In the first time when CR Designer is loaded, it needs the MSSQL DB Driver
            // Other drivers, like HDBODBC32, will no work with CR Designer
            if (
                (String.Compare(dbDriver, "SQL Server Native Client 10.0") != 0) &&
                (String.Compare(dbDriver, "SQL Server Native Client 11.0") != 0)
               )
            {
                // The compare is exact and case-sensitive, so any other name, for example
                // "HDBODBC32" or a differently cased native client name, becomes "B1CRHPROXY32",
                // while "SQL Server Native Client 11.0" passes through unchanged.
                dbDriver = "B1CRHPROXY32";
            }

            // Login info is set before Load, and the other steps then act on the loaded document.
            b1CrystalReportsDocument.SetLoginInfo(dbServerName, companyDBName, dbUserName, dbPassword, dbDriver, useTrusted, tlsEnabled);
            b1CrystalReportsDocument.Load(reportFile);

            // Only a single-connection report has its data source re-applied; a multi-connection
            // report is saved without that step.
            if (!b1CrystalReportsDocument.IsMultiConnection(true))
            {
                b1CrystalReportsDocument.ApplyDataSource(false, false);
            }

            b1CrystalReportsDocument.SaveAs(reportFile);
        }

        /// <summary>
        /// Only records the variable on StartInfo, so it reaches the designer only if set before
        /// CreateProcess; setting the same name again overwrites the earlier value.
        /// </summary>
        void IB1CrystalReportsDesigner.SetEnvironment(string var, string str)
        {
            Logger.LogInfo("B1CrystalReportsDesigner::SetEnvironment()");
            process.StartInfo.EnvironmentVariables[var]=str;
        }

        private static string GetDesignerPathName()
        {
            Logger.LogInfo("B1CrystalReportsDesigner::GetDesignerPathName()");
            String designerPath = Utilities.GetCRDesignerPath();
            if (String.IsNullOrEmpty(designerPath))
            {
                Logger.LogError("Can not find the CR Designer");
                throw new Exception("@1");
            }
            // The executable name is appended directly, so the folder returned by
            // Utilities.GetCRDesignerPath must already end with a path separator.
            return designerPath + "crw32.exe";
        }
    }

    /// <summary>
    /// Form that hosts a CrystalReportViewer and relays preview-finished and hyperlink clicks to
    /// host callbacks stored in eventDic.
    /// </summary>
    public class B1CrystalReportsWinViewer: Form, IB1CrystalReportsViewer
    {
        /// <summary>
        /// Holds exactly the two keys added in the constructor; the indexer throws
        /// KeyNotFoundException for any other name, including in SetEvent.
        /// </summary>
        private Dictionary<String, B1CrystalReportsEvent> eventDic = new Dictionary<String, B1CrystalReportsEvent>();
        private ViewerStyle viewerStyle;

        /// <summary>
        /// Index of the selected tab in the viewer's page view; 0 is the main report, and it stays
        /// 0 until a tab selection is seen.
        /// </summary>
        private int viewerIndex;

        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewer;

        public B1CrystalReportsWinViewer()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::B1CrystalReportsWinViewer()");
            InitializeComponent();
            eventDic.Add("LinkButton", new B1LinkButtonEvent());
            eventDic.Add("PreviewFinished", new B1CrystalReportsEvent());
            Logger.LogInfo("-B1CrystalReportsWinViewer::B1CrystalReportsWinViewer()");
        }

        /// <summary>
        /// Sets a fixed 1200 by 800 size when the form loads, replacing the small client size set
        /// in InitializeComponent.
        /// </summary>
        private void B1CrystalReportsWinViewer_Load(object sender, EventArgs e)
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::B1CrystalReportsWinViewer_Load()");            
            try
            {
                this.Width = 1200;
                this.Height = 800;                 
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::B1CrystalReportsWinViewer_Load()");
            }
        }

        #region Report Viewer events
        /// <summary>
        /// Configures the toolbar and hooks page, error and tab events once the viewer control
        /// loads; the Style branch reads viewerStyle here, so Style must be set before the form is
        /// shown, and any other style keeps the viewer's default buttons.
        /// </summary>
        private void rptViewer_Load(object sender, EventArgs e)
        {
            Logger.LogPerf("Start B1CrystalReportsWinViewer::rptViewer_Load()");
            Logger.LogInfo("+B1CrystalReportsWinViewer::rptViewer_Load()");
            try
            {
                this.rptViewer.ShowExportButton = true;
                this.rptViewer.ShowPrintButton = false;
                this.rptViewer.ShowRefreshButton = false;
                this.rptViewer.ShowGotoPageButton = true;
                this.rptViewer.ShowPageNavigateButtons = true;
                this.rptViewer.ShowTextSearchButton = true;
                this.rptViewer.ShowZoomButton = true;
                this.rptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                this.rptViewer.EnableRefresh = true;
                this.rptViewer.Zoom(1);

                // Both events end the wait cursor and report that the preview has finished.
                this.rptViewer.PageChanged += new EventHandler(rptViewer_PageChanged);
                this.rptViewer.Error += new CrystalDecisions.Windows.Forms.ExceptionEventHandler(rptViewer_Error);

                //For Programmed Mode. Hide the main report.
                //For Report&Viewer Mode. Initalize the name with the defaul Value.
                if (viewerStyle == ViewerStyle.ProgrammedViewer)
                {
                    this.rptViewer.ShowGroupTreeButton = false;
                    this.rptViewer.ShowParameterPanelButton = false;
                    this.rptViewer.ShowCloseButton = false;
                }
                else if (viewerStyle == ViewerStyle.ReportViewer)
                {
                    this.rptViewer.ShowGroupTreeButton = true;
                    this.rptViewer.ShowParameterPanelButton = true;
                    this.rptViewer.ShowCloseButton = true;
                }

                //Easily control the main report closed or not.
                foreach (Control c in this.rptViewer.Controls)
                {
                    if (c is CrystalDecisions.Windows.Forms.PageView)
                    {
                        TabControl pageViewTab = (TabControl)(c as CrystalDecisions.Windows.Forms.PageView).Controls[0];
                        pageViewTab.Selected += new TabControlEventHandler(tab_Selected);
                    }
                }                

            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::rptViewer_Load()");
            }
            Logger.LogPerf("End B1CrystalReportsWinViewer::rptViewer_Load()");
        }

        // A report source (subreport) may fail without a paint event.
        // Always get the page finished event once load or failed, then we can continue process
        void rptViewer_Error(object source, CrystalDecisions.Windows.Forms.ExceptionEventArgs e)
        {
            // Any exception from the host callback is logged and swallowed so that it does not
            // propagate out of the viewer's error event.
            Logger.LogInfo("+B1CrystalReportsWinViewer::rptViewer_Error()");
            try
            {
                //Change the cursor back to normal
                this.rptViewer.UseWaitCursor = false;
                eventDic["PreviewFinished"].FireEvent();
            }
            catch (Exception ex)
            {
                Logger.LogException("rptViewer_Error", ex);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::rptViewer_Error()");
            }
        }

        /// <summary>
        /// Fires PreviewFinished on every page change, so the host is called on each navigation and
        /// not only after the first render.
        /// </summary>
        void rptViewer_PageChanged(object sender, EventArgs e)
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::rptViewer_PageChanged()");
            try
            {
                //Change the cursor back to normal
                this.rptViewer.UseWaitCursor = false;
                eventDic["PreviewFinished"].FireEvent();
            }
            catch (Exception ex)
            {
                Logger.LogException("rptViewer_PageChanged", ex);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::rptViewer_PageChanged()");
            }
        }

        // to award the way to control the selection of viewer
        void tab_Selected(object sender, TabControlEventArgs e)
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::tab_Selected()");
            try
            {
                // Only records the index; IsMainReportActive compares it with 0.
                this.viewerIndex = e.TabPageIndex;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::tab_Selected()");
            }
        }

        //Execute the event by the hyperlink created in crd1.dll
        private void rptViewer_ClickPage(object sender, CrystalDecisions.Windows.Forms.PageMouseEventArgs e)
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::rptViewer_ClickPage()");
            try
            {
                //check url's pattern, if a hyperlink match url's pattern, 
                //transfer the args by url and fire the user defined event
                string url = e.ObjectInfo.Hyperlink;
                Logger.LogInfo("CrystalReportForm::rptViewer_ClickPage(url={0})", url);

                Regex regex = new Regex(@"http://\$b1\$/link\?table=([^&]*)&key=([^&]*)");
                Match m = regex.Match(url);

                if (m.Success)
                {
                    ILinkButtonInfo buttonInfo = new LinkButtonInfo();
                    buttonInfo.InfoTable = m.Groups[1].ToString();
                    buttonInfo.InfoKey = m.Groups[2].ToString();

                    ((B1LinkButtonEvent)eventDic["LinkButton"]).ButtonInfo = buttonInfo;
                    this.eventDic["LinkButton"].FireEvent();
                    // Marking the click handled keeps the viewer from acting on the link itself.
                    e.Handled = true;
                }
                
            }
            catch (Exception ex)
            {
                // A null hyperlink makes Regex.Match throw ArgumentNullException, which ends up
                // here and is only logged.
                Logger.LogException("Failed in rptViewer_ClickPage()", ex);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::rptViewer_ClickPage()");
            }
        }
        #endregion


        #region IB1CrystalReportsViewer interface method


        void IB1CrystalReportsViewer.Close()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::Close()");
            try
            {
                // This call resolves to Form.Close, not to this method, because an explicit
                // interface implementation can only be called through the interface; the same
                // holds for Show.
                this.Close();
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::Close()");
            }
        }

        void IB1CrystalReportsViewer.Show()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::Show()");
            try
            {
                this.Show();
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::Show()");
            }
        }

        void IB1CrystalReportsViewer.PrintReport()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::PrintReport()");
            try
            {
                this.rptViewer.PrintReport();
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::PrintReport()");
            }
        }

        /// <summary>
        /// True while the main report tab (index 0) is selected, and also before any tab selection
        /// has happened.
        /// </summary>
        bool IB1CrystalReportsViewer.IsMainReportActive()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::IsMainReportActive()");
            try
            {
                return (this.viewerIndex == 0);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::IsMainReportActive()");
            }
        }

        /// <summary>
        /// Returns the form's window handle without showing a preview; reading Handle creates the
        /// window if it does not exist yet.
        /// </summary>
        IntPtr IB1CrystalReportsViewer.PrintPreview()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::PrintPreview()");
            try
            {
                return this.Handle;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::PrintPreview()");
            }
        }

        void IB1CrystalReportsViewer.SetReportSource(B1CrystalReportsDocument reportDocument)
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::SetReportSource()");
            // The report is assigned to the viewer, and the wait cursor set next stays on until
            // rptViewer_PageChanged, rptViewer_Error or TimeOutCallback clears it.
            this.rptViewer.ReportSource = reportDocument.RptDoc;
            //show an hour glass cursor until the end of crystal report paint event is handled
            this.rptViewer.UseWaitCursor = true;
            Logger.LogInfo("-B1CrystalReportsWinViewer::SetReportSource()");
        }

        /// <summary>
        /// Passes the native callback address and its user data to the named event object; the name
        /// must be "LinkButton" or "PreviewFinished".
        /// </summary>
        void IB1CrystalReportsViewer.SetEvent(String eventName, IntPtr address, IntPtr userData)
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::SetEvent()");
            try
            {
                if (eventDic[eventName] != null)
                {
                    eventDic[eventName].SetEvent(address, userData);
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::SetEvent()");
            }
        }

        /// <summary>
        /// Returns whatever the last matching hyperlink click stored, so it is meaningful inside or
        /// after a LinkButton callback.
        /// </summary>
        ILinkButtonInfo IB1CrystalReportsViewer.GetLinkButtonInfo()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::GetLinkButtonInfo()");
            try
            {
                if (eventDic["LinkButton"] != null)
                {
                    return ((B1LinkButtonEvent)eventDic["LinkButton"]).ButtonInfo;
                }
                return null;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::GetLinkButtonInfo()");
            }
        }

        /// <summary>
        /// Only restores the normal cursor; unlike the page and error handlers it does not fire
        /// PreviewFinished.
        /// </summary>
        void IB1CrystalReportsViewer.TimeOutCallback()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::TimeOutCallback()");
            try
            {
                //Change the cursor back to normal
                this.rptViewer.UseWaitCursor = false;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::TimeOutCallback()");
            }
        }

        /// <summary>
        /// Returns the last page number reported by the first PageView child, or 0 when the viewer
        /// has no PageView.
        /// </summary>
        int IB1CrystalReportsViewer.GetTotalPages()
        {
            Logger.LogInfo("+B1CrystalReportsWinViewer::GetTotalPages()");
            try
            {
                foreach (Control c in this.rptViewer.Controls)
                {
                    if (c is CrystalDecisions.Windows.Forms.PageView)
                    {
                        return (c as CrystalDecisions.Windows.Forms.PageView).GetLastPageNumber();
                    }
                }

                return 0;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsWinViewer::GetTotalPages()");
            }
        }

        /// <summary>
        /// The value is a Windows locale ID turned into a CultureInfo with user overrides disabled;
        /// an ID that CultureInfo does not support makes the constructor throw out of this setter.
        /// </summary>
        int IB1CrystalReportsViewer.Language
        {
            set
            {
                Logger.LogInfo("+B1CrystalReportsWinViewer::SetLanguage");
                try
                {
                    this.rptViewer.ProductLocale = new CultureInfo(value, false);
                }
                finally
                {
                    Logger.LogInfo("-B1CrystalReportsWinViewer::SetLanguage");
                }
            }
        }

        /// <summary>
        /// Write-only; the stored style is read in rptViewer_Load.
        /// </summary>
        ViewerStyle IB1CrystalReportsViewer.Style
        {
            set
            {
                Logger.LogInfo("B1CrystalReportsWinViewer::SetStyle");
                this.viewerStyle = value;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the viewer docked to fill the form and wires its Load and ClickPage handlers;
        /// PageChanged and Error are wired later, in rptViewer_Load.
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


    /// <summary>
    /// The fixed Guid and ProgId let COM clients create this class by name, and AutoDual exposes
    /// its class interface for both early and late binding.
    /// </summary>
    [System.Runtime.InteropServices.Guid("2C3B5D03-7717-4F09-A491-297DC81371B9")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ProgId("B1CrystalReportsBridge.Designer")]
    public class CRDesigner : ICRDesigner
    {
        /// <summary>
        /// Each CRDesigner owns one designer and so one Process, which is why SetEnvironment calls
        /// must go to the same instance before EditReport.
        /// </summary>
        IB1CrystalReportsDesigner crDesigner = new B1CrystalReportsDesigner();

        public CRDesigner()
        {
            Logger.LogInfo("CRDesigner::CRDesigner()");
        }

        /// <summary>
        /// With TLS enabled the report file is not rewritten and the designer opens it with its
        /// stored connection, so ChangeConnectionInfo only ever receives tlsEnabled as false.
        /// </summary>
        void ICRDesigner.EditReport(String reportFile, String DBServerName, String CompanyDBName, String DBUserName, String DBPassword, String DBDriver, bool UseTrusted, bool tlsEnabled)
        {
            Logger.LogInfo("CRDesigner::EditReport()");
            if (!tlsEnabled)
            {
                crDesigner.ChangeConnectionInfo(reportFile, DBServerName, CompanyDBName, DBUserName, DBPassword, DBDriver, UseTrusted, tlsEnabled);
            }
            crDesigner.CreateProcess(reportFile);
        }

        /// <summary>
        /// Forwards to the designer; only variables set before EditReport reach the started
        /// process.
        /// </summary>
        void ICRDesigner.SetEnvironment(String var, String str)
        {
            Logger.LogInfo("CRDesigner::SetEnvironment()");
            crDesigner.SetEnvironment(var, str);
        }
    }

    /// <summary>
    /// Base for one data source connection of a report, identified by ConnectionIndex; subclasses
    /// supply the source type and how the connection is updated, and OriginalConnInfo must be set
    /// before UpdateTableLogonInfo runs.
    /// </summary>
    abstract class B1CrystalReportsSource : IB1CrystalReportsSource
    {
        protected CrystalDecisions.CrystalReports.Engine.ReportDocument rptDoc;
        protected int connectionIndex;
        protected CrystalDecisions.Shared.IConnectionInfo origConnInfo = null;

        public abstract B1CrystalReportsSourceType GetSourceType();
        public abstract void UpdateConnectionInfo(DBLogonInfo logOnInfo);

        protected B1CrystalReportsSource()
        {
            Logger.LogInfo("+/-B1CrystalReportsSource::B1CrystalReportsSource()");
        }

        /// <summary>
        /// Pulls the ODBC driver name from the "Connection String" inside QE_LogonProperties; for
        /// "DRIVER={B1CRHPROXY32};..." it returns "B1CRHPROXY32". It returns String.Empty when
        /// attributes are null, the keys are absent or nothing matches.
        /// </summary>
        static private String GetDriverTypeConnection(CrystalDecisions.Shared.DbConnectionAttributes attributes)
        {
            Logger.LogInfo("+B1CrystalReportsSource::GetDriverTypeConnection()");
            try
            {
                String dbDriver = String.Empty;
                // for connectin to database via QE
                if (null != attributes)
                {
                    if (attributes.Collection.ContainsKey("QE_LogonProperties"))
                    {
                        CrystalDecisions.Shared.NameValuePair2 nameValue = attributes.Collection.LookupNameValuePair("QE_LogonProperties");
                        CrystalDecisions.Shared.DbConnectionAttributes dbAttributes = (CrystalDecisions.Shared.DbConnectionAttributes)nameValue.Value;

                        if ((dbAttributes != null) && (dbAttributes.Collection.ContainsKey("Connection String")))
                        {
                            String connStr = dbAttributes.Collection.Lookup("Connection String").ToString();
                            // The pattern allows only an optional B, an optional 1, letters and
                            // then digits between the braces, so a name with spaces such as {SQL
                            // Server Native Client 11.0} does not match; "DRIVER=" must also be
                            // upper case.
                            Regex regExp = new Regex(@"DRIVER=\{[B]?[1]?[a-zA-Z]*[0-9]*\}");
                            bool isMatch = regExp.IsMatch(connStr);
                            if (isMatch)
                            {
                                Match m = regExp.Match(connStr);
                                if (m != null)
                                {
                                    String driver = m.Value;
                                    int iPos1 = driver.IndexOf("{");
                                    int iPos2 = driver.IndexOf("}");
                                    if ((iPos2 > iPos1) && (iPos1 >=0))
                                    {
                                        // Takes the text between the first '{' and the first '}'
                                        // of the match.
                                        dbDriver = driver.Substring(iPos1 + 1, iPos2 - iPos1 - 1);
                                    }
                                }
                            }
                        }
                    }
                }
                return dbDriver;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsSource::GetDriverTypeConnection()");
            }
        }

        /// <summary>
        /// Chooses the source type from QE_DatabaseType, trying the branches in order. An empty
        /// type counts as CRDB only when "Database DLL" is crdb_b1.dll in any case; an "ODBC (RDO)"
        /// type is split by driver name. B1CR_Others is logged as an error but still returned for
        /// the caller to handle.
        /// </summary>
        static public B1CrystalReportsSourceType GetTypeFromAttribute(CrystalDecisions.Shared.DbConnectionAttributes attributes)
        {
            Logger.LogInfo("+B1CrystalReportsSource::GetTypeFromAttribute()");
            B1CrystalReportsSourceType typeSource = B1CrystalReportsSourceType.B1CR_Others;
            try
            {
                string sDBType = attributes.Collection.Lookup("QE_DatabaseType").ToString();

                if (sDBType.Trim().Length == 0)
                {
                    // For backend option, QE_DatabaseType == "".
                    string sDBDLL = attributes.Collection.Lookup("Database DLL").ToString().ToLower();
                    if (sDBDLL == "crdb_b1.dll")
                    {
                        typeSource = B1CrystalReportsSourceType.B1CR_CRDB;
                    }
                }
                else if (sDBType.Contains("OLE DB (ADO)"))
                {
                    typeSource = B1CrystalReportsSourceType.B1CR_OLEDB;
                }
                else if (sDBType.Contains("ODBC (RDO)"))
                {
                    if (IsIMCEDriverTypeConnection(attributes))
                    {
                        typeSource = B1CrystalReportsSourceType.B1CR_IMCE;
                    }
                    else
                    {
                        typeSource = B1CrystalReportsSourceType.B1CR_ODBC;
                    }
                }
                // QE_DatabaseType=="SAP JalbeVio", the report is designed via B1
                else if (sDBType.Contains("SAP JalbeVio"))
                {
                    //B1CRHPROXY32.DLL will be used
                    typeSource = B1CrystalReportsSourceType.B1CR_CRDB;
                }
                else if (sDBType.Contains("ADO.NET"))
                {
                    typeSource = B1CrystalReportsSourceType.B1CR_XML;
                }

                if (typeSource == B1CrystalReportsSourceType.B1CR_Others)
                {
                    Logger.LogError("Can not create report source");
                }
                return typeSource;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsSource::GetTypeFromAttribute(), result={0}", typeSource);
            }
        }

        /// <summary>
        /// True only for the exact, case-sensitive names HDBODBC32, HDBODBC, B1CRHPROXY32 or
        /// B1CRHPROXY; an empty driver gives false.
        /// </summary>
        static public bool IsIMCEDriverTypeConnection(CrystalDecisions.Shared.DbConnectionAttributes attributes)
        {
            Logger.LogInfo("+B1CrystalReportsSource::IsIMCEDriverTypeConnection()");
            bool result = false;
            try
            {
                String dbDriver = GetDriverTypeConnection(attributes);
                result = ((String.Compare(dbDriver, "HDBODBC32") == 0) || (String.Compare(dbDriver, "HDBODBC") == 0) || (String.Compare(dbDriver, "B1CRHPROXY32") == 0) || (String.Compare(dbDriver, "B1CRHPROXY") == 0));
                return result;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsSource::IsIMCEDriverTypeConnection(), result={0}", result);
            }
        }

        /// <summary>
        /// Narrower than IsIMCEDriverTypeConnection: only the two HDBODBC names count, not the
        /// proxy drivers.
        /// </summary>
        static public bool IsHDBODBCDriverTypeConnection(CrystalDecisions.Shared.DbConnectionAttributes attributes)
        {
            Logger.LogInfo("+B1CrystalReportsSource::IsHANAODBCDriverTypeConnection()");
            String dbDriver = GetDriverTypeConnection(attributes);
            bool result = ((String.Compare(dbDriver, "HDBODBC32") == 0) || (String.Compare(dbDriver, "HDBODBC") == 0));
            Logger.LogInfo("-B1CrystalReportsSource::IsHANAODBCDriverTypeConnection(), result={0}", result);
            return result;
        }

        #region Property
        public CrystalDecisions.CrystalReports.Engine.ReportDocument RptDoc
        {
            get
            {
                Logger.LogInfo("B1CrystalReportsSource::GetRptDoc");
                return this.rptDoc;
            }
            set
            {
                Logger.LogInfo("B1CrystalReportsSource::SetRptDoc");
                this.rptDoc = value;
            }
        }

        public int ConnectionIndex
        {
            get
            {
                Logger.LogInfo("B1CrystalReportsSource::GetConnectionIndex");
                return this.connectionIndex;
            }
            set
            {
                Logger.LogInfo("B1CrystalReportsSource::SetConnectionIndex");
                this.connectionIndex = value;
            }
        }
	
        public CrystalDecisions.Shared.IConnectionInfo OriginalConnInfo
        {
            get { return this.origConnInfo; }
            set { this.origConnInfo = value; }
        }
        #endregion

        /// <summary>
        /// Re-applies logon info table by table, but only to tables whose type is supported and
        /// whose server and database equal OriginalConnInfo, so in a multi-connection report the
        /// other connections' tables stay untouched. For example, with original "srv1"/"DB_A", a
        /// table on "srv1"/"DB_B" is skipped.
        /// </summary>
        public virtual void UpdateTableLogonInfo(DBLogonInfo logOnInfo, RptLoadTime loadTime)
        {
            Logger.LogInfo("+B1CrystalReportsSource:UpdateTableLogonInfo(loadTime={0}, logOnInfo={1})", loadTime, logOnInfo);
            try
            {
                // OriginalConnInfo must be non-null here, otherwise this line throws
                // NullReferenceException.
                string sOldSvrName = this.OriginalConnInfo.ServerName;
                string sOldDBName = this.OriginalConnInfo.DatabaseName;

                Logger.LogInfo("Original Servername={0}, DBName={1}", sOldSvrName, sOldDBName);

                int ndx = -1;

                foreach (CrystalDecisions.CrystalReports.Engine.Table tb in rptDoc.Database.Tables)
                {
                    // ndx rises before any skip, so it keeps matching the position of tb in the
                    // Tables collection used below.
                    ndx++;
                    B1CrystalReportsSourceType type = B1CrystalReportsSource.GetTypeFromAttribute(tb.LogOnInfo.ConnectionInfo.Attributes);
                    if (Utilities.IsSupportedDBDataBase(type))
                    {
                        CrystalDecisions.Shared.IConnectionInfo tableConn = tb.LogOnInfo.ConnectionInfo;
                        // Only tables that belong to this source's connection are updated.
                        if (!string.Equals(tableConn.ServerName, sOldSvrName) || !string.Equals(tableConn.DatabaseName, sOldDBName))
                        {
                            continue;
                        }
                        // The logon info is cloned and changed on the copy, then written back to
                        // the table by index.
                        CrystalDecisions.Shared.TableLogOnInfo tbLogOnInfo = (CrystalDecisions.Shared.TableLogOnInfo)tb.LogOnInfo.Clone();

                        Logger.LogInfo("Updating table {0} connection info ", tb.Name);
                        Utilities.ApplyDatabaseDatasource(tbLogOnInfo, type, loadTime, logOnInfo);

                        rptDoc.Database.Tables[ndx].ApplyLogOnInfo(tbLogOnInfo);
                        rptDoc.Database.Tables[ndx].ApplyLogOnInfo(tbLogOnInfo);
                    }
                    else
                    {
                        Logger.LogInfo("Table {0} is not supported DB:{1} ", tb.Name, type.ToString());
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsSource:UpdateTableLogonInfo()");
            }
        }

        /// <summary>
        /// Copies server, database and user from the given connection, or sets all three to empty
        /// when it is null; the password is never copied.
        /// </summary>
        public virtual void GetReportConnectionInfo(CrystalDecisions.Shared.IConnectionInfo targetConnInfo, ref string serverName, ref string database, ref string userName)
        {
            Logger.LogInfo("+B1CrystalReportsSource:GetReportConnectionInfo()");
            try
            {
                if (targetConnInfo != null)
                {
                    serverName = targetConnInfo.ServerName;
                    database = targetConnInfo.DatabaseName;
                    userName = targetConnInfo.UserID;
                }
                else
                {
                    serverName = database = userName = string.Empty;
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsSource:GetReportConnectionInfo()");
            }
        }
    }

    /// <summary>
    /// Source for connections of CRDB type, whose logon is changed through the report's data source
    /// connection at ConnectionIndex.
    /// </summary>
    class CRDBCrystalReportsSource : B1CrystalReportsSource
    {
        public override B1CrystalReportsSourceType GetSourceType()
        {
            return B1CrystalReportsSourceType.B1CR_CRDB;
        }
        /// <summary>
        /// For drivers accepted by Utilities.IsMSSQLDriver it sets logon properties first, then the
        /// connection. Any other driver only gets SetConnection with user and password.
        /// ConnectionIndex must be a valid index into DataSourceConnections.
        /// </summary>
        public override void UpdateConnectionInfo(DBLogonInfo logOnInfo)
        {
            if(Utilities.IsMSSQLDriver(logOnInfo.dbDriver))
            {
               CrystalDecisions.Shared.NameValuePairs2 logonProperties = new CrystalDecisions.Shared.NameValuePairs2();
               logonProperties.Set("RUNTIME", "1");

                // Only the two native client names get a provider and server type; any other
                // driver accepted as MSSQL keeps just RUNTIME, the locale and the optional
                // security flag.
                switch (logOnInfo.dbDriver)
                {
                    case "SQL Server Native Client 10.0":
                        logonProperties.Set("Provider", "sqlncli10");
                        logonProperties.Set("Server Type", "MSSQL2008");
                        break;

                    case "SQL Server Native Client 11.0":
                        logonProperties.Set("Provider", "sqlncli11");
                        logonProperties.Set("Server Type", "MSSQL2012");
                        break;
                }
               logonProperties.Set("Locale Identifier", "1033");
                if (logOnInfo.bUseTrusted)
                {
                    logonProperties.Set("Security", true);
                }
                this.rptDoc.DataSourceConnections[ConnectionIndex].SetLogonProperties(logonProperties);
                // Trusted logons use integrated security and pass no user or password; otherwise
                // the stored user name and password are used.
                if (logOnInfo.bUseTrusted)
                {
                    this.rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(logOnInfo.dbServerName, logOnInfo.dbCompanyName, true);
                }
                else
                {
                    this.rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(logOnInfo.dbServerName, logOnInfo.dbCompanyName, logOnInfo.dbUserName, logOnInfo.dbPassword);
                }
            }
            else
            {
                this.rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(logOnInfo.dbServerName, logOnInfo.dbCompanyName, logOnInfo.dbUserName, logOnInfo.dbPassword);
            }
        }
    }
}
