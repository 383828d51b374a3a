/*
 * Wraps a report document, a layout helper, a lazily created viewer and a physical-layout proxy
 * behind the COM-visible ICRReport interface. Almost every call is forwarded to one of these
 * objects, with entry and exit logging around it. Configuration calls for login, layout settings,
 * folio, extra values and report parameters feed the document and the layout object. Load reads
 * the report file into both the document and the proxy. The first call that renders output (page
 * count, print, preview or any export) runs a one-time initialization that merges layout data into
 * the document, so configuration meant for the layout must come before it. Failures in load,
 * translation and archiving are logged and replaced by exceptions carrying short fixed message
 * codes.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace B1CrystalReportsBridge
{
    /// <summary>
    /// The fixed GUID and ProgId are the COM identity clients bind to when creating this class, so
    /// changing either changes that identity. AutoDual exposes a class interface usable through
    /// both late binding and direct vtable calls.
    /// </summary>
    [Guid("D8278EC4-8F59-4A7F-BFC3-99F5D67EB0A9")]
    [ProgId("B1CrystalReportsBridge.CRReport")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    /// <summary>
    /// CR report instance definition.
    /// </summary>
    public class CRReport : ICRReport
    {
        #region private members
        /// <summary>
        /// Stored by SetPrintSettings and read only by Print. While it stays null, Print still
        /// initializes the document but then returns without printing.
        /// </summary>
        private IPrintSettings printSettings = null;
        /// <summary>
        /// Created in the constructor. It collects the layout key, direction, user, schema and
        /// named parameters that Initialize later applies to the document. It also supplies
        /// DocCode, DocKey and UserCode for archive file names.
        /// </summary>
        private IDocumentLayout documentLayout = null;
        /// <summary>
        /// Created in the constructor and never replaced. Every document operation, parameter call
        /// and export goes through it, and both the viewer and the PLD proxy are handed this
        /// instance.
        /// </summary>
        private B1CrystalReportsDocument reportDocument = null;
        /// <summary>
        /// Stays null until the ReportViewer property first needs it, so Close only closes a viewer
        /// that some earlier call actually created.
        /// </summary>
        private IB1CrystalReportsViewer reportViewer = null;
        /// <summary>
        /// Filled by Load from the loaded document, queried by the Pld getters, and written out as
        /// XML by PldEnd.
        /// </summary>
        private PLD.PLDReportProxy pldReportProxy = new PLD.PLDReportProxy();
        private B1CrystalReportsFactory factory = new B1CrystalReportsFactory();
        /// <summary>
        /// Guards Initialize so the layout merge runs at most once per instance. It is set only
        /// after the merge finishes without throwing.
        /// </summary>
        private bool bInitialized = false;
        /// <summary>
        /// Remembered by Load so GeneratePDFInPrinting can derive the report identifier from the
        /// file name. It stays empty until Load is called.
        /// </summary>
        private string reportFilePath = String.Empty;
        /// <summary>
        /// Static cache behind PrintInAsyncMode, shared by every instance in the process. Null
        /// means the registry has not been read yet.
        /// </summary>
        private static bool? sm_bAsyncModeInPrint = null;
        #endregion private members

        #region constructor

        public CRReport()
        {
            // The document and layout are built eagerly because nearly every interface call uses
            // them. The viewer is deferred because only the preview, page-count, viewer-setting
            // and event paths reach it.
            Logger.LogInfo("+CRReport::CRReport()");

            documentLayout = factory.CreateDocumentLayout();
            reportDocument = factory.CreateReportDocument();

            Logger.LogInfo("-CRReport::CRReport()");
        }
        #endregion constructor

        #region properties

        /// <summary>
        /// indicate whether print in async mode, by default false, set in registry
        /// </summary>
        private static bool PrintInAsyncMode
        {
            get
            {
                // The registry is read at most once per process. After the first read, changing
                // the registry value has no effect until the process starts again.
                if (!sm_bAsyncModeInPrint.HasValue)
                {
                    //default not use async mode
                    sm_bAsyncModeInPrint = false;

                    Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SAP\SAP JalbeVio\B1CrystalReportsBridge");

                    // The machine-wide key is tried only when the per-user key is absent. If the
                    // user key exists but lacks a PrintInAsyncMode value, the machine key is never
                    // consulted and the result stays false.
                    if (null == regKey)
                    {
                        regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\SAP\SAP JalbeVio\B1CrystalReportsBridge");
                    }

                    if (regKey != null)
                    {
                        object value = regKey.GetValue("PrintInAsyncMode");
                        if (null != value)
                        {
                            // Only "1" or "true" in any letter case enables async mode. For
                            // example, a DWORD of 1 converts to "1" and gives true, while "yes",
                            // "0" or 2 give false.
                            sm_bAsyncModeInPrint = value.ToString() == "1" || String.Equals(value.ToString(), "true", StringComparison.InvariantCultureIgnoreCase);
                        }

                        regKey.Close();
                    }
                }

                // Never null here, because the branch above assigns false before any lookup.
                return sm_bAsyncModeInPrint.Value;
            }
        }
        #endregion property

        #region private methods

        private void Initialize()
        {
            // The early return keeps repeated rendering calls cheap and stops layout values from
            // being applied twice to the same document.
            if (bInitialized)
                return;

            Logger.LogInfo("+CRReport::Initialize()");

            try
            {
                // InitializeDocument runs on every attempt until one succeeds, even when no layout
                // is merged. Its result only decides whether the master layout is applied below.
                bool bInitialDocument = reportDocument.InitializeDocument();
                // Layout data is merged in two cases: when an explicit layout was configured, or
                // when the report has both a schema parameter and an XML data source. Otherwise
                // the document renders as it was loaded.
                if (documentLayout.IsLayout
                    || (reportDocument.IsContainSchemaParameter() 
                    && reportDocument.IsContainXMLDataSource()))
                {
                    if (bInitialDocument)
                    {
                        // The master layout is applied only when document initialization reported
                        // true.
                        reportDocument.ApplyMasterLayout(documentLayout);
                    }
                    
                    // Document parameters are pushed whenever the merge condition holds, whether
                    // or not the master layout was applied.
                    documentLayout.ApplyDocumentParams(reportDocument);
                }

                // Reached only if every step above succeeded. An exception leaves the flag false,
                // so the next rendering call retries the whole sequence, including
                // InitializeDocument.
                bInitialized = true;
            }
            finally
            {
                Logger.LogInfo("-CRReport::Initialize()");
            }
        }

        private IB1CrystalReportsViewer ReportViewer
        {
            get
            {
                Logger.LogInfo("+CRReport::GetReportViewer");

                try
                {
                    // The viewer is created on first access through any viewer-related method.
                    // This includes SetViewerLanguage and the SetEvent calls made before any
                    // report is shown.
                    if (reportViewer == null)
                        reportViewer = factory.CreateReportViewer();

                    return reportViewer;
                }
                finally
                {
                    Logger.LogInfo("-CRReport::GetReportViewer");
                }
            }
        }
        #endregion private methods

        #region ICRReport Members

        /// <summary>
        /// Set print settings.
        /// </summary>
        /// <param name="settings">print settings.</param>
        void ICRReport.SetPrintSettings(IPrintSettings settings)
        {
            Logger.LogInfo("+CRReport::SetPrintSettings()");
            try
            {
                // Only the reference is stored here. It is copied into a new PrintJob at each
                // Print call, so replacing this field later does not change a job already created.
                printSettings = settings;
            }
            finally
            {
                Logger.LogInfo("-CRReport::SetPrintSettings()");
            }
        }

        /// <summary>
        /// Set Login Info.
        /// </summary>
        /// <param name="dbServer">database server</param>
        /// <param name="dbCompany">database name</param>
        /// <param name="dbUser">database user</param>
        /// <param name="dbPassword">database password</param>
        /// <param name="dbDriver">database driver</param>
        /// <param name="bUseTrusted">whether use trusted authentication</param>
        /// <param name="tlsEnabled">whether secure connection</param>
        void ICRReport.SetLoginInfo(string dbServer, string dbCompany,
                                 string dbUser, string dbPassword,
                                 string dbDriver, bool bUseTrusted, bool tlsEnabled)
        {            
            Logger.LogInfo("+CRReport::SetLoginInfo()");

            try
            {
                // Server, company, user and driver are logged only when sensitive logging is
                // allowed. The password is never part of the message.
                if (Logger.CanLogSensitiveInfo)
                {
                    Logger.LogInfo("Server={0}, Company={1}, DBUser={2}, Driver={3}, UseTrusted={4}",
                        dbServer, dbCompany, dbUser, dbDriver, bUseTrusted);
                }

                // The document receives the full credentials, while the layout receives only the
                // company name, which it uses to prepare schema and package information.
                reportDocument.SetLoginInfo(dbServer, dbCompany, dbUser, dbPassword, dbDriver, bUseTrusted, tlsEnabled);
                documentLayout.InitialSchemaAndPackageInfo(dbCompany);
            }
            finally
            {
                Logger.LogInfo("-CRReport::SetLoginInfo()");
            }           
        }
        void ICRReport.SetLayoutSettings(string docKey, string docType, string userCode, bool isDraft)
        {
            Logger.LogInfo("+CRReport::SetLayoutSettings(docKey={0}, docType={1}, userCode={2}, isDraft={3})",
                docKey, docType, userCode, isDraft);

            try
            {
                // Stays 0 when docType is not a valid integer. For example, "13" gives 13, while
                // "", null or "A1" leave 0.
                int direction = 0;
                // Any parse failure, including a null docType, is swallowed, so an unparsable type
                // never aborts layout setup.
                try
                {
                    direction = int.Parse(docType);
                }
                catch (System.Exception)
                {
                }

                // A draft always uses 112, whatever docType parsed to. For example, docType "13"
                // with isDraft true still passes 112.
                if (isDraft)
                {
                    direction = 112;
                }

                documentLayout.InitialLayout(docKey, direction, userCode, isDraft);
            }
            finally
            {
                Logger.LogInfo("-CRReport::SetLayoutSettings()");
            }
        }

        void ICRReport.SetSpecialLayoutSettings(string parameters)
        {
            Logger.LogInfo("+CRReport::SetSpecialLayoutSettings(parameters={0})", parameters);

            try
            {
                // The raw string is passed through unparsed; interpreting it is left to the
                // single-string form of AddLayoutParameter.
                documentLayout.AddLayoutParameter(parameters);
            }
            finally
            {
                Logger.LogInfo("-CRReport::SetSpecialLayoutSettings()");
            }
        }

        void ICRReport.SetFolio(string folioPref, int folioNum)
        {
            Logger.LogInfo("+CRReport::SetFolio(folioPref={0}, folioNum={1})", 
                folioPref, folioNum);

            try
            {
                // A negative number such as -1 skips both parameters. Zero or above adds both, and
                // the prefix is added even when it is null or empty.
                if (folioNum > -1)
                {
                    // The cast to object sends the value through the name/value form of
                    // AddLayoutParameter, the same form used for the number and ExtParam.
                    documentLayout.AddLayoutParameter("FolioPref@", (object)folioPref);
                    documentLayout.AddLayoutParameter("FolioNum@", (object)folioNum);
                }
            }
            finally
            {
                Logger.LogInfo("-CRReport::SetFolio()");
            }
        }

        void ICRReport.SetExtParam(string extParam)
        {
            Logger.LogInfo("+CRReport::SetExtParam(extParam={0})", extParam);

            try
            {
                // A null or empty value adds nothing, so no ExtParam@ entry reaches the layout.
                if (!String.IsNullOrEmpty(extParam))
                {
                    documentLayout.AddLayoutParameter("ExtParam@", (object)extParam);
                }
            }
            finally
            {
                Logger.LogInfo("-CRReport::SetExtParam()");
            }
        }

        /// <summary>
        /// Load report document.
        /// </summary>
        /// <param name="fileName">The name of the report file.</param>
        void ICRReport.Load(String fileName)
        {
            Logger.LogInfo("+CRReport::Load()");
            
            try
            {
                try
                {
                    Logger.LogPerf("+ReportDocument::Load()");
                    // The path is recorded before loading, so it stays set even if the load below
                    // fails.
                    reportFilePath = fileName;
                    reportDocument.Load(fileName);
                    Logger.LogPerf("-ReportDocument::Load()");

                    Logger.LogPerf("+PldReportProxy::PldLoadReport()");
                    // The proxy reads the document that was just loaded. Every Pld getter and
                    // PldEnd depends on this step having succeeded.
                    pldReportProxy.LoadReport(reportDocument);
                    Logger.LogPerf("-PldReportProxy::PldLoadReport()");
                }
                catch (Exception ex)
                {
                    // A failure in either the document load or the proxy load is logged with full
                    // details, then replaced by an exception whose message is only the fixed code
                    // "@5". The original is not attached as an inner exception, so the log is the
                    // only place its cause appears.
                    Logger.LogException("Failed in CRReport::Load()", ex);
                    throw new Exception("@5");
                }
            }
            finally
            {
                Logger.LogInfo("-CRReport::Load()");
            }
        }

        void ICRReport.Translate(String fileName, long lang, String key, String transStrs)
        {
            Logger.LogInfo("+CRReport::Translate(file={0}, lang={1}, key={2}, transStrs={3})",
                fileName, lang, key, transStrs);

            try
            {
                try
                {
                    Logger.LogPerf("Start ReportDocument::Translate()");
                    // File name, language, key and translation strings go to the document
                    // unchanged; all of them are also written to the entry log line.
                    reportDocument.Translate(fileName, lang, key, transStrs);
                    Logger.LogPerf("End ReportDocument::Translate()");
                }
                catch (Exception ex)
                {
                    Logger.LogException("Failed in CRReport::Translate()", ex);
                    // Same pattern as Load: the cause is logged, and the caller sees only the
                    // fixed code "@18" with no inner exception.
                    throw new Exception("@18");
                }
            }
            finally
            {
                Logger.LogInfo("-CRReport::Translate()");
            }
        }

        /// <summary>
        /// Close report.
        /// </summary>
        void ICRReport.Close()
        {
            Logger.LogInfo("+CRReport::Close()");

            bool bCloseDoc = false;
            bool bClaseViewer = false;
            try
            {
                // The two flags record what was actually closed, and the exit log line reports
                // them.
                if (reportDocument != null)
                {
                    bCloseDoc = true;
                    reportDocument.Close();
                }

                // Checking the field rather than the ReportViewer property means closing never
                // creates a viewer just to close it.
                if (reportViewer != null)
                {
                    bClaseViewer = true;
                    reportViewer.Close();
                }
            }
            finally
            {
                Logger.LogInfo("-CRReport::Close(CloseDoc={0}, CloseViewer={1})",
                    bCloseDoc, bClaseViewer);
            }
        }

        /// <summary>
        /// whether report has external Xml data source.
        /// </summary>
        /// <returns></returns>
        bool ICRReport.IsContainXMLDataSource()
        {
            Logger.LogInfo("+CRReport::IsContainXMLDataSource()");

            bool bResult = false;
            try
            {
                // The result is captured before returning so the finally block can log it.
                bResult = reportDocument.IsContainXMLDataSource();
                return bResult;
            }
            finally
            {
                Logger.LogInfo("-CRReport::IsContainXMLDataSource(), result={0}", bResult);
            }
        }

        /// <summary>
        /// get xml ADO.NET data set names in main report
        /// </summary>
        /// <returns></returns>
        string ICRReport.GetB1_CR_XmlDataSourceNames()
        {
            Logger.LogInfo("+CRReport:GetB1_CR_XmlDataSourceNames()");

            String sResult = "";
            try
            {
                // The names string from the document is returned as is and logged on exit.
                sResult = reportDocument.GetB1_CR_XmlDataSourceNames();
                return sResult;
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetB1_CR_XmlDataSourceNames(), result={0}", sResult);
            }
        }

        void ICRReport.InsertBackgroundPicture(string picFilePath)
        {
            Logger.LogInfo("+CRReport::InsertBackgroundPicture(picFilePath={0})", picFilePath);

            try
            {
                // The picture path is forwarded unchanged to the document.
                reportDocument.InsertBackgroundPicture(picFilePath);
            }
            finally
            {
                Logger.LogInfo("-CRReport::InsertBackgroundPicture()");
            }
        }

        void ICRReport.RemoveLinkButton()
        {
            Logger.LogInfo("+CRReport::RemoveLinkButton()");
            // Unlike most members, this has no try/finally, so an exception here skips the exit
            // log line.
            reportDocument.RemoveLinkButton();
            Logger.LogInfo("-CRReport::RemoveLinkButton()");
        }

        void ICRReport.SetReportTitle(string rptFileName, string reportName)
        {
            Logger.LogInfo("+CRReport::SetReportTitle(rptFileName={0}, reportName={1})",
                rptFileName, reportName);

            // Both names are forwarded; the entry log records them.
            reportDocument.SetReportTitle(rptFileName, reportName);

            Logger.LogInfo("-CRReport::SetReportTitle()");
        }
        
        /// <summary>
        /// Get the total page number of report.
        /// </summary>
        /// <returns></returns>
        long ICRReport.GetTotalPages()
        {
            Logger.LogInfo("+CRReport::GetTotalPages()");

            int iResult = 0;
            try
            {
                // Initialize runs first, so layout data is merged before the viewer renders pages.
                Initialize();

                // The viewer is pointed at the document on every call, so a page count works even
                // if no preview has run before.
                ReportViewer.SetReportSource(reportDocument);
                // The viewer's int count is widened to the long the interface returns.
                iResult = ReportViewer.GetTotalPages();
                return iResult;
            }
            finally
            {
                Logger.LogInfo("-CRReport::GetTotalPages(), result={0}", iResult);
            }
        }

        void ICRReport.GeneratePDFInPrinting(string archiveFolder)
        {
            Logger.LogInfo("+CRReport::GeneratePDFInPrinting(archiveFolder={0})", archiveFolder);

            try
            {
                // A null or empty folder fails at once with code "@15", before any directory or
                // file is touched. Only a finally follows, so this exception reaches the caller
                // unchanged.
                if (String.IsNullOrEmpty(archiveFolder))
                    throw new Exception("@15");

                // Archives always go into an "Archived Documents" subfolder of the given folder,
                // created on demand. A failure to check or create it is logged and rethrown as
                // "@17".
                string archiveFilePath = Path.Combine(archiveFolder, "Archived Documents");
                try
                {
                    if (!Directory.Exists(archiveFilePath)) 
                    {
                        Directory.CreateDirectory(archiveFilePath);
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException("Failed in CRReport::GeneratePDFInPrinting()", ex);
                    throw new Exception("@17");
                }

                // With no prior Load the path is empty, so rptName is empty and the identifier
                // below is empty too.
                string rptName = Path.GetFileNameWithoutExtension(reportFilePath);
                // The report identifier is at most the first eight characters of the file name
                // without extension. For example, "C:\Reports\InvoiceLayout.rpt" gives "InvoiceL",
                // while "Inv.rpt" gives "Inv".
                string rptId = rptName.Substring(0, Math.Min(8, rptName.Length));
                // The name joins doc code, doc key, local timestamp, report identifier and user
                // code with underscores. For example, DocCode "13", DocKey "512", identifier
                // "InvoiceL" and user "manager" give
                // "13_512_<yyyyMMdd_hhmmss>_InvoiceL_manager.pdf".
                string archivedFileName = String.Format("{0}_{1}_{2}_{3}_{4}.pdf",
                    documentLayout.DocCode, documentLayout.DocKey,
                    DateTime.Now.ToString("yyyyMMdd_hhmmss"), rptId, documentLayout.UserCode);

                try
                {
                    // Every character invalid in a file name is stripped from the composed name,
                    // so a key or user code containing such a character loses it. The folder is
                    // combined afterwards, so its separators survive.
                    char[] chrs = Path.GetInvalidFileNameChars();
                    foreach (char c in chrs)
                    {
                        archivedFileName = archivedFileName.Replace(c.ToString(), "");
                    }
                    // Stripping and export failures are both logged and rethrown as "@16". The
                    // export itself runs Initialize first, like any other export.
                    string filePath = Path.Combine(archiveFilePath, archivedFileName).Trim();
                    ((ICRReport)this).ExportToPDF(filePath);
                }
                catch (Exception ex)
                {
                    Logger.LogException("Failed in CRReport::GeneratePDFInPrinting()", ex);
                    throw new Exception("@16");
                }
            }
            finally
            {
                Logger.LogInfo("-CRReport::GeneratePDFInPrinting()");
            }
        }

        #region print and export methods

        /// <summary>
        /// print report use report printsettings.
        /// </summary>
        void ICRReport.Print()
        {
            Logger.LogInfo("+CRReport:Print()");

            try
            {
                // Initialize runs before the settings check, so the layout merge happens even when
                // nothing ends up printed.
                Initialize();

                // Without print settings the call returns silently: nothing is printed and no
                // error is raised.
                if (printSettings == null)
                    return;

                //set print settings
                PrintJob printJob = new PrintJob(PrintInAsyncMode);
                // The same cached async flag is passed to the job's constructor and to SetDoc, and
                // it also decides the threading below.
                printJob.PrintSettings = printSettings;
                printJob.SetDoc(reportDocument.RptDoc, PrintInAsyncMode);

                //if print in async mode, 
                if (PrintInAsyncMode)
                {
                    Logger.LogInfo("In CRReport:Print() start async print");
                    // In async mode the print runs on a new thread and this method returns at
                    // once. The exit log and the caller's return happen before printing finishes,
                    // and exceptions thrown on that thread do not reach the caller.
                    System.Threading.Thread thr = new System.Threading.Thread(printJob.Print);
                    thr.Start();
                    return;
                }

                // Do Print
                printJob.Print();
            }
            finally
            {
                Logger.LogInfo("-CRReport:Print()");
            }
        }

        /// <summary>
        /// export report to pdf file.
        /// </summary>
        /// <param name="destinationPath"></param>
        void ICRReport.ExportToPDF(string destinationPath)
        {
            Logger.LogInfo("+CRReport:ExportToPDF(dest={0})", destinationPath);
            
            Initialize();
            // Every export follows this order, Initialize then ExportDocument; only the ExportType
            // differs between the methods.
            reportDocument.ExportDocument(destinationPath, ExportType.PDF);

            Logger.LogInfo("-CRReport:ExportToPDF()");
        }

        /// <summary>
        /// export report to doc file.
        /// </summary>
        /// <param name="destinationPath"></param>
        void ICRReport.ExportToDOC(string destinationPath)
        {
            Logger.LogInfo("+CRReport:ExportToDOC(dest={0})", destinationPath);

            Initialize();
            // Same as the PDF export, with the Word export type.
            reportDocument.ExportDocument(destinationPath, ExportType.Word);

            Logger.LogInfo("-CRReport:ExportToDOC()");
        }

        /// <summary>
        /// export report to xls file.
        /// </summary>
        /// <param name="destinationPath"></param>
        void ICRReport.ExportToXLS(string destinationPath)
        {
            Logger.LogInfo("+CRReport:ExportToXLS()");

            try
            {
                Initialize();
                // XLS export; Initialize has already applied any layout before the document is
                // written.
                reportDocument.ExportDocument(destinationPath, ExportType.XLS);
            }
            finally
            {
                Logger.LogInfo("-CRReport:ExportToXLS()");
            }
        }

        void ICRReport.ExportToXLSX(string destinationPath)
        {
            Logger.LogInfo("+CRReport:ExportToXLSX()");

            try
            {
                Initialize();
                // XLSX export, identical to the XLS path apart from the type.
                reportDocument.ExportDocument(destinationPath, ExportType.XLSX);
            }
            finally
            {
                Logger.LogInfo("-CRReport:ExportToXLSX()");
            }
        }

        void ICRReport.ExportToXML(string destinationPath)
        {
            Logger.LogInfo("+CRReport:ExportToXML(dest={0})", destinationPath);

            try
            {
                Initialize();
                // XML export of the initialized document.
                reportDocument.ExportDocument(destinationPath, ExportType.XML);
            }
            finally
            {
                Logger.LogInfo("-CRReport:ExportToXML()");
            }
        }

        void ICRReport.ExportToTXT(string destinationPath)
        {
            Logger.LogInfo("+CRReport:ExportToTXT(dest={0})", destinationPath);

            try
            {
                Initialize();
                // Plain text export of the initialized document.
                reportDocument.ExportDocument(destinationPath, ExportType.TXT);
            }
            finally
            {
                Logger.LogInfo("-CRReport:ExportToTXT()");
            }
        }
        #endregion print and export methods

        #region parameter methods

        /// <summary>
        /// get parameter definition by index
        /// </summary>
        /// <param name="index">index of parameter.</param>
        /// <returns></returns>
        ICRParameter ICRReport.GetParameterByIndex(int index)
        {
            Logger.LogInfo("+CRReport:GetParameterByIndex()");

            try
            {
                // The raw parameter returned by the document is wrapped by the factory, producing
                // a new ICRParameter object on each call.
                return factory.CreateParameter(reportDocument.GetParameterByIndex(index));
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetParameterByIndex()");
            }
        }

        /// <summary>
        /// get parmeter definition count.
        /// </summary>
        /// <returns></returns>
        long ICRReport.GetParameterCount()
        {
            Logger.LogInfo("+CRReport:GetParameterCount()");

            try
            {
                // The count comes straight from the document and is not cached.
                return reportDocument.GetParameterCount();
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetParameterCount()");
            }
        }

        /// <summary>
        /// set parameter value by name
        /// </summary>
        /// <param name="name">parameter name.</param>
        /// <param name="value">value.</param>
        void ICRReport.SetParameterValue(string name, object value)
        {
            Logger.LogInfo("+CRReport:SetParameterValue()");

            try
            {
                // The name is looked up by the document; the value object passes through
                // untouched.
                reportDocument.SetParameterValue(name, value);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetParameterValue()");
            }
        }

        /// <summary>
        /// set parameter value in batch mode.
        /// </summary>
        /// <param name="parameterXml">parameter values xml document.</param>
        void ICRReport.SetParametersInBatch(string parameterXml)
        {
            Logger.LogInfo("+CRReport:SetParametersInBatch()");

            try
            {
                // The whole XML string is handed over; parsing and applying each value is done by
                // the document.
                reportDocument.SetParameterInBatch(parameterXml);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetParametersInBatch()");
            }
        }

        /// <summary>
        /// set discrete parameter value by index(continous value).
        /// used in c# programming.
        /// </summary>
        /// <param name="index">index of parameter.</param>
        /// <param name="value">value.</param>
        void ICRReport.SetDiscreteParameterValue(int index, object value)
        {
            Logger.LogInfo("+CRReport:SetDiscreteParameterValue()");

            try
            {
                // Passing false sets the value directly. AddDiscreteParameterValueToBuffer makes
                // the same call with true.
                reportDocument.SetDiscreteParameterValue(index, value, false);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetDiscreteParameterValue()");
            }
        }

        /// <summary>
        /// set range parameter value by index.
        /// </summary>
        /// <param name="index">index of parameter.(from 0)</param>
        /// <param name="valueFrom">begin value</param>
        /// <param name="valueTo">end value.</param>
        /// <param name="noFrom">whether from value is open.</param>
        /// <param name="noTo">whether end value is open.</param>
        void ICRReport.SetRangeParameterValue(int index, object valueFrom, object valueTo,
            bool noFrom, bool noTo)
        {
            Logger.LogInfo("+CRReport:SetRangeParameterValue()");

            try
            {
                // The final false marks a direct set, in contrast with
                // AddRangeParameterValueToBuffer, which passes true.
                reportDocument.SetRangeParameterValue(index,
                    valueFrom, valueTo, noFrom, noTo, false);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetRangeParameterValue()");
            }
        }

        /// <summary>
        /// add discrete value into parameter buffer by index.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        void ICRReport.AddDiscreteParameterValueToBuffer(int index, object value)
        {
            Logger.LogInfo("+CRReport:AddDiscreteParameterValueToBuffer()");

            try
            {
                // Passing true routes the value into the document's buffer for this index.
                // ApplyParamaterValuesInBuffer and ClearParamaterValuesInBuffer act on that same
                // index.
                reportDocument.SetDiscreteParameterValue(index, value, true);
            }
            finally
            {
                Logger.LogInfo("-CRReport:AddDiscreteParameterValueToBuffer()");
            }
        }

        void ICRReport.AddRangeParameterValueToBuffer(int index, object valueFrom, object valueTo,
            bool noFrom, bool noTo)
        {
            Logger.LogInfo("+CRReport:AddRangeParameterValueToBuffer()");

            try
            {
                // The range counterpart of the buffered discrete call, differing from
                // SetRangeParameterValue only by the true flag.
                reportDocument.SetRangeParameterValue(index,
                    valueFrom, valueTo, noFrom, noTo, true);
            }
            finally
            {
                Logger.LogInfo("-CRReport:AddRangeParameterValueToBuffer()");
            }
        }

        void ICRReport.ClearParamaterValuesInBuffer(int index)
        {
            Logger.LogInfo("+CRReport:ClearParamaterValuesInBuffer()");

            try
            {
                // Clears the buffered values for one parameter index only.
                reportDocument.ClearParamaterValuesInBuffer(index);
            }
            finally
            {
                Logger.LogInfo("-CRReport:ClearParamaterValuesInBuffer()");
            }
        }

        void ICRReport.ApplyParamaterValuesInBuffer(int index)
        {
            Logger.LogInfo("+CRReport:ApplyParamaterValuesInBuffer()");

            try
            {
                // Applies the buffered values for one parameter index to the document.
                reportDocument.ApplyParamaterValuesInBuffer(index);
            }
            finally
            {
                Logger.LogInfo("-CRReport:ApplyParamaterValuesInBuffer()");
            }
        }
        bool ICRReport.IsParameterLinked(int index)
        {
            Logger.LogInfo("+CRReport:IsParameterLinked()");

            try
            {
                // The link status is decided by the document for the given index.
                return reportDocument.IsParameterLinked(index);
            }
            finally
            {
                Logger.LogInfo("-CRReport:IsParameterLinked()");
            }
        }
        #endregion parameter methods

        #region paper methods
        /// <summary>
        /// get paper name from paper size.
        /// </summary>
        /// <param name="paperSize"></param>
        /// <returns></returns>
        string ICRReport.GetNameFromPaperSize(int paperSize)
        {
            Logger.LogInfo("+CRReport:GetNameFromPaperSize(paperSize={0})", paperSize);
            
            string sResult = null;
            try
            {
                // Any integer is cast without validation. A defined value gives the enum name,
                // such as 9 giving "A4" and 1 giving "Letter", while an undefined one such as 999
                // gives "999".
                System.Drawing.Printing.PaperKind paperKind = (System.Drawing.Printing.PaperKind)paperSize;
                sResult = paperKind.ToString();
                return sResult;
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetNameFromPaperSize(), result={0}", sResult);
            }
        }

        /// <summary>
        /// get paper size from name
        /// </summary>
        /// <param name="paperName"></param>
        /// <returns></returns>
        int ICRReport.GetPaperSizeFromName(string paperName)
        {
            Logger.LogInfo("+CRReport:GetPaperSizeFromName(name={0})", paperName);

            int iResult = -1;
            try
            {
                System.Drawing.Printing.PaperKind paperKind;
                try
                {
                    // Enum.Parse here is case-sensitive and also accepts numeric strings. So "A4"
                    // gives 9 and "5" gives 5, while "a4", empty, null or unknown names throw.
                    paperKind = (System.Drawing.Printing.PaperKind)Enum.Parse(
                        typeof(System.Drawing.Printing.PaperKind), paperName);
                }
                catch (Exception)
                {
                    // Every parse failure falls back to A4, so the caller never sees an error or a
                    // -1 result from a bad name.
                    paperKind = System.Drawing.Printing.PaperKind.A4;
                }
                iResult = Convert.ToInt32(paperKind);

                return iResult;
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetPaperSizeFromName(), result={0}", iResult);
            }
        }
        #endregion

        /// <summary>
        /// get report printer settings.
        /// </summary>
        /// <returns></returns>
        IPrintSettings ICRReport.GetReportPrinterSettings()
        {
            Logger.LogInfo("+CRReport:GetPrinterSettings()");
            try
            {
                // Returns null rather than throwing if no document exists.
                if (null == reportDocument) return null;
                return reportDocument.GetReportPrinterSettings();
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetPrinterSettings()");
            }
        }

        /// <summary>
        /// Get sub report count in main report.
        /// </summary>
        /// <returns></returns>
        long ICRReport.GetSubReportCount()
        {
            Logger.LogInfo("+CRReport:GetSubReportCount()");

            try
            {
                // The subreport count is read from the main report held by the document.
                return reportDocument.GetSubReportCount();
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetSubReportCount()");
            }
        }

        /// <summary>
        /// Get sub report name from main report by index.
        /// </summary>
        /// <param name="subIndex"></param>
        /// <returns></returns>
        string ICRReport.GetSubReportName(int subIndex)
        {
            Logger.LogInfo("+CRReport:GetSubReportName()");
            try
            {
                // The index is passed to the document as given; range handling is the document's.
                return reportDocument.GetSubReportName(subIndex);
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetSubReportName()");
            }
        }

        /// <summary>
        /// set report viewer UI language.
        /// </summary>
        /// <param name="locale"></param>
        void ICRReport.SetViewerLanguage(int locale)
        {
            Logger.LogInfo("+CRReport:SetViewerLanguage()");

            try
            {
                // Setting the language creates the viewer if needed, so its UI language can be set
                // before any preview.
                ReportViewer.Language = locale;
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetViewerLanguage()");
            }
        }

        /// <summary>
        /// set report viewer display style.
        /// </summary>
        /// <param name="styleCode"></param>
        void ICRReport.SetViewerStyle(int styleCode)
        {
            Logger.LogInfo("+CRReport:SetViewerStyle()");

            try
            {
                // The integer is cast to ViewerStyle without a range check and handed to the
                // viewer.
                ReportViewer.Style = (ViewerStyle)styleCode;
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetViewerStyle()");
            }
        }

        /// <summary>
        /// print report tab in viewer
        /// </summary>
        void ICRReport.PrintCurrentTab()
        {
            Logger.LogInfo("+CRReport:PrintCurrentTab()");

            try
            {
                // Prints through the viewer. Unlike Print, it neither runs Initialize nor uses the
                // stored print settings.
                ReportViewer.PrintReport();
            }
            finally
            {
                Logger.LogInfo("-CRReport:PrintCurrentTab()");
            }
        }

        bool ICRReport.IsMainReportActive()
        {
            Logger.LogInfo("+CRReport:IsMainReportActive()");

            try
            {
                // Asks the viewer, creating one if none exists yet.
                return ReportViewer.IsMainReportActive();
            }
            finally
            {
                Logger.LogInfo("-CRReport:IsMainReportActive()");
            }
        }

        IntPtr ICRReport.PrintPreview()
        {
            Logger.LogInfo("+CRReport:PrintPreview()");
            try
            {
                // Same order as GetTotalPages: initialize, point the viewer at the document, then
                // open the preview. The viewer's handle is returned to the caller.
                Initialize();
                ReportViewer.SetReportSource(reportDocument);
                return ReportViewer.PrintPreview();
            }
            finally
            {
                Logger.LogInfo("-CRReport:PrintPreview()");
            }
        }

        /// <summary>
        /// show print preview by modal style.
        /// </summary>
        void ICRReport.ShowViewer()
        {
            Logger.LogInfo("+CRReport:ShowViewer()");
            try
            {
                // Showing neither initializes the document nor sets the viewer's source; those
                // happen only in GetTotalPages and PrintPreview.
                ReportViewer.Show();
            }
            finally
            {
                Logger.LogInfo("-CRReport:ShowViewer()");
            }
        }

        void ICRReport.TimeOutCallback()
        {
            Logger.LogInfo("+CRReport:TimeOutCallback()");
            try
            {
                // Forwarded to the viewer, which is created here if it does not exist yet.
                ReportViewer.TimeOutCallback();
            }
            finally
            {
                Logger.LogInfo("-CRReport:TimeOutCallback()");
            }
        }

        #region database loigon info methods
        
        /// <summary>
        /// Get the database connection count in report by index(-1).
        /// </summary>
        /// <returns></returns>
        long ICRReport.GetReportConnectionCount(int reportIndex)
        {
            Logger.LogInfo("+CRReport:GetReportConnectionCount()");
            try
            {
                // The report index goes to the document unchanged; only the connection count comes
                // back.
                return reportDocument.GetReportConnectionCount(reportIndex);
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetReportConnectionCount()");
            }
        }

        /// <summary>
        /// Get database connection info by index.
        /// </summary>
        /// <param name="connIndex"></param>
        /// <returns></returns>
        ICRConnectionInfo ICRReport.GetConnectionInfo(int connIndex)
        {
            Logger.LogInfo("+CRReport:GetConnectionInfo()");
            try
            {
                // The outputs start as empty strings, so any value the document leaves unset
                // reaches CRConnectionInfo as empty rather than null.
                string dbServer = string.Empty;
                string dbLocation = string.Empty;
                string dbDriver = string.Empty;

                reportDocument.GetReportConnectionInfo(connIndex,
                        ref dbServer, ref dbLocation, ref dbDriver);

                // A new snapshot object is built on each call from the three values read.
                ICRConnectionInfo connInfo = new CRConnectionInfo(dbServer, dbLocation, dbDriver);
                return connInfo;
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetConnectionInfo()");
            }
        }

        /// <summary>
        /// Set database login into main report by index.
        /// </summary>
        /// <param name="connIndex"></param>
        /// <param name="serverName"></param>
        /// <param name="database"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        void ICRReport.SetDBConnection(int connIndex, string serverName, string database,
            string userName, string password, bool useTrust, bool tlsEnabled)
        {
            Logger.LogInfo("+CRReport:SetDBConnection()");

            try
            {
                // Credentials are forwarded for one connection index and, unlike SetLoginInfo, are
                // never logged here.
                reportDocument.SetDBConnection(connIndex, serverName, database, userName, password, useTrust, tlsEnabled);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetDBConnection()");
            }
        }
        
        bool ICRReport.HasAnotherDBServer()
        {
            Logger.LogInfo("+CRReport:HasAnotherDBServer()");

            try
            {
                // Both multi-connection queries call IsMultiConnection and differ only in the
                // flag: false here, true in HasAnotherDBConnection.
                return reportDocument.IsMultiConnection(false);
            }
            finally
            {
                Logger.LogInfo("-CRReport:HasAnotherDBServer()");
            }
        }

        bool ICRReport.HasAnotherDBConnection()
        {
            Logger.LogInfo("+CRReport:HasAnotherDBConnection()");

            try
            {
                // The same document check as HasAnotherDBServer, with the flag set to true.
                return reportDocument.IsMultiConnection(true);
            }
            finally
            {
                Logger.LogInfo("-CRReport:HasAnotherDBConnection()");
            }
        }

        void ICRReport.SetIMCELoginInfo(string serverName, string database, string dbUser, string dbPassword, bool userTrust, bool tlsEnabled)
        {
            Logger.LogInfo("+CRReport:SetIMCELoginInfo()");

            try
            {
                // All six values go to the document unchanged; none are logged.
                reportDocument.SetIMCELoginInfo(serverName, database, dbUser, dbPassword, userTrust, tlsEnabled);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetIMCELoginInfo()");
            }
        }

        bool ICRReport.IsIMCEBasedRpt()
        {
            Logger.LogInfo("+CRReport:IsIMCEBasedRpt()");

            try
            {
                // The document decides whether the loaded report is of this kind.
                return reportDocument.IsIMCEBasedReport();
            }
            finally
            {
                Logger.LogInfo("-CRReport:IsIMCEBasedRpt()");
            }
        }

        bool ICRReport.IsHDBODBCBasedReport()
        {
            Logger.LogInfo("+CRReport:IsHDBODBCBasedReport()");

            try
            {
                // Forwarded to the document.
                return reportDocument.IsHDBODBCBasedReport();
            }
            finally
            {
                Logger.LogInfo("-CRReport:IsHDBODBCBasedReport()");
            }
        }
        #endregion database logon info methods

        #region schema and package methods

        /// <summary>
        /// Add subreport schema name to schema table.
        /// </summary>
        /// <param name="index"></param>
        void ICRReport.SetSchemaForParam(long index)
        {
            Logger.LogInfo("+CRReport:SetSchemaForParam()");

            try
            {
                // The index is forwarded as a long to the document's schema table handling.
                reportDocument.SetSchemaForParam(index);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetSchemaForParam()");
            }
        }

        /// <summary>
        /// Add subreport and schema name pairs.
        /// </summary>
        /// <param name="subName">subreport name.</param>
        /// <param name="dbSchema">schema name well formated.</param>
        void ICRReport.AddSubreportSchemaRelation(string subName, string dbSchema)
        {
            Logger.LogInfo("+CRReport:AddSubreportSchemaRelation()");

            try
            {
                // The subreport name and schema name are recorded as a pair by the document.
                reportDocument.AddSubreportSchemaRelation(subName, dbSchema);
            }
            finally
            {
                Logger.LogInfo("-CRReport:AddSubreportSchemaRelation()");
            }
        }

        /// <summary>
        /// Add subreport and default schema pairs.
        /// </summary>
        /// <param name="index"></param>
        void ICRReport.SetPackageForParam(long index)
        {
            Logger.LogInfo("+CRReport:SetPackageForParam()");

            try
            {
                // The package counterpart of SetSchemaForParam, also keyed by the same kind of
                // long index.
                reportDocument.SetPackageForParam(index);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetPackageForParam()");
            }
        }
        #endregion schema and package methods

        #region PLD File methods

        string ICRReport.GetPldXMLFilePath()
        {
            Logger.LogInfo("+CRReport:GetPldXMLFilePath()");
            try
            {
                // The path comes from the document's temporary file manager. PldEnd writes the
                // proxy's XML to this same file.
                return reportDocument.TempFileManager.GetPldXmlFile();
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetPldXMLFilePath()");
            }
        }
        #endregion PLD File methods

        /// <summary>
        /// Get link button information.
        /// </summary>
        /// <returns></returns>
        ILinkButtonInfo ICRReport.GetLinkButtonInfo()
        {
            Logger.LogInfo("+CRReport:GetLinkButtonInfo()");

            try
            {
                // Link button details come from the viewer, which is created if needed.
                return ReportViewer.GetLinkButtonInfo();
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetLinkButtonInfo()");
            }
        }

        void ICRReport.SetXMLFilePath(string xmlFilePath, bool bSetOnly)
        {
            Logger.LogInfo("+CRReport:SetXMLFilePath()");

            try
            {
                // Both the path and bSetOnly are forwarded unchanged; what bSetOnly changes is
                // decided by the document.
                reportDocument.SetXMLFilePath(xmlFilePath, bSetOnly);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetXMLFilePath()");
            }
        }

        #region physical layout dll support methods

        /// <summary>
        /// Get PLD report header.
        /// </summary>
        /// <returns></returns>
        B1CrystalReportsBridge.PLD.MetaData.IRdoc ICRReport.PldGetReportHeader()
        {
            Logger.LogInfo("+CRReport:PldGetReportHeader()");

            try
            {
                // The header is read from the proxy, which only has data after a successful Load.
                return pldReportProxy.GetReportHeader();
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldGetReportHeader()");
            }
        }

        /// <summary>
        /// Get item count.
        /// </summary>
        /// <returns></returns>
        Int32 ICRReport.PldGetItemCount()
        {
            Logger.LogInfo("+CRReport:PldGetItemCount()");

            Int32 iResult = 0;
            try
            {
                // The count is kept in a local so the exit log records it.
                iResult = pldReportProxy.GetItemCount();
                return iResult;
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldGetItemCount(), result={0}", iResult);
            }
        }

        /// <summary>
        /// Get PLD header by index.
        /// </summary>
        /// <param name="zeroBasedIndex"></param>
        /// <returns></returns>
        B1CrystalReportsBridge.PLD.MetaData.IRitm ICRReport.PldGetItem(int zeroBasedIndex)
        {
            Logger.LogInfo("+CRReport:PldGetItem(index={0})", zeroBasedIndex);

            try
            {
                // The index is passed through as zero based, with no range check here.
                return pldReportProxy.GetItem(zeroBasedIndex);
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldGetItem()");
            }
        }

        bool ICRReport.IsContainPldDataSource()
        {
            Logger.LogInfo("+CRReport:IsContainPldDataSource()");

            bool bResult = false;
            try
            {
                // The answer comes from the proxy's view of the loaded report, not from the
                // document.
                bResult = pldReportProxy.IsContainPldDataSource();
                return bResult;
            }
            finally
            {
                Logger.LogInfo("-CRReport:IsContainPldDataSource(), result={0}", bResult);
            }
        }

        void ICRReport.PldStart()
        {
            Logger.LogInfo("+CRReport:PldStart()");

            try
            {
                // The PLD calls are forwarded without any check of their order; any sequencing is
                // left to the proxy.
                pldReportProxy.ReportStart();
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldStart()");
            }
        }

        void ICRReport.PldLineStart(int section, int sectionSlave, int page)
        {
            Logger.LogInfo("+CRReport:PldLineStart(section={0}, sectionSlave={1}, page={2})",
                section, sectionSlave, page);

            try
            {
                // Section, slave section and page go to the proxy as given.
                pldReportProxy.ReportLineStart(section, sectionSlave, page);
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldLineStart()");
            }
        }

        void ICRReport.PldLineEnd()
        {
            Logger.LogInfo("+CRReport:PldLineEnd()");

            try
            {
                pldReportProxy.ReportLineEnd();
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldLineEnd()");
            }
        }

        void ICRReport.PldLineData(int applId, string itemData, long dateTime,
            long value, string symbol, int format)
        {
            // All six values, including itemData, are written to the log on every call.
            Logger.LogInfo("+CRReport:PldLineData(applId={0}, itemData={1}, dateTime={2}, value={3}, symbol={4}, format={5})",
                applId, itemData, dateTime, value, symbol, format);

            try
            {
                pldReportProxy.ReportLineData(applId, itemData, dateTime, value, symbol, format);
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldLineData()");
            }
        }

        void ICRReport.PldEnd()
        {
            Logger.LogInfo("+CRReport:PldEnd()");

            try
            {
                // ReportEnd is called before the export, so the proxy is told the report has ended
                // before its content is written. The output goes to the temporary PLD XML file
                // that GetPldXMLFilePath returns.
                pldReportProxy.ReportEnd();
                pldReportProxy.ExportToXML(reportDocument.TempFileManager.GetPldXmlFile());
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldEnd()");
            }
        }
        #endregion physical layout dll support methods

        /// <summary>
        /// Set callback function address in PreviewWindows.PreviewFinishedEventHandler.
        /// </summary>
        /// <param name="address"></param>
        void ICRReport.SetPreviewFinishedEvent(IntPtr address, IntPtr userData)
        {
            Logger.LogInfo("+CRReport:SetPreviewFinishedEvent()");

            try
            {
                // The event name chooses which viewer event receives the native callback pointer
                // and user data. The viewer is created if needed, so the callback can be
                // registered before preview.
                ReportViewer.SetEvent("PreviewFinished", address, userData);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetPreviewFinishedEvent()");
            }
        }

        /// <summary>
        /// Set callback function address in PreviewWindow.LinkButtonOnClickedEventHandler.
        /// </summary>
        /// <param name="address"></param>
        void ICRReport.SetLinkButtonEvent(IntPtr address, IntPtr userData)
        {
            Logger.LogInfo("+CRReport:SetLinkButtonEvent()");

            try
            {
                // Same mechanism as the preview-finished callback, registered under the
                // "LinkButton" event name.
                ReportViewer.SetEvent("LinkButton", address, userData);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetLinkButtonEvent()");
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// Get report title.
        /// </summary>
        string ICRReport.ReportTitle
        {
            get 
            {
                Logger.LogInfo("+CRReport:GetReportTitle");
                try
                {
                    // The title is read from the document on each access and not cached here.
                    return reportDocument.ReportTitle;
                }
                finally
                {
                    Logger.LogInfo("-CRReport:GetReportTitle");
                }
            }
        }
        #endregion properties
    }
}
