/*
 * Wraps a Crystal Reports document and its viewer as a COM object that a host drives step by step.
 * Callers first supply print settings, database login, layout keys and extra layout parameters,
 * then call Load, which loads the report file and hands the loaded document to the PLD proxy.
 * Printing, exporting, previewing and counting pages all run Initialize first; it prepares the
 * document and applies layout parameters once per instance, and the viewer is created only when a
 * viewer operation first needs it. Most methods log entry and exit and forward to the document,
 * the layout, the viewer or the PLD proxy. The PLD calls pass line data to the proxy, and PldEnd
 * writes the collected data to the document's temporary XML file.
 */
using System;
using System.Drawing.Printing;
using System.IO;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;


using B1CrystalReportsBridge.PLD;
using B1CrystalReportsBridge.PLD.MetaData;

namespace B1CrystalReportsBridge
{
	/// <summary>
	/// AutoDual gives COM clients both early- and late-bound access to the public members, and the
	/// ProgId and Guid are the identity that COM registration records, so changing either one
	/// breaks clients already registered against the current values.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("B1CrystalReportsBridge.CRReport")]
    [Guid("D8278EC4-8F59-4A7F-BFC3-99F5D67EB0A9")]
	public class CRReport : ICRReport
	{
        #region Static Methods

        /// <summary>
        /// Caches the async-print choice for the whole process; null means the registry has not
        /// been read yet. After the first read, later registry changes take effect only in a new
        /// process.
        /// </summary>
        private static System.Nullable<bool> sm_bAsyncModeInPrint = null;
        /// <summary>
        /// The lookup opens the current-user key and falls back to the local-machine key only when
        /// the user key does not exist; a user key without the value still wins. A value of "1" or
        /// "true" in any letter case gives true, and anything else gives false. Example: the user
        /// key exists with no value and the machine key holds "1"; the result is false, because the
        /// machine key is never read.
        /// </summary>
        private static bool PrintInAsyncMode
        {
            get
            {
                if (sm_bAsyncModeInPrint == null)
                {
                    // Set to false before the lookup, so that a missing key or value ends as false
                    // and the registry is not queried again on the next call.
                    sm_bAsyncModeInPrint = false;
                    Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Contoso\\Contoso Suite\\B1CrystalReportsBridge");
                    if (rk == null)
                    {
                        rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Contoso\\Contoso Suite\\B1CrystalReportsBridge");
                    }

                    if (rk != null)
                    {
                        object obj = rk.GetValue("PrintInAsyncMode");
                        if (obj != null)
                        {
                            // A DWORD value comes back boxed as an int, so ToString turns 1 into
                            // "1" and either a numeric or a string entry matches.
                            if ((obj.ToString() == "1") || string.Equals(obj.ToString(), "true", StringComparison.InvariantCultureIgnoreCase))
                            {
                                sm_bAsyncModeInPrint = true;
                            }
                            else
                            {
                                sm_bAsyncModeInPrint = false;
                            }
                        }

                        // The key is closed only on this path, because only here was a key
                        // actually opened.
                        rk.Close();
                    }
                }

                return sm_bAsyncModeInPrint.Value;
            }
        }

        #endregion

        /// <summary>
        /// Assigned by SetPrintSettings; while it is null, Print initializes the report and then
        /// returns without printing.
        /// </summary>
        private IPrintSettings printSettings = null;
        /// <summary>
        /// Created in the constructor. It holds the document key, type, user code and the
        /// parameters that Initialize applies, and GeneratePDFInPrinting reads it to build the
        /// archive file name.
        /// </summary>
        private IDocumentLayout documentLayout = null;
        /// <summary>
        /// Created in the constructor and never replaced in this class, which is why most methods
        /// use it without a null check.
        /// </summary>
        private B1CrystalReportsDocument reportDocument = null;
        /// <summary>
        /// Stays null until the ReportViewer property first creates it; Close checks it so that a
        /// report which was never viewed does not create a viewer just to close it.
        /// </summary>
        private IB1CrystalReportsViewer reportViewer = null;

        /// <summary>
        /// Set only after Initialize completes. If the document or layout step throws, the flag
        /// stays false and the next output call repeats the whole initialization.
        /// </summary>
        private bool bInitialized = false;

        /// <summary>
        /// Receives the loaded document in Load. It then serves the PldGet* queries and collects
        /// the data passed in between PldStart and PldEnd.
        /// </summary>
        private PLDReportProxy pldReportProxy = new PLDReportProxy();
        private B1CrystalReportsFactory factory = new B1CrystalReportsFactory();
        /// <summary>
        /// Recorded by Load and used only for the prefix of the archived PDF name; it is empty
        /// until Load is called.
        /// </summary>
        private string reportFilePath = String.Empty;

		/// <summary>
		/// The layout and document objects are built immediately because almost every setter uses
		/// them, while the viewer is left to lazy creation.
		/// </summary>
		public CRReport()
        {
            Logger.LogInfo("+CRReport::CRReport()");

            this.documentLayout = factory.CreateDocumentLayout();
            this.reportDocument = factory.CreateReportDocument();

            Logger.LogInfo("-CRReport::CRReport()");
		}

        #region Interface ICRReport

        #region Basic APIs
        /// <summary>
        /// Stores the reference as given, with no validation; passing null turns later Print calls
        /// into initialization without printing.
        /// </summary>
        void ICRReport.SetPrintSettings(IPrintSettings settings)
        {
            Logger.LogInfo("+CRReport::SetPrintSettings()");

            try
            {
                this.printSettings = settings;
            }
            finally
            {
                Logger.LogInfo("-CRReport::SetPrintSettings()");
            }
        }

        /// <summary>
        /// The credentials go to the document, and the company name also goes to the layout so that
        /// it can set up its schema and package information. The password is always masked in the
        /// log, the details are logged only when the logger permits sensitive data, and tlsEnabled
        /// is not logged at all.
        /// </summary>
        void ICRReport.SetLoginInfo(string dbServer, string dbCompany, string dbUser, string dbPassword, string dbDriver, bool bUseTrusted, bool tlsEnabled)
        {
            Logger.LogInfo("+CRReport::SetLoginInfo()");

            try
            {
                if (Logger.CanLogSensitiveInfo)
                {
                    Logger.LogInfo("Server={0}, Company={1}, DBUser={2}, Password={3}, Driver={4}, UseTrusted={5}",
                        dbServer, dbCompany, dbUser, "******", dbDriver, bUseTrusted);
                }
                this.reportDocument.SetLoginInfo(dbServer, dbCompany, dbUser, dbPassword, dbDriver, bUseTrusted, tlsEnabled);
                this.documentLayout.InitialSchemaAndPackageInfo(dbCompany);
            }
            finally
            {
                Logger.LogInfo("-CRReport::SetLoginInfo()");
            }
        }

        void ICRReport.SetLayoutSettings(string docKey, string docType, string userCode, bool isDraft)
        {
            Logger.LogInfo("+CRReport::SetLayoutSettings(docKey={0}, docType={1}, userCode={2}, isDraft={3})", docKey, docType, userCode, isDraft);
            
            try
            {
                // Stays 0 when docType is null, empty or not numeric, because the parse exception
                // is swallowed. Example: "13" gives 13 and "abc" gives 0.
                int iType = 0;
                try
                {
                    iType = Int32.Parse(docType);
                }
                catch (Exception) { }

                // A draft always uses type 112, whatever docType holds; for example, docType "13"
                // with isDraft true passes 112 to the layout.
                if (isDraft)
                {
                    iType = 112;
                }

                this.documentLayout.InitialLayout(docKey, iType, userCode, isDraft);
            }
            finally
            {
                Logger.LogInfo("-CRReport::SetLayoutSettings()");
            }
        }

        /// <summary>
        /// Forwards the raw string through the one-argument AddLayoutParameter overload, which
        /// handles the string itself.
        /// </summary>
        void ICRReport.SetSpecialLayoutSettings(string parameters)
        {
            Logger.LogInfo("+CRReport::SetSpecialLayoutSettings(parameters={0})", parameters);

            try
            {
                this.documentLayout.AddLayoutParameter(parameters);
            }
            finally
            {
                Logger.LogInfo("-CRReport::SetSpecialLayoutSettings()");
            }
        }

        void ICRReport.SetFolio(string folioPref, int folioNum)
        {
            Logger.LogInfo("+CRReport::SetFolio(folioPref={0}, folioNum={1})", folioPref, folioNum);

            try
            {
                // Any folioNum of -1 or below means no folio, so neither parameter is added; 0
                // counts as a real folio number and adds both.
                if (folioNum > -1)
                {
                    this.documentLayout.AddLayoutParameter("FolioPref@", folioPref);
                    this.documentLayout.AddLayoutParameter("FolioNum@", folioNum);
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
                // Null or empty values add no ExtParam@ parameter, so the layout never sees an
                // empty one.
                if (!string.IsNullOrEmpty(extParam))
                {
                    this.documentLayout.AddLayoutParameter("ExtParam@", extParam);
                }
            }
            finally
            {
                Logger.LogInfo("-CRReport::SetExtParam()");
            }
        }

        /// <summary>
        /// Loading has two steps: the Crystal document loads the file, and then the PLD proxy reads
        /// from that loaded document, so the proxy step must come second. A failure in either step
        /// is logged with its details and replaced by an exception that carries only a fixed short
        /// code, so callers see the code and the log keeps the cause.
        /// </summary>
        void ICRReport.Load(string fileName)
        {
            Logger.LogInfo("+CRReport::Load()");
            try
            {
                Logger.LogPerf("+ReportDocument::Load()");
                // Recorded before the load attempt, so the path stays set even when loading fails.
                this.reportFilePath = fileName;
                this.reportDocument.Load(fileName);
                Logger.LogPerf("-ReportDocument::Load()");

                Logger.LogPerf("+PldReportProxy::PldLoadReport()");
                this.pldReportProxy.LoadReport(this.reportDocument);
                Logger.LogPerf("-PldReportProxy::PldLoadReport()");
            }
            catch (Exception exp)
            {
                Logger.LogException("Failed in CRReport::Load()", exp);

                throw new Exception("@5");
            }
            finally
            {
                Logger.LogInfo("-CRReport::Load()");
            }
        }

        /// <summary>
        /// Language, key and translation strings pass straight to the document. Any failure is
        /// logged and rethrown as an exception with a fixed code, and the original exception does
        /// not reach the caller.
        /// </summary>
        void ICRReport.Translate(string fileName, long lang, string key, string transStrs)
        {
            Logger.LogInfo("+CRReport::Translate(file={0}, lang={1}, key={2}, transStrs={3})", fileName, lang, key, transStrs);
            
            try
            {
                Logger.LogPerf("Start ReportDocument::Translate()");
                this.reportDocument.Translate(fileName, lang, key, transStrs);
                Logger.LogPerf("End ReportDocument::Translate()");
            }
            catch (Exception exp)
            {
                Logger.LogException("Failed in CRReport::Translate()", exp);

                throw new Exception("@18");
            }
            finally
            {
                Logger.LogInfo("-CRReport::Translate()");
            }
        }

        /// <summary>
        /// The document is closed first and the viewer second; if the document's Close throws, the
        /// viewer is not closed. The two flags exist only for the exit log. The fields are not
        /// cleared, so later calls still reach the closed objects.
        /// </summary>
        void ICRReport.Close()
        {
            Logger.LogInfo("+CRReport::Close()");
            bool bClosedDoc = false;
            bool bClosedViewer = false;
            try
            {
                if (this.reportDocument != null)
                {
                    bClosedDoc = true;
                    this.reportDocument.Close();
                }

                if (this.reportViewer != null)
                {
                    bClosedViewer = true;
                    this.reportViewer.Close();
                }
            }
            finally
            {
                Logger.LogInfo("-CRReport::Close(CloseDoc={0}, CloseViewer={1})", bClosedDoc, bClosedViewer);
            }
        }

        #endregion

        #region PLD APIs

        bool ICRReport.IsContainXMLDataSource()
        {
            Logger.LogInfo("+CRReport::IsContainXMLDataSource()");
            bool bResult = false;
            try
            {
                // If this call throws, the finally block logs the initial false rather than a real
                // result.
                bResult = reportDocument.IsContainXMLDataSource();

                return bResult;
            }
            finally
            {
                Logger.LogInfo("-CRReport::IsContainXMLDataSource(), result={0}", bResult);
            }
        }

        string ICRReport.GetB1_CR_XmlDataSourceNames()
        {
            Logger.LogInfo("+CRReport:GetB1_CR_XmlDataSourceNames()");
            string xmlDSNames = "";
            try
            {
                // The assignment inside the return captures the value so that the finally block
                // can log it.
                return xmlDSNames = this.reportDocument.GetB1_CR_XmlDataSourceNames();
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetB1_CR_XmlDataSourceNames(), result={0}", xmlDSNames);
            }
        }

        void ICRReport.InsertBackgroundPicture(string picFilePath)
        {
            Logger.LogInfo("+CRReport::InsertBackgroundPicture(picFilePath={0})", picFilePath);
            
            try
            {
                // Forwards the picture path to the document without checking whether the file
                // exists.
                this.reportDocument.InsertBackgroundPicture(picFilePath);
            }
            finally
            {
                Logger.LogInfo("-CRReport::InsertBackgroundPicture()");
            }
        }

        void ICRReport.RemoveLinkButton()
        {
            Logger.LogInfo("+CRReport::RemoveLinkButton()");
            // Unlike most methods here, this has no try/finally, so the exit line is logged only
            // when the call returns normally.
            this.reportDocument.RemoveLinkButton();
            Logger.LogInfo("-CRReport::RemoveLinkButton()");
        }

        void ICRReport.SetReportTitle(string rptFileName, string reportName)
        {
            Logger.LogInfo("+CRReport::SetReportTitle(rptFileName={0}, reportName={1})", rptFileName, reportName);
            
            // Takes both the report file name and a display name; the resulting title is then
            // available through ReportTitle.
            this.reportDocument.SetReportTitle(rptFileName, reportName);
            
            Logger.LogInfo("-CRReport::SetReportTitle()");
        }

        string ICRReport.ReportTitle
        {
            get
            {
                Logger.LogInfo("+CRReport:GetReportTitle");

                try
                {
                    // Returns whatever title the document currently holds, for example one set
                    // earlier by SetReportTitle.
                    return this.reportDocument.ReportTitle;
                }
                finally
                {
                    Logger.LogInfo("-CRReport:GetReportTitle");
                }
            }
        }

        /// <summary>
        /// Counting pages needs an initialized document bound to the viewer. The method
        /// initializes, creates the viewer if needed, rebinds the document as the viewer's source
        /// on every call, and returns the viewer's int count widened to long. A failure leaves the
        /// logged result at 0.
        /// </summary>
        long ICRReport.GetTotalPages()
        {
            Logger.LogInfo("+CRReport::GetTotalPages()");
            int count = 0;
            
            try
            {
                this.Initialize();
                this.ReportViewer.SetReportSource(this.reportDocument);
                return count = this.ReportViewer.GetTotalPages();
            }
            finally
            {
                Logger.LogInfo("-CRReport::GetTotalPages(), result={0}", count);
            }
        }


        /// <summary>
        /// Exports an archive copy of the report as PDF. The archive folder must be non-empty; a
        /// subfolder named Archived Documents is created inside it when absent. The name is
        /// DocCode_DocKey_timestamp_prefix_UserCode.pdf, where the timestamp uses the pattern
        /// yyyyMMdd_hhmmss. A missing folder, a folder-creation failure and an export failure each
        /// raise their own fixed code, and the last two log the cause first.
        /// </summary>
        void ICRReport.GeneratePDFInPrinting(string archiveFolder)
        {
            Logger.LogInfo("+CRReport::GeneratePDFInPrinting(archiveFolder={0})", archiveFolder);

            try
            {
                // Null and empty are rejected before Path.Combine, which would otherwise accept an
                // empty folder and write relative to the current directory.
                if (string.IsNullOrEmpty(archiveFolder))
                {
                    throw new Exception("@15");
                }

                string pdfFolder = Path.Combine(archiveFolder, "Archived Documents");
                try
                {
                    if (!System.IO.Directory.Exists(pdfFolder))
                    {
                        System.IO.Directory.CreateDirectory(pdfFolder);
                    }
                }
                catch (Exception exp)
                {
                    Logger.LogException("Failed in CRReport::GeneratePDFInPrinting()", exp);
                    throw new Exception("@17");
                }

                string rptFileName = Path.GetFileNameWithoutExtension(this.reportFilePath);
                // Keeps at most the first eight characters of the report file name without its
                // extension. Example: "InvoiceReport.rpt" gives "InvoiceR", while "Inv.rpt" stays
                // "Inv".
                string rptFileNamePrefix = rptFileName.Length > 8 ? rptFileName.Substring(0, 8) : rptFileName;
                string pdfFileName = string.Format(
                    "{0}_{1}_{2}_{3}_{4}.pdf", this.documentLayout.DocCode,
                    this.documentLayout.DocKey, DateTime.Now.ToString("yyyyMMdd_hhmmss"), rptFileNamePrefix, this.documentLayout.UserCode);

                try
                {
                    // Characters that are invalid in file names are removed from the whole
                    // generated name, for instance a slash or colon inside DocKey or UserCode. The
                    // folder part is not filtered, and the dot of ".pdf" is kept because it is a
                    // valid character.
                    char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
                    foreach (char item in invalidChars)
                    {
                        pdfFileName = pdfFileName.Replace(item.ToString(), "");
                    }

                    // Trim removes leading and trailing whitespace from the combined path. The
                    // export then goes through the interface method, so ExportToPDF runs its own
                    // Initialize before writing.
                    string pdfFilePath = System.IO.Path.Combine(pdfFolder, pdfFileName).Trim();
                    ((ICRReport)this).ExportToPDF(pdfFilePath);
                }
                catch (Exception exp)
                {
                    Logger.LogException("Failed in CRReport::GeneratePDFInPrinting()", exp);
                    throw new Exception("@16");
                }
            }
            finally
            {
                Logger.LogInfo("-CRReport::GeneratePDFInPrinting()");
            }
        }
        #endregion

        #region UI APIS

        #region Print OK button
        /// <summary>
        /// Initialization runs even when no print settings were supplied, and only then does the
        /// method return without printing. The async flag is read from the registry-backed property
        /// and passed both to the PrintJob constructor and to SetDoc.
        /// </summary>
        void ICRReport.Print()
        {
            Logger.LogInfo("+CRReport:Print()");

            try
            {
                this.Initialize();

                if (this.printSettings == null)
                {
                    return;
                }

                PrintJob printJob = new PrintJob(PrintInAsyncMode);
                printJob.PrintSettings = this.printSettings;
                printJob.SetDoc(this.reportDocument.RptDoc, PrintInAsyncMode);
                // In async mode a new thread runs the print, and this method returns at once.
                // Exceptions on that thread do not reach the caller and do not pass through this
                // method's finally block.
                if (PrintInAsyncMode)
                {
                    Logger.LogInfo("In CRReport:Print() start async print");
                    // New threads are foreground by default, so the process does not end until the
                    // print thread finishes.
                    Thread trd = new Thread(printJob.Print);
                    trd.Start();
                }
                else
                {
                    // Synchronous mode blocks until printing completes, and any exception
                    // propagates to the caller.
                    printJob.Print();
                }
            }
            finally
            {
                Logger.LogInfo("-CRReport:Print()");
            }
        }
        #endregion

        #region Export Buttons
        /// <summary>
        /// Each export initializes first, so master layout and document parameters are applied
        /// before Crystal renders the file; the export type alone selects the output format.
        /// </summary>
        void ICRReport.ExportToPDF(string destinationPath)
        {
            Logger.LogInfo("+CRReport:ExportToPDF(dest={0})", destinationPath);
            
            this.Initialize();
            this.reportDocument.ExportDocument(destinationPath, ExportType.PDF);
            
            Logger.LogInfo("-CRReport:ExportToPDF()");
        }

        void ICRReport.ExportToDOC(string destinationPath)
        {
            Logger.LogInfo("+CRReport:ExportToDOC(dest={0})", destinationPath);
            
            // Same sequence as the PDF export, with ExportType.Word selecting the format.
            this.Initialize();
            this.reportDocument.ExportDocument(destinationPath, ExportType.Word);
            
            Logger.LogInfo("-CRReport:ExportToDOC()");
        }

        void ICRReport.ExportToXLS(string destinationPath)
        {
            Logger.LogInfo("+CRReport:ExportToXLS()");

            try
            {
                // Initialize is a no-op after the first successful run, so repeated exports do not
                // re-apply layout parameters.
                this.Initialize();
                this.reportDocument.ExportDocument(destinationPath, ExportType.XLS);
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
                // Same sequence, with ExportType.XLSX selecting the format.
                this.Initialize();
                this.reportDocument.ExportDocument(destinationPath, ExportType.XLSX);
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
                // Same sequence, with ExportType.XML selecting the format.
                this.Initialize();
                this.reportDocument.ExportDocument(destinationPath, ExportType.XML);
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
                // Same sequence, with ExportType.TXT selecting the format.
                this.Initialize();
                this.reportDocument.ExportDocument(destinationPath, ExportType.TXT);
            }
            finally
            {
                Logger.LogInfo("-CRReport:ExportToTXT()");
            }
        }
        #endregion

        #region Parameters Buttons

        ICRParameter ICRReport.GetParameterByIndex(int index)
        {
            Logger.LogInfo("+CRReport:GetParameterByIndex()");

            try
            {
                // The document's raw parameter object is wrapped by the factory into an
                // ICRParameter; range checking of the index is left to the document.
                return this.factory.CreateParameter(this.reportDocument.GetParameterByIndex(index));
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetParameterByIndex()");
            }
        }

        long ICRReport.GetParameterCount()
        {
            Logger.LogInfo("+CRReport:GetParameterCount()");

            try
            {
                // The count comes from the document. Indexes passed to the other parameter methods
                // are checked by the document, not here.
                return this.reportDocument.GetParameterCount();
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetParameterCount()");
            }
        }

        void ICRReport.SetParameterValue(string name, object value)
        {
            Logger.LogInfo("+CRReport:SetParameterValue()");

            try
            {
                // Sets a value by parameter name, while the methods below address parameters by
                // index.
                this.reportDocument.SetParameterValue(name, value);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetParameterValue()");
            }
        }

        void ICRReport.SetParametersInBatch(string parameterXml)
        {
            Logger.LogInfo("+CRReport:SetParametersInBatch()");

            try
            {
                // The whole XML string is passed to the document, which parses it and applies the
                // values.
                this.reportDocument.SetParameterInBatch(parameterXml);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetParametersInBatch()");
            }            
        }

        void ICRReport.SetDiscreteParameterValue(int index, object value)
        {
            Logger.LogInfo("+CRReport:SetDiscreteParameterValue()");

            try
            {
                // The final false sets the value directly instead of adding it to the buffer.
                this.reportDocument.SetDiscreteParameterValue(index, value, false);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetDiscreteParameterValue()");
            }
        }

        void ICRReport.SetRangeParameterValue(int index, object valueFrom, object valueTo, bool noFrom, bool noTo)
        {
            Logger.LogInfo("+CRReport:SetRangeParameterValue()");

            try
            {
                // A range value, where noFrom or noTo marks an open end; the final false applies
                // it directly.
                this.reportDocument.SetRangeParameterValue(index, valueFrom, valueTo, noFrom, noTo, false);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetRangeParameterValue()");
            }
        }

        void ICRReport.AddDiscreteParameterValueToBuffer(int index, object value)
        {
            Logger.LogInfo("+CRReport:AddDiscreteParameterValueToBuffer()");

            try
            {
                // Differs from SetDiscreteParameterValue only in passing true as the last
                // argument, which places the value in the document's buffer for this index.
                this.reportDocument.SetDiscreteParameterValue(index, value, true);
            }
            finally
            {
                Logger.LogInfo("-CRReport:AddDiscreteParameterValueToBuffer()");
            }
        }

        void ICRReport.AddRangeParameterValueToBuffer(int index, object valueFrom, object valueTo, bool noFrom, bool noTo)
        {
            Logger.LogInfo("+CRReport:AddRangeParameterValueToBuffer()");

            try
            {
                // Differs from SetRangeParameterValue only in passing true as the last argument,
                // so the range goes into the buffer.
                this.reportDocument.SetRangeParameterValue(index, valueFrom, valueTo, noFrom, noTo, true);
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
                // Forwards to the document's buffer operation for this parameter index.
                this.reportDocument.ClearParamaterValuesInBuffer(index);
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
                // Forwards to the document's buffer operation for this parameter index.
                this.reportDocument.ApplyParamaterValuesInBuffer(index);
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
                // The answer comes from the document for the given parameter index.
                return this.reportDocument.IsParameterLinked(index);
            }
            finally
            {
                Logger.LogInfo("-CRReport:IsParameterLinked()");
            }
        }

        #endregion

        #region Printer Button

        string ICRReport.GetNameFromPaperSize(int paperSize)
        {
            Logger.LogInfo("+CRReport:GetNameFromPaperSize(paperSize={0})", paperSize);
            string resultStr = null;
            try
            {
                // The int is cast to the .NET PaperKind enum without validation, so a number the
                // enum does not define prints as digits. Example: 9 gives "A4", while 12345 gives
                // "12345".
                PaperKind pk = (PaperKind)paperSize;
                resultStr = pk.ToString();
                return resultStr;
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetNameFromPaperSize(), result={0}", resultStr);
            }
        }

        int ICRReport.GetPaperSizeFromName(string paperName)
        {
            Logger.LogInfo("+CRReport:GetPaperSizeFromName(name={0})", paperName);
            int resultVal = -1;
            try
            {
                PaperKind result;
                try
                {
                    // Enum.Parse is case-sensitive and also accepts numeric strings. Example:
                    // "Letter" gives 1 and "5" gives 5.
                    result = (PaperKind)Enum.Parse(typeof(PaperKind), paperName);
                }
                catch (Exception)
                {
                    // A null, empty or unrecognised name, such as "letter" in lower case, falls
                    // back to A4, so callers receive 9 instead of an error.
                    result = PaperKind.A4;
                }

                resultVal = Convert.ToInt32(result);

                return resultVal;
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetPaperSizeFromName(), result={0}", resultVal);
            }
        }

        IPrintSettings ICRReport.GetReportPrinterSettings()
        {
            Logger.LogInfo("+CRReport:GetPrinterSettings()");

            try
            {
                // The document field is never cleared in this class, so this branch guards only
                // against a document that failed to be created.
                if (this.reportDocument == null)
                {
                    return null;
                }

                return this.reportDocument.GetReportPrinterSettings();
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetPrinterSettings()");
            }
        }
        #endregion

        #region Subreports Button Event
        long ICRReport.GetSubReportCount()
        {
            Logger.LogInfo("+CRReport:GetSubReportCount()");

            try
            {
                // The count comes from the document and reflects the loaded report file.
                return this.reportDocument.GetSubReportCount();
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetSubReportCount()");
            }
        }

        string ICRReport.GetSubReportName(int subIndex)
        {
            Logger.LogInfo("+CRReport:GetSubReportName()");

            try
            {
                // Names are looked up by index, and index range checking is left to the document.
                return this.reportDocument.GetSubReportName(subIndex);
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetSubReportName()");
            }
        }

        #endregion

        #region Toolbar Buttons
        void ICRReport.SetViewerLanguage(int locale)
        {
            Logger.LogInfo("+CRReport:SetViewerLanguage()");

            try
            {
                // Accessing ReportViewer creates the viewer if needed, so this call works before
                // any preview. The locale integer is assigned without validation.
                this.ReportViewer.Language = locale;
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetViewerLanguage()");
            }
        }

        void ICRReport.SetViewerStyle(int styleCode)
        {
            Logger.LogInfo("+CRReport:SetViewerStyle()");
            
            try
            {
                // The int is cast to ViewerStyle unchecked, so an undefined value reaches the
                // viewer as is.
                this.ReportViewer.Style = (ViewerStyle)styleCode;
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetViewerStyle()");
            }
        }
        #endregion

        #region Preview Buttons
        void ICRReport.PrintCurrentTab()
        {
            Logger.LogInfo("+CRReport:PrintCurrentTab()");
            
            try
            {
                // No Initialize call here; it prints whatever source the viewer was last given,
                // for example by PrintPreview.
                this.ReportViewer.PrintReport();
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
                // The answer comes from the viewer, which is created if needed.
                return this.ReportViewer.IsMainReportActive();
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
                // Initialization and rebinding the source come before the preview, so the viewer
                // shows the document with its layout applied. The IntPtr is whatever the viewer's
                // PrintPreview returns.
                this.Initialize();

                this.ReportViewer.SetReportSource(this.reportDocument);
                return this.ReportViewer.PrintPreview();
            }
            finally
            {
                Logger.LogInfo("-CRReport:PrintPreview()");
            }
        }

        void ICRReport.ShowViewer()
        {
            Logger.LogInfo("+CRReport:ShowViewer()");

            try
            {
                // Shows the viewer without setting a report source, so PrintPreview or
                // GetTotalPages normally bind the document first.
                this.ReportViewer.Show();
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
                // Forwards to the viewer, which is created if needed.
                this.ReportViewer.TimeOutCallback();
            }
            finally
            {
                Logger.LogInfo("-CRReport:TimeOutCallback()");
            }
        }
        #endregion

        #region Set Database
        long ICRReport.GetReportConnectionCount(int reportIndex)
        {
            Logger.LogInfo("+CRReport:GetReportConnectionCount()");

            try
            {
                // Counts the connections of the report with the given index, as the document
                // reports them.
                return this.reportDocument.GetReportConnectionCount(reportIndex);
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetReportConnectionCount()");
            }
        }

        /// <summary>
        /// Starts from empty strings that the document fills through ref parameters. The returned
        /// CRConnectionInfo is a snapshot of server, database and user, with no password.
        /// </summary>
        ICRConnectionInfo ICRReport.GetConnectionInfo(int connIndex)
        {
            Logger.LogInfo("+CRReport:GetConnectionInfo()");

            try
            {
                string dbServer = string.Empty;
                string dbName = string.Empty;
                string dbUser = string.Empty;

                this.reportDocument.GetReportConnectionInfo(connIndex, ref dbServer, ref dbName, ref dbUser);

                ICRConnectionInfo conn = new CRConnectionInfo(dbServer, dbName, dbUser);

                return conn;
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetConnectionInfo()");
            }
        }

        void ICRReport.SetDBConnection(int connIndex, string serverName, string database, string userName, string password, bool useTrust, bool tlsEnabled)
        {
            Logger.LogInfo("+CRReport:SetDBConnection()");

            try
            {
                // Credentials and TLS flag for one connection index go straight to the document.
                this.reportDocument.SetDBConnection(connIndex, serverName, database, userName, password, useTrust, tlsEnabled);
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
                // Same document call as HasAnotherDBConnection, with the flag false instead of
                // true.
                return this.reportDocument.IsMultiConnection(false);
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
                // Same document call as HasAnotherDBServer, with the flag true.
                return this.reportDocument.IsMultiConnection(true);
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
                // Forwards to the document, which applies these credentials for the IMCE path.
                this.reportDocument.SetIMCELoginInfo(serverName, database, dbUser, dbPassword, userTrust, tlsEnabled);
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
                // The result comes from the document's inspection of the loaded report.
                return this.reportDocument.IsIMCEBasedReport();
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
                // The result comes from the document's inspection of the loaded report.
                return this.reportDocument.IsHDBODBCBasedReport();
            }
            finally
            {
                Logger.LogInfo("-CRReport:IsHDBODBCBasedReport()");
            }
        }

        void ICRReport.SetSchemaForParam(long index)
        {
            Logger.LogInfo("+CRReport:SetSchemaForParam()");

            try
            {
                // The index is a long, as in the interface, and is passed to the document
                // unchanged.
                this.reportDocument.SetSchemaForParam(index);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetSchemaForParam()");
            }
        }

        void ICRReport.AddSubreportSchemaRelation(string subName, string dbSchema)
        {
            Logger.LogInfo("+CRReport:AddSubreportSchemaRelation()");

            try
            {
                // Records, in the document, the schema to use for the named subreport.
                this.reportDocument.AddSubreportSchemaRelation(subName, dbSchema);
            }
            finally
            {
                Logger.LogInfo("-CRReport:AddSubreportSchemaRelation()");
            }
        }

        void ICRReport.SetPackageForParam(long index)
        {
            Logger.LogInfo("+CRReport:SetPackageForParam()");

            try
            {
                // The index is passed through as a long, the same as in SetSchemaForParam.
                this.reportDocument.SetPackageForParam(index);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetPackageForParam()");
            }
        }
        #endregion

        string ICRReport.GetPldXMLFilePath()
        {
            Logger.LogInfo("+CRReport:GetPldXMLFilePath()");

            try
            {
                // Returns the same temporary file path that PldEnd writes the collected PLD data
                // to.
                return this.reportDocument.TempFileManager.GetPldXmlFile();
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetPldXMLFilePath()");
            }
        }

        ILinkButtonInfo ICRReport.GetLinkButtonInfo()
        {
            Logger.LogInfo("+CRReport:GetLinkButtonInfo()");

            try
            {
                // Reading this creates the viewer if none exists yet; the link details come from
                // the viewer.
                return this.ReportViewer.GetLinkButtonInfo();
            }
            finally
            {
                Logger.LogInfo("-CRReport:GetLinkButtonInfo()");
            }
        }
        #endregion

        #region Report Designer

        void ICRReport.SetXMLFilePath(string xmlFilePath, bool bSetOnly)
        {
            Logger.LogInfo("+CRReport:SetXMLFilePath()");

            try
            {
                // Both the path and the bSetOnly flag go unchanged to the document, which decides
                // how to use them.
                this.reportDocument.SetXMLFilePath(xmlFilePath, bSetOnly);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetXMLFilePath()");
            }
        }
        #endregion

        #region For PLD
        IRdoc ICRReport.PldGetReportHeader()
        {
            Logger.LogInfo("+CRReport:PldGetReportHeader()");

            try
            {
                // Answers come from the proxy, which read the document during Load, so calling
                // this before Load gives whatever the empty proxy holds.
                return pldReportProxy.GetReportHeader();
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldGetReportHeader()");
            }
        }

        int ICRReport.PldGetItemCount()
        {
            Logger.LogInfo("+CRReport:PldGetItemCount()");
            int resultVal = 0;

            try
            {
                // The count is logged on exit; if the proxy throws, the logged value stays 0.
                resultVal = pldReportProxy.GetItemCount();
                return resultVal;
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldGetItemCount(), result={0}", resultVal);
            }
        }

        IRitm ICRReport.PldGetItem(int zeroBasedIndex)
        {
            Logger.LogInfo("+CRReport:PldGetItem(index={0})", zeroBasedIndex);

            try
            {
                // The index is zero-based and passed unchanged to the proxy.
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
            bool checkValue = false;
            try
            {
                // The result comes from the proxy, not from the Crystal document.
                checkValue = pldReportProxy.IsContainPldDataSource();
                return checkValue;
            }
            finally
            {
                Logger.LogInfo("-CRReport:IsContainPldDataSource(), result={0}", checkValue);
            }
        }


        /// <summary>
        ///  I. Production API of the PLD with a traversal of the data at runtime
        /// </summary>
        void ICRReport.PldStart()
        {
            // The PLD calls are forwarded in the order the caller makes them; this class does not
            // check their sequence.
            Logger.LogInfo("+CRReport:PldStart()");
            try
            {
                pldReportProxy.ReportStart();
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldStart()");
            }
        }

        void ICRReport.PldLineStart(int section, int sectionSlave, int page)
        {
            // Section, slave section and page number go to the proxy unchanged.
            Logger.LogInfo("+CRReport:PldLineStart(section={0}, sectionSlave={1}, page={2})", section, sectionSlave, page);
            try
            {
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
                // Forwards to the proxy with no state kept in this class.
                pldReportProxy.ReportLineEnd();
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldLineEnd()");
            }
        }

        void ICRReport.PldLineData(int applId, string itemData, long dateTime, long value, string symbol, int format)
        {
            // Every field, including itemData, is written to the info log on each call, so this
            // runs once per data item.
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
            // The proxy finishes first and then exports to the document's temporary PLD XML path;
            // if ReportEnd throws, nothing is written.
            Logger.LogInfo("+CRReport:PldEnd()");
            try
            {
                pldReportProxy.ReportEnd();
                pldReportProxy.ExportToXML(reportDocument.TempFileManager.GetPldXmlFile());
            }
            finally
            {
                Logger.LogInfo("-CRReport:PldEnd()");
            }
        }
        #endregion

        #region Events call back from CR

        void ICRReport.SetPreviewFinishedEvent(IntPtr address, IntPtr userData)
        {
            Logger.LogInfo("+CRReport:SetPreviewFinishedEvent()");
            try
            {
                // The native callback address and user data are registered with the viewer under a
                // fixed event name, which must match the name the viewer dispatches; the viewer is
                // created if needed.
                this.ReportViewer.SetEvent("PreviewFinished", address, userData);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetPreviewFinishedEvent()");
            }
        }

        void ICRReport.SetLinkButtonEvent(IntPtr address, IntPtr userData)
        {
            Logger.LogInfo("+CRReport:SetLinkButtonEvent()");
            try
            {
                // Same registration as the preview event, under the LinkButton name.
                this.ReportViewer.SetEvent("LinkButton", address, userData);
            }
            finally
            {
                Logger.LogInfo("-CRReport:SetLinkButtonEvent()");
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Runs the document setup and layout application once per instance. Layout parameters are
        /// applied when the layout says it is a layout, or when the document has both a schema
        /// parameter and an XML data source. Within that branch, the master layout is applied only
        /// when InitializeDocument returned true, while document parameters are applied in either
        /// case. Example: no layout but both a schema parameter and XML data present, and
        /// InitializeDocument returns false; only ApplyDocumentParams runs.
        /// </summary>
        private void Initialize()
        {
            // The early return skips even the entry log, so repeated export, print and preview
            // calls do no further work here.
            if (this.bInitialized)
            {
                return;
            }

            Logger.LogInfo("+CRReport::Initialize()");

            try
            {
                bool bIsB1Rpt = this.reportDocument.InitializeDocument();

                if (this.documentLayout.IsLayout
                    || (this.reportDocument.IsContainSchemaParameter()
                        && this.reportDocument.IsContainXMLDataSource()))
                {
                    if (bIsB1Rpt)
                    {
                        this.reportDocument.ApplyMasterLayout(this.documentLayout);
                    }
                    this.documentLayout.ApplyDocumentParams(this.reportDocument);
                }

                // Set last, so a failure above leaves the instance uninitialized and the next call
                // retries.
                bInitialized = true;
            }
            finally
            {
            	Logger.LogInfo("-CRReport::Initialize()");
            }
        }

        /// <summary>
        /// Creates the viewer through the factory on first access and returns the same instance
        /// afterwards. Close does not clear it, so after Close this still returns the closed
        /// viewer.
        /// </summary>
        private IB1CrystalReportsViewer ReportViewer
        {
            get
            {
                Logger.LogInfo("+CRReport::GetReportViewer");

                try
                {
                    if (this.reportViewer == null)
                    {
                        this.reportViewer = this.factory.CreateReportViewer();
                    }

                    return this.reportViewer;
                }
                finally
                {
                    Logger.LogInfo("-CRReport::GetReportViewer");
                }
            }
        }
	}
}
