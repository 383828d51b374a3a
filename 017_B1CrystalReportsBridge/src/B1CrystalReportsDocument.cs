/*
 * Wraps one Crystal Reports ReportDocument for a single report run. It loads the file, reusing an
 * already opened document from a process-wide cache keyed by the report code embedded in temp file
 * names. It binds database and XML data sources, fills parameters, and then exports, prints or
 * saves the result. Login details are collected first through SetLoginInfo, SetIMCELoginInfo,
 * SetDBConnection and SetXMLFilePath, and InitializeDocument pushes them into every connection of
 * the main report and its subreports at most once per instance. Static helpers turn caller print
 * settings into System.Drawing printer settings and decide whether the report must be reformatted
 * for the chosen paper.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Xml;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportAppServer.ClientDoc;
using CrystalDecisions.ReportAppServer.Controllers;
using CrystalDecisions.ReportAppServer.ReportDefModel;
using CrystalDecisions.Shared;
using B1CrystalReportsBridge.PLD;
using System.Threading;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Reflection;
using CrystalDecisions.ReportAppServer;

namespace B1CrystalReportsBridge
{
    using Exception = System.Exception;

    #region class B1CrystalReportsDocument

    internal class B1CrystalReportsDocument
    {
        /// <summary>
        /// Set true once LoadXmlDataSourceNames has built m_XmlDataSourceNames_csList. Load clears
        /// it, so the list is rebuilt for a newly loaded file instead of describing the previous
        /// one.
        /// </summary>
        private bool m_XmlDataSourceNames_loaded = false;
        private string m_XmlDataSourceNames_csList;

        /// <summary>
        /// Prefix the loaded ReportDocument shows in FileName. Load compares a cached document's
        /// FileName with this prefix plus the requested path to detect that a different file now
        /// sits behind the same report code.
        /// </summary>
        private const string STR_CR_FILEPATH_START = "rassdk://";
        /// <summary>
        /// Parameter-name fragment that IsHANAMultiSchemaReport looks for, compared in upper case
        /// on both sides.
        /// </summary>
        private const string STR_HDB_MULTICOMPANY_PARAM_SUFFIX = "@MultiCompany";
        /// <summary>
        /// Key in subReportSchemaInfoDic that SetSchemaForParam and SetPackageForParam fall back to
        /// when no subreport link matches a parameter.
        /// </summary>
        private const string STR_HDB_DEFAULT_MAIN_REPORT = "[Default_Main_Report]";

        /// <summary>
        /// Cache of opened documents keyed by report code and shared by every instance in the
        /// process. Documents stored here stay open after Close, so a later Load of the same code
        /// can reuse them without reading the file again.
        /// </summary>
        private static Dictionary<string, ReportDocument> openedReportDic = new Dictionary<string, ReportDocument>();
        /// <summary>
        /// The document every instance method works on. Load may swap it for the cached one, and
        /// Close sets it to null, so Close must be the last call on an instance.
        /// </summary>
        private ReportDocument rptDocument = new ReportDocument();
        /// <summary>
        /// Extra connection logins added by SetDBConnection, keyed by the caller's zero-based
        /// connection index. Any entry here forces the multi-source path in InitConnectionInfo.
        /// </summary>
        private Dictionary<int, DBLogonInfo> logOnInfoDic = new Dictionary<int, DBLogonInfo>();
        /// <summary>
        /// Index given to the main login in SetLoginInfo; logins from SetDBConnection get connIndex
        /// + 1, so they start at 1 and never clash with it.
        /// </summary>
        private const int INT_MAIN = 0;
        /// <summary>
        /// Main login filled by SetLoginInfo or SetIMCELoginInfo. InitConnectionInfo may replace
        /// its driver name before the connections are updated, and ApplyMasterLayout reads its
        /// company name and driver.
        /// </summary>
        private DBLogonInfo dbLogonInfo;
        /// <summary>
        /// Schema per subreport name, filled by AddSubreportSchemaRelation and read by
        /// SetSchemaForParam and SetPackageForParam. The first value registered for a name is the
        /// one kept.
        /// </summary>
        private Dictionary<string, string> subReportSchemaInfoDic = new Dictionary<string, string>();
        /// <summary>
        /// File bound by ApplyDataSource to XML tables that are not PLD tables; set by
        /// SetXMLFilePath.
        /// </summary>
        private string xmlFilePath = string.Empty;        //xml file path
        private TempFileManager tempFileMgr = new TempFileManager();
        /// <summary>
        /// Result of the last IsIMCEBasedReport call. SetIMCELoginInfo does nothing unless it is
        /// true, so that check must run before it.
        /// </summary>
        private bool isIMCEBased = false;
        /// <summary>
        /// True when rptDocument lives in openedReportDic; Close then leaves the document open for
        /// the next user of the same report code.
        /// </summary>
        private bool bCached = false;
        /// <summary>
        /// Set by InitializeDocument so connections are bound at most once. Close clears it only
        /// when it actually closes the document.
        /// </summary>
        private bool bInitialized = false;

        public B1CrystalReportsDocument()
        {
            Logger.LogInfo("+/-B1CrystalReportsDocument::B1CrystalReportsDocument() ctor.");
        }

        public void Load(string fileName)
        {

            Logger.LogInfo("+Start B1CrystalReportsDocument::Load(fileName={0})", fileName);

            try
            {
                try
                {
                    string reportCode = GetReportCode(fileName);

                    // Example: for a temp file named C:\T\INV01 {7}.rpt GetReportCode returns
                    // "INV01" and caching applies; an empty code, or the code "Temp", loads the
                    // file uncached.
                    bool bNeedCache = !String.IsNullOrEmpty(reportCode) && reportCode != "Temp";
                    Logger.LogInfo("Report file code={0}", reportCode);

                    if (bNeedCache)
                    {
                        // Here bCached first means only that the code is present; it is cleared
                        // below if the cached entry points at another file.
                        bCached = openedReportDic.ContainsKey(reportCode);


                        if (bCached)
                        {
                            Logger.LogInfo("This report is cached.");
                            rptDocument = openedReportDic[reportCode];
                            // A different path under the same code means the cached document is
                            // stale, so it is closed and dropped and the next block reloads it
                            // under the same code.
                            if (rptDocument.FileName != String.Format("{0}{1}", STR_CR_FILEPATH_START, fileName))
                            {
                                Logger.LogInfo("The file is changed, then need reopen");
                                openedReportDic.Remove(reportCode);
                                rptDocument.Close();
                                bCached = false;
                            }
                        }

                        if (! bCached)
                        {
                            Logger.LogInfo("This report is not cached.");
                            // The object loaded here is the same one stored in the cache, so later
                            // instances sharing this code work on this ReportDocument.
                            rptDocument.Load(fileName);
                            openedReportDic.Add(reportCode, rptDocument);
                            bCached = true;
                        }
                    }
                    else
                    {
                        Logger.LogInfo("Not a valid report code, load the file directly");
                        rptDocument.Load(fileName);
                        bCached = false;
                    }

                    // Refresh makes the report fetch its data again on the next run instead of
                    // showing the records saved in the file.
                    if (rptDocument.HasSavedData)
                    {
                        Logger.LogInfo("report has saved data, represh it now");
                        rptDocument.Refresh();
                        Logger.LogInfo("refresh complete");
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException("Failed in B1CrystalReportsDocument::Load()", ex);
                    // Callers see only the code "@5"; the original exception and its message go to
                    // the log.
                    throw new Exception("@5");
                }


                //Check if loaded
                if (!rptDocument.IsLoaded)
                {
                    Logger.LogError("Failed in B1CrystalReportsDocument::Load()");
                    throw new Exception("@5");
                }


                // The XML data source name list belongs to the previous document, so it is marked
                // stale and rebuilt on the next request.
                m_XmlDataSourceNames_loaded = false;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::Load()");
            }
        }

        /// <summary>
        /// Releases the instance. The document is closed only if it was initialized and is not
        /// cached; cached documents stay open for reuse through openedReportDic. The temp file
        /// manager is closed in every case.
        /// </summary>
        public void Close()
        {
            Logger.LogInfo("+B1CrystalReportsDocument::Close()");
            try
            {
                if (rptDocument != null)
                {
                    if (bInitialized && !bCached)
                    {
                        Logger.LogInfo("close the document");
                        rptDocument.Close();
                        bInitialized = false;
                    }
                    else
                    {
                        Logger.LogInfo("Won't close the doc due to bInit={0}, bCached={1}", bInitialized, bCached);
                    }
                    // From here RptDoc returns null and GetReportPrinterSettings returns null;
                    // methods that use rptDocument directly need a document, so nothing else
                    // should run after Close.
                    rptDocument = null;
                }

                if (tempFileMgr != null)
                {
                    tempFileMgr.Close();
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::Close()");
            }
        }

        #region InitializeDocument

        /// <summary>
        /// Binds all connections through InitConnectionInfo on the first call and returns true;
        /// later calls return false and do nothing. Login details and the XML file path must
        /// already be set, because they are read here.
        /// </summary>
        public bool InitializeDocument()
        {
            Logger.LogPerf("+B1CrystalReportsDocument::InitializeDocument()");

            if (bInitialized)
                return false;

            InitConnectionInfo();

            bInitialized = true;

            Logger.LogPerf("-B1CrystalReportsDocument::InitializeDocument()");

            return true;
        }

        /// <summary>
        /// Returns true as soon as any table of the main report or a subreport has a connection
        /// that B1CrystalReportsSource.GetTypeFromAttribute types as XML; a report with no tables
        /// gives false.
        /// </summary>
        public bool IsContainXMLDataSource()
        {
            Logger.LogInfo("+B1CrystalReportsDocument::IsContainXMLDataSource()");
            bool res = false;
            try
            {
                // AllTables builds a fresh list covering the main report and its subreports on
                // each access.
                foreach (var rptDocTable in AllTables)
                {
                    var table = rptDocTable.Value;
                    if (B1CrystalReportsSourceType.B1CR_XML == B1CrystalReportsSource.GetTypeFromAttribute(table.LogOnInfo.ConnectionInfo.Attributes))
                    {
                        res = true;
                        break;
                    }
                }
                return res;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::IsContainXMLDataSource(), result={0}", res);
            }
        }

        /// <summary>
        /// Checks only main-report parameters and returns true if one is named exactly "Schema@" or
        /// "Package@"; the comparison is case-sensitive.
        /// </summary>
        public bool IsContainSchemaParameter()
        {
            Logger.LogInfo("+B1CrystalReportsDocument::IsContainSchemaParameter()");
            try
            {
                bool res = false;
                foreach (ParameterFieldDefinition param in rptDocument.DataDefinition.ParameterFields)
                {
                    // Subreport parameters carry their subreport's name in ReportName, main-report
                    // parameters have it empty.
                    if (!string.IsNullOrEmpty(param.ReportName))
                    // It is a subreport's parameter
                    {
                        continue;
                    }

                    string field_name = param.ParameterFieldName;

                    if (field_name == "Schema@" || field_name == "Package@")
                    {
                        res = true;
                        break;
                    }
                }
                return res;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::IsContainSchemaParameter()");
            }
        }
        #endregion InitializeDocument

        /// <summary>
        /// Builds a comma-separated list of the locations of XML tables whose location starts with
        /// "B1_CR_", in AllTables order, and marks it loaded. Example: XML tables at "B1_CR_A",
        /// "X1" and "B1_CR_B" give "B1_CR_A,B1_CR_B"; with no such table the list is an empty
        /// string. Non-XML tables are never included whatever their location.
        /// </summary>
        private void LoadXmlDataSourceNames()
        {
            Logger.LogInfo("B1CrystalReportsDocument::LoadXmlDataSourceNames()");


            bool bFirst = true;
            StringBuilder res = new StringBuilder();
            try
            {
                foreach(var rptDocTable in AllTables)
                {
                    var table = rptDocTable.Value;
                    if (B1CrystalReportsSourceType.B1CR_XML == B1CrystalReportsSource.GetTypeFromAttribute(table.LogOnInfo.ConnectionInfo.Attributes))
                    {
                        string loc = table.Location;
                        if (!loc.StartsWith("B1_CR_")) { continue; }
                        // bFirst keeps a comma from appearing before the first name.
                        if (!bFirst) { res.Append(','); }
                        res.Append(loc);
                        bFirst = false;
                    }
                }
                m_XmlDataSourceNames_csList = res.ToString();
                m_XmlDataSourceNames_loaded = true;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::Get1stXMLDataSourceName(), result={0}", res.ToString());
            }
        }

        /// <summary>
        /// Returns the stored list, building it only on the first request after each Load.
        /// </summary>
        public string GetB1_CR_XmlDataSourceNames()
        {
            Logger.LogInfo("+B1CrystalReportsDocument::GetB1_CR_XmlDataSourceNames()");
            try
            {
                if (! m_XmlDataSourceNames_loaded)
                {
                    LoadXmlDataSourceNames();
                }
                return m_XmlDataSourceNames_csList;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::GetB1_CR_XmlDataSourceNames()");
            }
        }

        #region Insert Background Picture
        /// <summary>
        /// Adds picFilePath as a centred underlay picture in a new page-header section and, unless
        /// a named mutex exists, in a new report-header section as well. Underlay sections print
        /// beneath the sections that follow, so the picture works as a page background.
        /// </summary>
        public void InsertBackgroundPicture(string picFilePath)
        {
            Logger.LogInfo("+B1CrystalReportsDocument::InsertBackgroundPicture()");
            try
            {
                bool ret = true;
                try
                {
                    // Mutex.OpenExisting throws when no mutex of that name exists, which the empty
                    // catch absorbs and leaves ret true. If the mutex exists, ret becomes false,
                    // only the page-header picture is added and it gets no first-page suppression
                    // formula.
                    Mutex mut = Mutex.OpenExisting("specialInsertBackGround");
                    ret = (mut == null);
                }
                catch (Exception)
                { }
                finally
                {
                    Logger.LogInfo(string.Format("mutex is null ? {0}", ret));
                }

                // Page content width and height size the new sections and centre the picture.
                int pW = rptDocument.PrintOptions.PageContentWidth;
                int pH = rptDocument.PrintOptions.PageContentHeight;

                ISCDReportClientDocument client_document = rptDocument.ReportClientDocument;

                //Add picture into Page header area.
                CrystalDecisions.ReportAppServer.ReportDefModel.Section pageHeaderSection = new CrystalDecisions.ReportAppServer.ReportDefModel.Section();
                pageHeaderSection.Name = "B1_Background_PIC_PH";
                pageHeaderSection.Kind = CrystalDecisions.ReportAppServer.ReportDefModel.CrAreaSectionKindEnum.crAreaSectionKindPageHeader;
                pageHeaderSection.Width = pW;
                pageHeaderSection.Format.EnableUnderlaySection = true;

                ISCRArea rptHeaderArea = client_document.ReportDefController.ReportDefinition.ReportHeaderArea;
                ISCRArea pageHeaderArea = client_document.ReportDefController.ReportDefinition.PageHeaderArea;
 
                // When the report header is visible, the page-header copy is suppressed on page 1
                // because the report-header copy added below already covers that page, so the
                // first page shows one picture, not two.
                if (ret)
                {
                    if (!rptHeaderArea.Format.EnableHideForDrillDown && !rptHeaderArea.Format.EnableSuppress)
                    {
                        string condFomula = "PageNumber = 1";
                        pageHeaderSection.Format
                            .ConditionFormulas[CrSectionAreaFormatConditionFormulaTypeEnum.crSectionAreaConditionFormulaTypeEnableSuppress]
                            .Text = condFomula;
                    }
                }
                // Inserting at index 0 puts the new section first in the area, which is why
                // Sections[0].ReportObjects[0] below is the picture just imported.
                client_document.ReportDefController.ReportSectionController.Add(pageHeaderSection, pageHeaderArea, 0);

                client_document.ReportDefController.ReportObjectController.ImportPicture(picFilePath, pageHeaderSection, 0, 0);

                ISCRReportObject picObject = pageHeaderArea.Sections[0].ReportObjects[0];
                // The position is set on a clone and applied through Modify, which replaces
                // picObject with newPicObject in the report definition.
                ISCRReportObject newPicObject = picObject.Clone(true);

                // Example: pW = 10000 and a picture width of 4000 give Left = 3000; a picture
                // wider than the page gives a negative offset. Top uses the page content height,
                // so the picture is centred on the page, not inside the section.
                newPicObject.Left = (pW - newPicObject.Width) / 2;
                newPicObject.Top = (pH - newPicObject.Height) / 2;

                client_document.ReportDefController.ReportObjectController.Modify(picObject, newPicObject);

                if (ret)
                {
                    // Same visibility test as above: no report-header copy is added when the
                    // report header is suppressed or hidden for drill-down.
                    if (!rptHeaderArea.Format.EnableHideForDrillDown && !rptHeaderArea.Format.EnableSuppress)
                    {
                        //Add picture into Report header area.
                        CrystalDecisions.ReportAppServer.ReportDefModel.Section rptHeaderSection = new CrystalDecisions.ReportAppServer.ReportDefModel.Section();
                        rptHeaderSection.Name = "B1_Background_PIC_RH";
                        rptHeaderSection.Kind = CrystalDecisions.ReportAppServer.ReportDefModel.CrAreaSectionKindEnum.crAreaSectionKindReportHeader;
                        rptHeaderSection.Format.EnableUnderlaySection = true;
                        rptHeaderSection.Width = pW;

                        client_document.ReportDefController.ReportSectionController.Add(rptHeaderSection, rptHeaderArea, 0);

                        client_document.ReportDefController.ReportObjectController.ImportPicture(picFilePath, rptHeaderSection, 0, 0);

                        picObject = rptHeaderArea.Sections[0].ReportObjects[0];
                        newPicObject = picObject.Clone(true);

                        newPicObject.Left = (pW - newPicObject.Width) / 2;
                        newPicObject.Top = (pH - newPicObject.Height) / 2;

                        client_document.ReportDefController.ReportObjectController.Modify(picObject, newPicObject);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::InsertBackgroundPicture()");
            }
        }
        #endregion Insert Background Picture

        #region SaveAs

        /// <summary>
        /// Saves to fileName, keeping saved data only when the document already has some.
        /// </summary>
        public void SaveAs(string fileName)
        {
            Logger.LogInfo("+B1CrystalReportsDocument::SaveAs()");

            try
            {
                rptDocument.SaveAs(fileName, rptDocument.HasSavedData);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::SaveAs()");
            }
        }

        #endregion SaveAs

        #region SetReportTitle

        /// <summary>
        /// Writes reportName into the summary info and saves the document to rptFileName; the
        /// in-memory document keeps the new title, which ReportTitle then returns.
        /// </summary>
        public void SetReportTitle(string rptFileName, string reportName)
        {
            Logger.LogInfo("+B1CrystalReportsDocument::SetReportTitle()");
            try
            {
                rptDocument.SummaryInfo.ReportTitle = reportName;
                rptDocument.SaveAs(rptFileName);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::SetReportTitle()");
            }
        }

        #endregion SetReportTitle

        #region SendToPrinter

        public static void SendToPrinter(ReportDocument rptDocument, PrinterSettings printerSettings)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:SendToPrinter()");
            try
            {
                if (!printerSettings.IsValid)
                    throw new Exception("@6");

                try
                {
                    //check if auto-size is needed
                    bool bNeedToReformat = IsReformatReportNeeded(rptDocument, printerSettings.DefaultPageSettings);

                    //if auto-size is needed, then use printer's margin setting to set the report's margin.
                    if (bNeedToReformat)
                    {
                        // The same divisor is used for all four margins. Example: 720 twips / 14.4 =
                        // 50. The printer's own margins are replaced only when the report is
                        // reformatted.
                        printerSettings.DefaultPageSettings.Margins.Left = (int)Math.Round(rptDocument.PrintOptions.PageMargins.leftMargin / 14.4);      //crystal report's margin unit is twips; GDI+'s unit is hundredth of inch

                        printerSettings.DefaultPageSettings.Margins.Top = (int)Math.Round(rptDocument.PrintOptions.PageMargins.topMargin / 14.4);
                        printerSettings.DefaultPageSettings.Margins.Right = (int)Math.Round(rptDocument.PrintOptions.PageMargins.rightMargin / 14.4);
                        printerSettings.DefaultPageSettings.Margins.Bottom = (int)Math.Round(rptDocument.PrintOptions.PageMargins.bottomMargin / 14.4);
                    }

                    Logger.LogInfo("Call ReportDocument's PrintToPrinter()");
                    // The third argument tells the engine whether to reformat the report to the
                    // page settings passed here, so margins set above take effect only together
                    // with a reformat.
                    rptDocument.PrintToPrinter(printerSettings, printerSettings.DefaultPageSettings, bNeedToReformat);
                }
                catch (Exception ex)
                {
                    if (ex is FormattingException || ex is System.ComponentModel.Win32Exception)
                    {
                        Logger.LogException("B1CrystalReportsDocument:SendToPrinter() Error", ex);
                        throw new Exception("@6");
                    }
                    else
                    {
                        Logger.LogException("B1CrystalReportsDocument:SendToPrinter() Error", ex);
                        throw new Exception("@7");
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SendToPrinter()");
            }
        }

        #endregion//SendToPrinter

        /// <summary>
        /// Copies caller print settings into osPrinterSettings: printer name, copies, page range,
        /// collation, duplex, orientation, colour, paper size, resolution and paper source. Codes
        /// outside the System.Drawing enums fall back to defaults, and paper size, resolution and
        /// source change only when the request differs from the current value or is positive, so
        /// the printer's defaults stay in place otherwise.
        /// </summary>
        public static void SetPrinterInfo(PrinterSettings osPrinterSettings, int fromPage, int toPage, string printerName, IPrintSettings settings)
        {
            Logger.LogInfo("+B1CrystalReportsDocument::SetPrinterInfo()");

            // The full settings dump runs only at Normal log level or above.
            if (Logger.CurrentLogLevel >= LogLevel.Normal)
            {
                Logger.LogInfo("==>Printer Name={0}", printerName);
                Logger.LogInfo("==>Print Range: {0} to {1}", fromPage, toPage);
                Logger.LogInfo("==>IPrintSettings:NumOfCopy={0}", settings.NumOfCopy);
                Logger.LogInfo("==>IPrintSettings:FirstPagePrinter={0}", settings.FirstPagePrinter);
                Logger.LogInfo("==>IPrintSettings:Printer={0}", settings.Printer);
                Logger.LogInfo("==>IPrintSettings:RangeFirstPage={0}", settings.RangeFirstPage);
                Logger.LogInfo("==>IPrintSettings:RangeLastPage={0}", settings.RangeLastPage);
                Logger.LogInfo("==>IPrintSettings:Landscape={0}", settings.Landscape);
                Logger.LogInfo("==>IPrintSettings:Collate={0}", settings.Collate);
                Logger.LogInfo("==>IPrintSettings:Duplex={0}", settings.Duplex);
                Logger.LogInfo("==>IPrintSettings:PrintInColor={0}", settings.PrintInColor);
                Logger.LogInfo("==>IPrintSettings:PaperSize={0}", settings.PaperSize);
                Logger.LogInfo("==>IPrintSettings:PaperWidth={0}", settings.PaperWidth);
                Logger.LogInfo("==>IPrintSettings:PaperHeight={0}", settings.PaperHeight);
                Logger.LogInfo("==>IPrintSettings:PrinterResolutionX={0}", settings.PrinterResolutionX);
                Logger.LogInfo("==>IPrintSettings:PrinterResolutionY={0}", settings.PrinterResolutionY);
                Logger.LogInfo("==>IPrintSettings:PaperSource={0}", settings.PaperSource);
                Logger.LogInfo("==>IPrintSettings:PrinterPaperName={0}", settings.PrinterPaperName);
            }

            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 1");

            osPrinterSettings.PrinterName = printerName;
            Logger.LogInfo("Is Printer {0} valid={1}", printerName, osPrinterSettings.IsValid);
            // NumOfCopy is narrowed to short, the type of PrinterSettings.Copies.
            osPrinterSettings.Copies = (short)settings.NumOfCopy;
            osPrinterSettings.FromPage = fromPage;
            osPrinterSettings.ToPage = toPage;
            // SomePages is set in every case, so fromPage and toPage always limit the output;
            // callers wanting every page must pass the full range.
            osPrinterSettings.PrintRange = PrintRange.SomePages;
            osPrinterSettings.Collate = settings.Collate;

            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 2");

            // Duplex codes not defined in System.Drawing.Printing.Duplex fall back to Simplex; for
            // example, a code of 9 prints one-sided.
            if (Enum.IsDefined(typeof(Duplex), (int)settings.Duplex))
            {
                osPrinterSettings.Duplex = (Duplex)Enum.ToObject(typeof(Duplex), settings.Duplex);
            }
            else
            {
                osPrinterSettings.Duplex = Duplex.Simplex;
            }

            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 3");

            osPrinterSettings.DefaultPageSettings.Landscape = settings.Landscape;
            osPrinterSettings.DefaultPageSettings.Color = settings.PrintInColor;

            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 4");
            PageSettings pageSettings = osPrinterSettings.DefaultPageSettings;
            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 4.1");
            System.Drawing.Printing.PaperSize dptPaperSize = pageSettings.PaperSize;

            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 4.2");
            if (Logger.CurrentLogLevel >= LogLevel.Normal)
            {
                Logger.LogInfo("==>Default Paper Size.PaperName={0}", dptPaperSize.PaperName);
                Logger.LogInfo("==>Default Paper Size.RawKind={0}", dptPaperSize.RawKind);
                Logger.LogInfo("==>Default Paper Size.Kind={0}", dptPaperSize.Kind);
                Logger.LogInfo("==>Default Paper Size.Height={0}", dptPaperSize.Height);
                Logger.LogInfo("==>Default Paper Size.Width={0}", dptPaperSize.Width);
                Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 4.5");
            }

            // The paper changes only when a positive paper code differs from the default paper's
            // RawKind; zero or a negative code keeps the printer default.
            if (dptPaperSize.RawKind != settings.PaperSize && settings.PaperSize > 0)
            {
                Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 5");
                bool bFound = false;
                PrinterSettings.PaperSizeCollection sizes = osPrinterSettings.PaperSizes;
                foreach (System.Drawing.Printing.PaperSize size in sizes)
                {
                    string name = size.PaperName;
                    Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 5.8:Checking {0}.!", name);
                    // Matching is by exact paper name, not by code, and the first size with that
                    // name wins.
                    if (settings.PrinterPaperName == name)
                    {
                        Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 6--found paper" + name);
                        bFound = true;
                        Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 7");
                        pageSettings.PaperSize = size;
                        break;
                    }
                }
                Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 8");
                // With no name match, a new PaperSize carries the requested code and name; width
                // and height are copied only if either is non-zero, otherwise the new size keeps
                // the values of the parameterless constructor.
                if (!bFound)  //printer does not contain the paper be set
                {
                    Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 9:No match found!");
                    System.Drawing.Printing.PaperSize dceSize = new System.Drawing.Printing.PaperSize();
                    dceSize.RawKind = settings.PaperSize;
                    dceSize.PaperName = settings.PrinterPaperName;
                    if (settings.PaperHeight != 0 || 0 != settings.PaperWidth)
                    {
                        dceSize.Width = settings.PaperWidth;
                        dceSize.Height = settings.PaperHeight;
                    }
                    pageSettings.PaperSize = dceSize;
                    Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 10");
                }
            }

            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 11");
            PrinterResolution pr = new PrinterResolution();
            // A positive X resolution means explicit DPI with Kind Custom. Otherwise X is read as
            // a PrinterResolutionKind code: -4 gives High, 0 gives Custom, and an undefined value
            // such as -9 falls back to Low.
            if (settings.PrinterResolutionX > 0)
            {
                pr.Kind = PrinterResolutionKind.Custom;
                pr.X = settings.PrinterResolutionX;
                pr.Y = settings.PrinterResolutionY;
            }
            else
            {
                if (Enum.IsDefined(typeof(PrinterResolutionKind), (int)settings.PrinterResolutionX))
                {
                    pr.Kind = (PrinterResolutionKind)Enum.ToObject(typeof(PrinterResolutionKind), settings.PrinterResolutionX);
                }
                else
                {
                    pr.Kind = PrinterResolutionKind.Low;
                }
            }

            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 12");
            // Only a different kind replaces the current resolution; an equal kind leaves the
            // printer's existing resolution values.
            if (pr.Kind != pageSettings.PrinterResolution.Kind)
                pageSettings.PrinterResolution = pr;

            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 13");
            System.Drawing.Printing.PaperSource ps = new System.Drawing.Printing.PaperSource();
            ps.RawKind = settings.PaperSource;
            // Paper source codes of zero or below keep the printer's default source.
            if (ps.RawKind > 0)
                pageSettings.PaperSource = ps;

            Logger.LogInfo("-B1CrystalReportsDocument::SetPrinterInfo()");
        }

        /// <summary>
        /// Removes every picture object whose hyperlink text contains "$b1$"; pictures with no
        /// hyperlink or another link stay in the report.
        /// </summary>
        public void RemoveLinkButton()
        {
            Logger.LogInfo("+B1CrystalReportsDocument:RemoveLinkButton()");
            try
            {
                ISCDReportClientDocument client_document = rptDocument.ReportClientDocument;
                ReportObjectController objControl = client_document.ReportDefController.ReportObjectController;
                foreach (CrystalDecisions.ReportAppServer.ReportDefModel.ReportObject obj in objControl.GetReportObjectsByKind(CrReportObjectKindEnum.crReportObjectKindPicture))
                {
                    string hyperLink = obj.Format.HyperlinkText;
                    Logger.LogInfo("Detected Hyper Link {0}", hyperLink);
                    // HyperlinkText can be null, hence the check before IndexOf.
                    if (hyperLink != null && hyperLink.IndexOf("$b1$") > -1)
                    {
                        client_document.ReportDefController.ReportObjectController.Remove(obj);
                    }

                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:RemoveLinkButton()");
            }
        }



        /// <summary>
        /// Redirects supported database tables of the main report and subreports to the locations
        /// documentLayout gives. Each table's short location is passed to GetTargetTableLocation;
        /// an empty answer keeps the short location, and tables whose target equals the current
        /// location or is "Command" are left alone. How the new location is written depends on
        /// whether the main login uses the proxy driver.
        /// </summary>
        public void ApplyMasterLayout(IDocumentLayout documentLayout)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:ApplyMasterLayout()");
            try
            {
                foreach (var rptDocTable in AllTables)
                {
                    Table table = rptDocTable.Value;

                    B1CrystalReportsSourceType sourceType = B1CrystalReportsSource.GetTypeFromAttribute(table.LogOnInfo.ConnectionInfo.Attributes);
                    if (!Utilities.IsSupportedDBDataBase(sourceType))
                    {
                        continue;
                    }

                    string tableName = table.Name;
                    string loc = table.Location;
                    // Locations longer than five characters are cut to the text after the last
                    // dot; example: "DB.dbo.TBL1" becomes "TBL1", while "A.B" is short enough to
                    // be kept whole.
                    if (loc.Length > 5)
                    {
                        loc = loc.Substring(loc.LastIndexOf(".") + 1);
                    }
                    string newTableLocation = documentLayout.GetTargetTableLocation(tableName, loc);
                    if (string.IsNullOrEmpty(newTableLocation))
                    {
                        newTableLocation = loc;
                    }

                    if (table.Location == newTableLocation || newTableLocation == "Command")
                    {
                        continue;
                    }

                    B1CrystalReportsSourceType dbSourceType = B1CrystalReportsSource.GetTypeFromAttribute(table.LogOnInfo.ConnectionInfo.Attributes);
                    // Proxy-driver logins address tables as "company.table"; other drivers get
                    // "company.dbo.table" after the login is re-applied.
                    if (Utilities.IsB1CRHProxyDriver(dbLogonInfo.dbDriver))
                    {
                        bool bNeedRestoreConnection = false;
                        try
                        {
                            table.Location = String.Format("{0}.{1}", this.dbLogonInfo.dbCompanyName, newTableLocation);
                        }
                        catch (System.Exception)
                        {
                            //For sample report : voucher68.rpt, the sql was [tableName], not [dbname.tableName]
                            //So if the new location was company.voucher68, then we would meet crystal error msg, give a chance to change back the connection
                            bNeedRestoreConnection = true;
                        }

                        // Binds the table to the current login for run time and sets the same
                        // location again; a second failure goes to the caller.
                        if (bNeedRestoreConnection)
                        {
                            TableLogOnInfo logonInfoClone = (TableLogOnInfo)table.LogOnInfo.Clone();

                            ApplyDatabaseDatasource(logonInfoClone, dbSourceType, RptLoadTime.crRunTime);

                            table.ApplyLogOnInfo(logonInfoClone);

                            table.Location = String.Format("{0}.{1}", this.dbLogonInfo.dbCompanyName, newTableLocation);
                        }
                    }
                    else
                    {
                        // The logon info is cloned, adjusted for run time and applied before the
                        // location is set, so the new location refers to the current connection.
                        TableLogOnInfo logonInfoClone = (TableLogOnInfo)table.LogOnInfo.Clone();
                        B1CrystalReportsSourceType sourceType1 = B1CrystalReportsSource.GetTypeFromAttribute(table.LogOnInfo.ConnectionInfo.Attributes);

                        ApplyDatabaseDatasource(logonInfoClone, sourceType1, RptLoadTime.crRunTime);

                        table.ApplyLogOnInfo(logonInfoClone);
                        table.Location = String.Format("{0}.dbo.{1}", this.dbLogonInfo.dbCompanyName, newTableLocation);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:ApplyMasterLayout()");
            }
        }

        /// <summary>
        /// Stores the main login used by InitializeDocument, ApplyDataSource and ApplyMasterLayout.
        /// One driver name is replaced by another before storage; trusted logins drop the user name
        /// and password. dbIndex is set to INT_MAIN.
        /// </summary>
        public void SetLoginInfo(string dbServer, string dbCompany, string dbUser, string dbPassword, string dbDriver, bool bUseTrusted, bool tlsEnabled)
        {
            Logger.LogInfo("+B1CrystalReportsDocument::SetLoginInfo()");
            try
            {
                // Every other driver name is stored as given.
                if ("ODBC Driver 13 for SQL Server" == dbDriver)
                {
                    dbDriver = "SQL Server Native Client 11.0";
                }
                dbLogonInfo.dbServerName = dbServer;
                dbLogonInfo.dbCompanyName = dbCompany;
                dbLogonInfo.bUseTrusted = bUseTrusted;
                dbLogonInfo.tlsEnabled = tlsEnabled;
                // With trusted authentication the user name and password passed in are ignored and
                // stored as empty strings.
                if (bUseTrusted)
                {
                    dbLogonInfo.dbUserName = string.Empty;
                    dbLogonInfo.dbPassword = string.Empty;
                }
                else
                {
                    dbLogonInfo.dbUserName = dbUser;
                    dbLogonInfo.dbPassword = dbPassword;
                }
                dbLogonInfo.dbIndex = INT_MAIN;
                dbLogonInfo.dbDriver = dbDriver;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::SetLoginInfo()");
            }
        }

        /// <summary>
        /// Overwrites the main login and sets the driver to "HDBODBC32", but only when
        /// IsIMCEBasedReport has already found an IMCE connection and the stored driver is one of
        /// the two names tested; otherwise nothing changes. It must therefore follow both
        /// SetLoginInfo and IsIMCEBasedReport. Unlike SetLoginInfo it leaves dbIndex as it was.
        /// </summary>
        public void SetIMCELoginInfo(string dbServer, string dbCompany, string dbUser, string dbPassword, bool bUseTrusted, bool tlsEnabled)
        {
            Logger.LogInfo("+B1CrystalReportsDocument::SetIMCELoginInfo()");
            try
            {
                if (isIMCEBased && (dbLogonInfo.dbDriver == "SQL Server Native Client 10.0" || dbLogonInfo.dbDriver == "SQL Server Native Client 11.0"))
                {
                    dbLogonInfo.dbServerName = dbServer;
                    dbLogonInfo.dbCompanyName = dbCompany;
                    dbLogonInfo.bUseTrusted = bUseTrusted;
                    dbLogonInfo.tlsEnabled = tlsEnabled;
                    if (bUseTrusted)
                    {
                        dbLogonInfo.dbUserName = string.Empty;
                        dbLogonInfo.dbPassword = string.Empty;
                    }
                    else
                    {
                        dbLogonInfo.dbUserName = dbUser;
                        dbLogonInfo.dbPassword = dbPassword;
                    }
                    dbLogonInfo.dbDriver = "HDBODBC32";
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::SetIMCELoginInfo()");
            }
        }

        /// <summary>
        /// Returns true if any table's connection is of the IMCE driver type and records the answer
        /// in isIMCEBased for SetIMCELoginInfo; the flag is reset first so each call reflects the
        /// current document.
        /// </summary>
        public bool IsIMCEBasedReport()
        {
            Logger.LogInfo("+B1CrystalReportsDocument::IsIMCEBasedReport()");
            try
            {
                isIMCEBased = false;
                foreach (var rptDocTable in AllTables)
                {
                    var table = rptDocTable.Value;
                    if (B1CrystalReportsSource.IsIMCEDriverTypeConnection(table.LogOnInfo.ConnectionInfo.Attributes))
                    {
                        isIMCEBased = true;
                        break;
                    }
                }
                return isIMCEBased;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::IsIMCEBasedReport()");
            }
        }

        /// <summary>
        /// Returns true if any table of the main report or a subreport uses an HDBODBC driver type
        /// connection; IsHANAMultiSchemaReport requires this before counting parameters.
        /// </summary>
        public bool IsHDBODBCBasedReport()
        {
            Logger.LogInfo("+B1CrystalReportsDocument::IsHDBODBCBasedReport()");
            try
            {
                bool bRet = false;
                foreach (var rptDocTable in AllTables)
                {
                    var table = rptDocTable.Value;
                    if (B1CrystalReportsSource.IsHDBODBCDriverTypeConnection(table.LogOnInfo.ConnectionInfo.Attributes))
                    {
                        bRet = true;
                        break;
                    }
                }
                return bRet;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::IsHDBODBCBasedReport()");
            }
        }

        public ParameterFieldDefinition GetParameterByIndex(int paramIndex)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:GetParameterByIndex()");
            try
            {
                if (paramIndex < 0 || paramIndex >= rptDocument.DataDefinition.ParameterFields.Count)
                {
                    throw new Exception("@4");
                }
                return rptDocument.DataDefinition.ParameterFields[paramIndex];
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:GetParameterByIndex()");
            }
        }

        /// <summary>
        /// Number of parameter fields; the exclusive upper bound for every index-based parameter
        /// method.
        /// </summary>
        public int GetParameterCount()
        {
            Logger.LogInfo("+B1CrystalReportsDocument:GetParameterCount()");
            try
            {
                return rptDocument.DataDefinition.ParameterFields.Count;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:GetParameterCount()");
            }
        }

        /// <summary>
        /// Replaces the current values of the parameter found by name with the single value given.
        /// </summary>
        public void SetParameterValue(string name, object value)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:SetParameterValue()");
            try
            {
                ParameterValues paramValues = new ParameterValues();
                paramValues.AddValue(value);
                rptDocument.DataDefinition.ParameterFields[name].ApplyCurrentValues(paramValues);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetParameterValue()");
            }
        }

        public void SetParameterInBatch(string paramXML)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:SetParameterInBatch()");
            try
            {
                if (string.IsNullOrEmpty(paramXML))
                    return;
                try
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Params));
                    using (StringReader reader = new StringReader(paramXML))
                    {
                        Params parameters = serializer.Deserialize(reader) as Params;
                        int paramCount = GetParameterCount();
                        for (int i = 0; i < paramCount; i++)
                        {
                            ParameterFieldDefinition param = GetParameterByIndex(i);
                            // Linked parameters are skipped even when the XML names them.
                            if (param.IsLinked())
                                continue;
                            bool bFound = false;
                            foreach (Param p in parameters.Param)
                            {
                                // Names are compared with ==, so matching is case-sensitive.
                                if (p.Name == param.Name)
                                {
                                    if (param.EnableAllowMultipleValue)
                                    {
                                        // Multi-value parameters add each value to the
                                        // current-values buffer and then apply it once. Values
                                        // already in the buffer are cleared first.
                                        ClearParamaterValuesInBuffer(i);
                                        // i is the parameter's index, captured for each value;
                                        // every value goes to the buffer and reaches the report
                                        // only with the apply call after the loop.
                                        System.Array.ForEach(p.Value, value => SetDiscreteParameterValue(i, value, true));
                                        ApplyParamaterValuesInBuffer(i);
                                        bFound = true;
                                    }
                                    else if(param.DiscreteOrRangeKind == DiscreteOrRangeKind.DiscreteValue)
                                    {
                                        // A single-value discrete parameter needs exactly one
                                        // value; zero or two values raise "@11".
                                        if (p.Value.Length <= 0 || p.Value.Length > 1)
                                        {
                                            throw new Exception("@11");
                                        }
                                        SetDiscreteParameterValue(i, p.Value[0], false);
                                        ApplyParamaterValuesInBuffer(i);
                                        bFound = true;
                                    }
                                    else if(param.DiscreteOrRangeKind == DiscreteOrRangeKind.RangeValue)
                                    {
                                        // A range needs exactly two entries; a null entry becomes
                                        // an open bound, and two nulls make SetRangeParameterValue
                                        // raise "@10". Example: [null, 100] sets everything up to
                                        // 100.
                                        if (p.Value.Length != 2)
                                        {
                                            throw new Exception("@11");
                                        }
                                        object value1 = p.Value[0];
                                        object value2 = p.Value[1];
                                        SetRangeParameterValue(i, value1, value2, value1 == null, value2 == null, false);
                                        ApplyParamaterValuesInBuffer(i);
                                        bFound = true;
                                    }
                                    
                                    // Once one Param has been applied the search stops, so later
                                    // duplicates of the same name are ignored.
                                    if(bFound)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                    // XmlSerializer reports malformed input as InvalidOperationException, which
                    // surfaces as "@14".
                    throw new Exception("@14");
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetParameterInBatch()");
            }
        }

        public void SetDiscreteParameterValue(int index, object value, bool bToBuffer)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:SetDiscreteParameterValue()");
            try
            {
                if (index < 0 || index >= rptDocument.DataDefinition.ParameterFields.Count)
                {
                    throw new Exception("@4");
                }
                if (rptDocument.DataDefinition.ParameterFields[index].DiscreteOrRangeKind == DiscreteOrRangeKind.RangeValue)
                {
                    throw new Exception("@9");
                }

                if (!bToBuffer)
                {
                    ParameterValues myParameterValues = new ParameterValues();
                    // For an optional prompt, null or a value whose text is empty means no value
                    // rather than an empty discrete value.
                    if (rptDocument.DataDefinition.ParameterFields[index].IsOptionalPrompt &&
                        (value == null || string.IsNullOrEmpty(value.ToString())))
                    {
                        myParameterValues.IsNoValue = true;
                    }
                    else
                    {
                        ParameterDiscreteValue pdv = new ParameterDiscreteValue();
                        pdv.Value = value;
                        myParameterValues.Add(pdv);
                    }
                    rptDocument.DataDefinition.ParameterFields[index].ApplyCurrentValues(myParameterValues);
                }
                else
                {
                    // Appending to a single-value parameter raises "@11".
                    if (!rptDocument.DataDefinition.ParameterFields[index].EnableAllowMultipleValue)
                    {
                        throw new Exception("@11");
                    }
                    if (rptDocument.DataDefinition.ParameterFields[index].IsOptionalPrompt &&
                        (value == null || string.IsNullOrEmpty(value.ToString())))
                    {
                        // Marks the buffer as having no value instead of adding an entry; values
                        // already in the buffer stay.
                        rptDocument.DataDefinition.ParameterFields[index].CurrentValues.IsNoValue = true;
                    }
                    else
                    {
                        ParameterDiscreteValue pdv = new ParameterDiscreteValue();
                        pdv.Value = value;
                        rptDocument.DataDefinition.ParameterFields[index].CurrentValues.Add(pdv);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetDiscreteParameterValue()");
            }
        }

        public void SetRangeParameterValue(int index, object valueFrom, object valueTo, bool bNoFrom, bool bNoTo, bool bToButter)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:SetRangeParameterValue()");
            try
            {
                if (index < 0 || index >= rptDocument.DataDefinition.ParameterFields.Count)
                {
                    throw new Exception("@4");
                }
                if (rptDocument.DataDefinition.ParameterFields[index].DiscreteOrRangeKind == DiscreteOrRangeKind.DiscreteValue)
                {
                    throw new Exception("@9");
                }
                if (bNoFrom && bNoTo)
                {
                    throw new Exception("@10");
                }

                if (!bToButter)
                {
                    ParameterValues myParameterValues = new ParameterValues();
                    // No-value applies only to optional prompts and only when both ends are null
                    // or empty; one filled end still builds a range.
                    if (rptDocument.DataDefinition.ParameterFields[index].IsOptionalPrompt &&
                        (valueFrom == null || string.IsNullOrEmpty(valueFrom.ToString())) &&
                        (valueTo == null || string.IsNullOrEmpty(valueTo.ToString())))
                    {
                        myParameterValues.IsNoValue = true;
                    }
                    else
                    {
                        ParameterRangeValue prv = new ParameterRangeValue();
                        // Example: bNoFrom true and valueTo 100 give a range with no lower bound
                        // ending at 100; a value is ignored when its flag is set.
                        if (bNoFrom)
                        {
                            prv.LowerBoundType = RangeBoundType.NoBound;
                        }
                        else
                        {
                            prv.StartValue = valueFrom;
                        }
                        if (bNoTo)
                        {
                            prv.UpperBoundType = RangeBoundType.NoBound;
                        }
                        else
                        {
                            prv.EndValue = valueTo;
                        }
                        myParameterValues.Add(prv);
                    }

                    rptDocument.DataDefinition.ParameterFields[index].ApplyCurrentValues(myParameterValues);
                }
                else
                {
                    // Buffered ranges need a multi-value parameter, otherwise "@11".
                    if (!rptDocument.DataDefinition.ParameterFields[index].EnableAllowMultipleValue)
                    {
                        throw new Exception("@11");
                    }
                    if (rptDocument.DataDefinition.ParameterFields[index].IsOptionalPrompt &&
                        (valueFrom == null || string.IsNullOrEmpty(valueFrom.ToString())) &&
                        (valueTo == null || string.IsNullOrEmpty(valueTo.ToString())))
                    {
                        rptDocument.DataDefinition.ParameterFields[index].CurrentValues.IsNoValue = true;
                    }
                    else
                    {
                        ParameterRangeValue prv = new ParameterRangeValue();
                        if (bNoFrom)
                        {
                            prv.LowerBoundType = RangeBoundType.NoBound;
                        }
                        else
                        {
                            prv.StartValue = valueFrom;
                        }
                        if (bNoTo)
                        {
                            prv.UpperBoundType = RangeBoundType.NoBound;
                        }
                        else
                        {
                            prv.EndValue = valueTo;
                        }
                        rptDocument.DataDefinition.ParameterFields[index].CurrentValues.Add(prv);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetRangeParameterValue()");
            }
        }

        /// <summary>
        /// Empties the parameter's CurrentValues buffer; SetParameterInBatch calls it before adding
        /// multi-value entries so values from earlier calls do not pile up.
        /// </summary>
        public void ClearParamaterValuesInBuffer(int index)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:ClearParamaterValuesInBuffer()");
            try
            {
                if (index < 0 || index >= rptDocument.DataDefinition.ParameterFields.Count)
                {
                    throw new Exception("@4");
                }
                rptDocument.DataDefinition.ParameterFields[index].CurrentValues.Clear();
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:ClearParamaterValuesInBuffer()");
            }
        }

        /// <summary>
        /// Applies the buffered CurrentValues back to the parameter, completing a run of buffered
        /// SetDiscreteParameterValue or SetRangeParameterValue calls.
        /// </summary>
        public void ApplyParamaterValuesInBuffer(int index)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:ApplyParamaterValuesInBuffer()");
            try
            {
                if (index < 0 || index >= rptDocument.DataDefinition.ParameterFields.Count)
                {
                    throw new Exception("@4");
                }
                rptDocument.DataDefinition.ParameterFields[index].ApplyCurrentValues(rptDocument.DataDefinition.ParameterFields[index].CurrentValues);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:ApplyParamaterValuesInBuffer()");
            }
        }

        public bool IsParameterLinked(int index)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:IsParameterLinked()");
            try
            {
                if (index < 0 || index >= rptDocument.DataDefinition.ParameterFields.Count)
                {
                    throw new Exception("@4");
                }
                return rptDocument.DataDefinition.ParameterFields[index].IsLinked();
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:IsParameterLinked()");
            }
        }

        /// <summary>
        /// Writes the document to destinationPath in the chosen format. Connections are bound first
        /// through InitializeDocument, which does nothing if that already happened.
        /// </summary>
        public void ExportDocument(string destinationPath, ExportType exportType)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:ExportDocument()");
            try
            {
                //Load not applied for exported document because of performance
                InitializeDocument();

                ExportOptions exportOptions = CreateExportFormatOptions(destinationPath);

                // XLS and XLSX share the Excel options and differ only in format type; Word uses
                // the combined PDF/RTF/Word options. A value not handled here leaves the format
                // unset on the options passed to Export.
                switch (exportType)
                {
                    case ExportType.PDF:
                        {
                            exportOptions.ExportFormatOptions = ExportOptions.CreatePdfFormatOptions();
                            exportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                            break;
                        }
                    case ExportType.Word:
                        {
                            exportOptions.ExportFormatOptions = ExportOptions.CreatePdfRtfWordFormatOptions();
                            exportOptions.ExportFormatType = ExportFormatType.WordForWindows;
                            break;
                        }
                    case ExportType.XLS:
                        {
                            exportOptions.ExportFormatOptions = ExportOptions.CreateExcelFormatOptions();
                            exportOptions.ExportFormatType = ExportFormatType.Excel;
                            break;
                        }
                    case ExportType.XLSX:
                        {
                            exportOptions.ExportFormatOptions = ExportOptions.CreateExcelFormatOptions();
                            exportOptions.ExportFormatType = ExportFormatType.ExcelWorkbook;
                            break;
                        }
                    case ExportType.XML:
                        {
                            exportOptions.ExportFormatOptions = ExportOptions.CreateXmlExportFormatOptions();
                            exportOptions.ExportFormatType = ExportFormatType.Xml;
                            break;
                        }
                    case ExportType.TXT:
                        {
                            exportOptions.ExportFormatOptions = ExportOptions.CreateTextFormatOptions();
                            exportOptions.ExportFormatType = ExportFormatType.Text;
                            break;
                        }
                }

                rptDocument.Export(exportOptions);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:ExportDocument()");
            }
        }

        /// <summary>
        /// Finds the connection at zero-based connIndex among supported database connections,
        /// counting the main report's first and then each subreport in order, and fills serverName,
        /// database and userName from it. Unsupported connections are not counted. Example: one
        /// supported main connection and two in the first subreport make connIndex 2 pick the
        /// second subreport connection. Past the last one, the ref arguments are left as they were.
        /// </summary>
        public void GetReportConnectionInfo(int connIndex, ref string serverName, ref string database, ref string userName)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:GetReportConnectionInfo()");
            try
            {
                long connCount = 0;
                IConnectionInfo connInfo = null;
                B1CrystalReportsSource b1ReportSource = null;

                for (int i = 0; i < rptDocument.DataSourceConnections.Count; i++)
                {
                    b1ReportSource = ReportSourcesFactory.CreateReportSource(rptDocument, i);
                    if (Utilities.IsSupportedDBDataBase(b1ReportSource.GetSourceType()))
                    {
                        connCount++;
                        // connCount is one-based while connIndex is zero-based, hence the + 1.
                        if (connCount == connIndex + 1)
                        {
                            connInfo = rptDocument.DataSourceConnections[i];
                            break;
                        }
                    }
                }
                if (connInfo == null)
                {
                    foreach (ReportDocument subReport in rptDocument.Subreports)
                    {
                        for (int i = 0; i < subReport.DataSourceConnections.Count; i++)
                        {
                            b1ReportSource = ReportSourcesFactory.CreateReportSource(subReport, i);
                            if (Utilities.IsSupportedDBDataBase(b1ReportSource.GetSourceType()))
                            {
                                connCount++;
                                if (connCount == connIndex + 1)
                                {
                                    connInfo = subReport.DataSourceConnections[i];
                                    break;
                                }
                            }
                        }
                        if (connInfo != null)
                        {
                            break;
                        }
                    }
                }
                // b1ReportSource is the source built for the matching connection, since the loops
                // stop right after finding it.
                if (connInfo != null && b1ReportSource != null)
                {
                    b1ReportSource.GetReportConnectionInfo(connInfo, ref serverName, ref database, ref userName);
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:GetReportConnectionInfo()");
            }
        }

        /// <summary>
        /// Counts supported database connections of one report: -1 means the main report, 0 and up
        /// a subreport position. A subreport index at or past the count yields 0.
        /// </summary>
        public long GetReportConnectionCount(int reportIndex)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:GetReportConnectionCount()");
            long connCount = 0;
            ReportDocument report = null;
            try
            {
                if (reportIndex == -1)
                {
                    report = rptDocument;
                }
                else
                {
                    if (reportIndex < rptDocument.Subreports.Count)
                        report = rptDocument.Subreports[reportIndex];
                }

                if (report != null)
                {
                    for (int i = 0; i < report.DataSourceConnections.Count; i++)
                    {
                        B1CrystalReportsSource b1ReportSource = ReportSourcesFactory.CreateReportSource(report, i);
                        if (Utilities.IsSupportedDBDataBase(b1ReportSource.GetSourceType()))
                            connCount++;
                    }
                }
                return connCount;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:GetReportConnectionCount(), result={0}", connCount);
            }
        }

        /// <summary>
        /// Records login details for an extra connection; the first call for a given connIndex wins
        /// and later ones are ignored. InitConnectionInfo hands these to
        /// B1CrystalReportMultiSource, with dbIndex set to connIndex + 1 so index 0 stays with the
        /// main login.
        /// </summary>
        public void SetDBConnection(int connIndex, string serverName, string database, string userName, string password, bool useTrust, bool tlsEnabled)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:SetDBConnection()");
            try
            {
                if (!logOnInfoDic.ContainsKey(connIndex))
                {
                    DBLogonInfo dbLog = default(DBLogonInfo);
                    dbLog.dbServerName = serverName;
                    dbLog.dbCompanyName = database;
                    dbLog.dbUserName = userName;
                    dbLog.dbPassword = password;
                    dbLog.bUseTrusted = useTrust;
                    dbLog.tlsEnabled = tlsEnabled;
                    dbLog.dbIndex = connIndex + 1;

                    logOnInfoDic.Add(connIndex, dbLog);
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetDBConnection()");
            }
        }

        /// <summary>
        /// Determines if the report is a Multi-Database report.
        /// </summary>
        public bool IsMultiConnection(bool bIncludeDB)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:IsMultiConnection(bIncludeDB={0})", bIncludeDB);
            try
            {
                // A HDBODBC report with more than one in-use multi-company parameter counts as
                // multi-connection without checking servers.
                if (IsHANAMultiSchemaReport()) return true;
                // The first supported connection with both server and database set becomes the
                // reference; a later one on another server returns true, and with bIncludeDB so
                // does another database. Connections missing either value are ignored. Example:
                // (S1, DB1) then (S1, DB2) is multi only when bIncludeDB is true.
                string preserveServername = string.Empty;
                string preserveDatabasename = string.Empty;

                IConnectionInfo pConnectionInfo = null;
                //Check Main report
                for (int i = 0; i < rptDocument.DataSourceConnections.Count; i++)
                {
                    B1CrystalReportsSource source = ReportSourcesFactory.CreateReportSource(rptDocument, i);
                    pConnectionInfo = rptDocument.DataSourceConnections[i];
                    if (Utilities.IsSupportedDBDataBase(source.GetSourceType()))
                    {
                        string strServername = string.Empty, strDatabasename = string.Empty, strUsername = string.Empty;

                        source.GetReportConnectionInfo(pConnectionInfo, ref strServername, ref strDatabasename, ref strUsername);

                        if (!string.IsNullOrEmpty(strServername) && !string.IsNullOrEmpty(strDatabasename))
                        {
                            if (preserveServername == string.Empty)
                            {
                                preserveServername = strServername;
                                preserveDatabasename = strDatabasename;
                            }
                            else
                            {
                                if (preserveServername != strServername) return true;
                                if (bIncludeDB &&
                                    preserveDatabasename != strDatabasename) return true;
                            }
                        }
                    }
                    else
                    {
                        Logger.LogInfo("Found unsupported DB -{0} in document DataSourceConnections, index={1}, server={2}, dbName={3}, userName={4}",
                            
                            source.GetSourceType(), 
                            i,
                            pConnectionInfo.ServerName,
                            pConnectionInfo.DatabaseName, 
                            pConnectionInfo.UserID
                            );
                    }
                }

                // Subreports are compared against the same reference, so one main connection and a
                // subreport on another server also count as multi; index is the subreport position
                // used in the log.
                int index = -1;
                foreach (ReportDocument subReport in rptDocument.Subreports)
                {
                    index++;
                    for (int i = 0; i < subReport.DataSourceConnections.Count; i++)
                    {
                        B1CrystalReportsSource source = ReportSourcesFactory.CreateReportSource(subReport, i);
                        pConnectionInfo = subReport.DataSourceConnections[i];
                        if (Utilities.IsSupportedDBDataBase(source.GetSourceType()))
                        {
                            string strServername = string.Empty, strDatabasename = string.Empty, strUsername = string.Empty;

                            source.GetReportConnectionInfo(pConnectionInfo, ref strServername, ref strDatabasename, ref strUsername);

                            if (!string.IsNullOrEmpty(strServername) && !string.IsNullOrEmpty(strDatabasename))
                            {
                                if (preserveServername == string.Empty)
                                {
                                    preserveServername = strServername;
                                    preserveDatabasename = strDatabasename;
                                }
                                else
                                {
                                    if (preserveServername != strServername) return true;
                                    if (bIncludeDB &&
                                        preserveDatabasename != strDatabasename) return true;
                                }
                            }
                        }
                        else
                        {
                            Logger.LogInfo("Found unsupported DB -{0} in subReport pos={5} DataSourceConnections, index={1}, server={2}, dbName={3}, userName={4}", 
                                
                                source.GetSourceType(), 
                                i, 
                                pConnectionInfo.ServerName, 
                                pConnectionInfo.DatabaseName, 
                                pConnectionInfo.UserID, 
                                index);
                        }
                    }
                }
                // No difference was found, which includes reports with no supported connection at
                // all.
                return false;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:IsMultiConnection()");
            }
        }

        public long GetSubReportCount()
        {
            Logger.LogInfo("+B1CrystalReportsDocument:GetSubReportCount()");
            try
            {
                return rptDocument.Subreports.Count;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:GetSubReportCount()");
            }
        }

        /// <summary>
        /// Subreport name by position; the long index is cast to int and must be below
        /// GetSubReportCount.
        /// </summary>
        public string GetSubReportName(long subIndex)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:GetSubReportName()");
            try
            {
                return rptDocument.Subreports[(int)subIndex].Name;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:GetSubReportName()");
            }
        }


        /// <summary>
        /// Records the XML file bound to non-PLD XML tables. Unless bSetOnly is true, the file is
        /// also rewritten in place: it is read with DTDs ignored and no external resolver,
        /// transformed by the embedded FormDataSource.xslt resource, and the result overwrites the
        /// same path.
        /// </summary>
        public void SetXMLFilePath(string xmlFilePath, bool bSetOnly)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:SetXMLFilePath()");
            try
            {
                this.xmlFilePath = xmlFilePath;
                if (!bSetOnly)
                {
                    XPathDocument input;
                    XmlReaderSettings inputSettings = new XmlReaderSettings();
                    inputSettings.DtdProcessing = DtdProcessing.Ignore;
                    inputSettings.XmlResolver = null;
                    // The input is fully loaded into an XPathDocument and its reader closed before
                    // the writer opens the same path, which the in-place rewrite relies on.
                    using (XmlReader inputReader = XmlReader.Create(xmlFilePath, inputSettings))
                    {
                        input = new XPathDocument(inputReader);
                    }
                    XslCompiledTransform transform = new XslCompiledTransform();
                    Stream stream = Assembly.GetAssembly(GetType()).GetManifestResourceStream(typeof(B1CrystalReportsDocument).Namespace + ".Resources.FormDataSource.xslt");
                    XmlReader reader = XmlReader.Create(stream);
                    transform.Load(reader);
                    XmlTextWriter writer = new XmlTextWriter(xmlFilePath, null);
                    transform.Transform(input, null, writer);
                    writer.Close();
                    reader.Close();
                    stream.Close();
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetXMLFilePath()");
            }
        }

        /// <summary>
        /// Builds an IPrintSettings holding the report's paper kind, page content size and
        /// orientation; returns null once Close has run.
        /// </summary>
        public IPrintSettings GetReportPrinterSettings()
        {
            Logger.LogInfo("+B1CrystalReportsDocument:GetReportPrinterSettings()");
            try
            {
                if (null == RptDoc)
                    return null;

                IPrintSettings ps = new PrintSettings();

                ps.SetPaperSize((int)RptDoc.PrintOptions.PaperSize, RptDoc.PrintOptions.PageContentWidth, RptDoc.PrintOptions.PageContentHeight);
                ps.Landscape = (RptDoc.PrintOptions.PaperOrientation == PaperOrientation.Landscape);

                return ps;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:GetReportPrinterSettings()");
            }
        }

        /// <summary>
        /// Title from the summary info, as written by SetReportTitle.
        /// </summary>
        public string ReportTitle
        {
            get
            {
                Logger.LogInfo("+B1CrystalReportsDocument:GetReportTitle");
                try
                {
                    return rptDocument.SummaryInfo.ReportTitle;
                }
                finally
                {
                    Logger.LogInfo("-B1CrystalReportsDocument:GetReportTitle");
                }
            }
        }

        /// <summary>
        /// Sets the parameter at index to a schema from subReportSchemaInfoDic. The first subreport
        /// that has a link whose main-report field name contains the parameter's name and a
        /// registered schema supplies the value; otherwise the entry under [Default_Main_Report] is
        /// used if present. With neither, the parameter keeps its value.
        /// </summary>
        public void SetSchemaForParam(long index)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:SetSchemaForParam()");
            try
            {
                string paramFieldName = ((FieldDefinition)RptDoc.DataDefinition.ParameterFields[(int)index]).Name;

                bool setSchema = false;

                for (int i = 0; i < RptDoc.Subreports.Count; i++)
                {
                    string subReportName = GetSubReportName(i);
                    int linkNumb = ((ISCDReportClientDocument)RptDoc.ReportClientDocument).SubreportController.GetSubreportLinks(subReportName).Count;
                    for (int j = 0; j < linkNumb; j++)
                    {
                        string linkFrom = RptDoc.ReportClientDocument.SubreportController.GetSubreportLinks(subReportName)[j].MainReportFieldName;

                        // Containment is tested, so any link field name that includes the
                        // parameter name matches, for example one with braces around it.
                        if (linkFrom.Contains(paramFieldName) && subReportSchemaInfoDic.ContainsKey(subReportName))
                        {
                            SetDiscreteParameterValue((int)index, subReportSchemaInfoDic[subReportName], false);
                            setSchema = true;
                            return;
                        }
                    }
                }

                //If the relation between the main report parameter and the subreport was not found, the default main report is chosen.
                if (!setSchema)
                {
                    string id = STR_HDB_DEFAULT_MAIN_REPORT;
                    if (subReportSchemaInfoDic.ContainsKey(id))
                    {
                        SetDiscreteParameterValue((int)index, subReportSchemaInfoDic[id], false);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetSchemaForParam()");
            }
        }


        /// <summary>
        /// Registers the schema for a subreport name, or for [Default_Main_Report] as the fallback;
        /// a name already present keeps its first schema.
        /// </summary>
        public void AddSubreportSchemaRelation(string subName, string dbSchema)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:AddSubreportSchemaRelation()");
            try
            {
                if (!subReportSchemaInfoDic.ContainsKey(subName))
                {
                    subReportSchemaInfoDic.Add(subName, dbSchema);
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:AddSubreportSchemaRelation()");
            }
        }


        //parameter package name set
        public void SetPackageForParam(long index)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:SetPackageForParam()");
            try
            {
                // Same lookup as SetSchemaForParam, but the schema found is turned into a package
                // name by removing underscores and lower-casing it. Example: "MY_SCHEMA_1" becomes
                // "myschema1".
                string paramFieldName = ((FieldDefinition)RptDoc.DataDefinition.ParameterFields[(int)index]).Name;

                bool setPackage = false;

                for (int i = 0; i < RptDoc.Subreports.Count; i++)
                {
                    string subReportName = GetSubReportName(i);
                    int linkNumb = ((ISCDReportClientDocument)RptDoc.ReportClientDocument).SubreportController.GetSubreportLinks(subReportName).Count;
                    for (int j = 0; j < linkNumb; j++)
                    {
                        string linkFrom = RptDoc.ReportClientDocument.SubreportController.GetSubreportLinks(subReportName)[j].MainReportFieldName;

                        if (linkFrom.Contains(paramFieldName) && subReportSchemaInfoDic.ContainsKey(subReportName))
                        {
                            string packageStr = subReportSchemaInfoDic[subReportName];
                            packageStr = packageStr.Replace("_", "").ToLower();

                            SetDiscreteParameterValue((int)index, packageStr, false);

                            setPackage = true;
                            return;
                        }
                    }
                }

                //If the relation between the main report parameter and the subreport was not found, the default main report is chosen.
                if (!setPackage)
                {
                    string id = STR_HDB_DEFAULT_MAIN_REPORT;
                    if (subReportSchemaInfoDic.ContainsKey(id))
                    {
                        string packageStr = subReportSchemaInfoDic[id];
                        packageStr = packageStr.Replace("_", "").ToLower();
                        SetDiscreteParameterValue((int)index, packageStr, false);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetPackageForParam()");
            }
        }

        public ReportDocument RptDoc
        {
            get
            {
                Logger.LogInfo("+/-B1CrystalReportsDocument:GetRptDoc()");
                return rptDocument;
            }
        }

        public DBLogonInfo LogonInfo
        {
            get
            {
                Logger.LogInfo("+/-B1CrystalReportsDocument:GetDBLogonInfo");
                return dbLogonInfo;
            }
        }

        /// <summary>
        /// Flattens every table of the documents from Utilities.GetReportDocumentList into
        /// (document, table) pairs. The list is built anew on each access, so a caller looping over
        /// it twice pays for it twice and sees changes made in between.
        /// </summary>
        public List<KeyValuePair<ReportDocument, Table>> AllTables
        {
            get
            {
                Logger.LogInfo("+B1CrystalReportsDocument:GetAllTables");
                int count = 0;
                try
                {
                    List<KeyValuePair<ReportDocument, Table>> list = new List<KeyValuePair<ReportDocument, Table>>();
                    List<ReportDocument> rptDocList = Utilities.GetReportDocumentList(rptDocument);
                    foreach (ReportDocument rptDoc in rptDocList)
                    {
                        int connCount = 0;
                        foreach (Table table in rptDoc.Database.Tables)
                        {
                            connCount++;
                            list.Add(new KeyValuePair<ReportDocument, Table>(rptDoc, table));
                        }
                    }
                    count = list.Count;
                    return list;
                }
                finally
                {
                    Logger.LogInfo("-B1CrystalReportsDocument:GetAllTables(), result count={0}", count);
                }
            }
        }

        public TempFileManager TempFileManager
        {
            get
            {
                Logger.LogInfo("+/-B1CrystalReportsDocument:GetTempFileManager");
                return tempFileMgr;
            }
        }

        #region InitConnectionInfo
        /// <summary>
        /// Binds every connection of the main report and its subreports to the stored logins.
        /// Non-MSSQL drivers are switched to "B1CRHPROXY32" and the login saved through
        /// Utilities.SaveConnectionStringToFile first. With extra logins or a multi-connection
        /// report, all sources are numbered and handed to B1CrystalReportMultiSource; otherwise
        /// each non-XML source takes the main login directly.
        /// </summary>
        private void InitConnectionInfo()
        {
            Logger.LogInfo("+B1CrystalReportsDocument:InitConnectionInfo()");
            try
            {
                bool bMssql = Utilities.IsMSSQLDriver(dbLogonInfo.dbDriver);
                Logger.LogInfo("Connection is Mssql server={0}", bMssql);

                if (!bMssql)
                {
                    dbLogonInfo.dbDriver = "B1CRHPROXY32";

                    Logger.LogInfo("DBDriver={0}", dbLogonInfo.dbDriver);

                    Utilities.SaveConnectionStringToFile(dbLogonInfo);
                }

                bool bMultiDB = false;
                // Short-circuit: IsMultiConnection runs only when there are no extra logins, so
                // bMultiDB is logged as false whenever logOnInfoDic has entries.
                if (logOnInfoDic.Count > 0 || (bMultiDB = IsMultiConnection(true)))
                {
                    Logger.LogInfo("LogOnInfoDic={0}, IsMultipleDB={1}", logOnInfoDic.Count, bMultiDB);

                    B1CrystalReportMultiSource multiDBMgr = new B1CrystalReportMultiSource();

                    // index numbers connections across the whole document, main report first, then
                    // subreports in order; two main connections and one subreport connection get
                    // 0, 1 and 2.
                    int index = 0;

                    for (int count = 0; count < rptDocument.DataSourceConnections.Count; count++)
                    {
                        B1CrystalReportsSource source = ReportSourcesFactory.CreateReportSource(rptDocument, count);

                        if ((source as XMLCrystalReportsSource) != null)
                        {
                            // ApplyDataSource(true, true) rebinds every XML table of the document,
                            // not only this connection, and runs again for each XML source found.
                            this.ApplyDataSource(true, true);
                        }
                        // XML sources are registered with the multi-source manager too, unlike the
                        // single-login path below.
                        multiDBMgr.AddReportSource(index, source);
                        index++;
                    }

                    foreach (ReportDocument subReport in rptDocument.Subreports)
                    {
                        for (int count = 0; count < subReport.DataSourceConnections.Count; count++)
                        {
                            B1CrystalReportsSource source = ReportSourcesFactory.CreateReportSource(subReport, count);

                            if ((source as XMLCrystalReportsSource) != null)
                            {
                                this.ApplyDataSource(true, true);
                            }
                            multiDBMgr.AddReportSource(index, source);
                            index++;
                        }
                    }

                    multiDBMgr.UpdateConnectionInfo(logOnInfoDic, dbLogonInfo);
                }
                else
                {
                    // Single-login path: XML sources are pointed at their files and every other
                    // source takes dbLogonInfo.
                    for (int count = 0; count < rptDocument.DataSourceConnections.Count; count++)
                    {
                        B1CrystalReportsSource source = ReportSourcesFactory.CreateReportSource(rptDocument, count);

                        if ((source as XMLCrystalReportsSource) != null)
                        {
                            this.ApplyDataSource(true, true);
                        }
                        else
                        {
                            source.UpdateConnectionInfo(dbLogonInfo);
                        }
                    }

                    for (int count = 0; count < rptDocument.Subreports.Count; count++)
                    {
                        ReportDocument subReport = rptDocument.Subreports[count];
                        for (int j = 0; j < subReport.DataSourceConnections.Count; j++)
                        {
                            B1CrystalReportsSource source = ReportSourcesFactory.CreateReportSource(subReport, j);

                            if ((source as XMLCrystalReportsSource) != null)
                            {
                                this.ApplyDataSource(true, true);
                            }
                            else
                            {
                                source.UpdateConnectionInfo(dbLogonInfo);
                            }
                        }
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:InitConnectionInfo()");
            }
        }

        public void ApplyDataSource(bool bRuntime, bool bOnlyForXML)
        {
            Logger.LogPerf("+B1CrystalReportsDocument:ApplyDataSource()");
            try
            {
                foreach (var pair in AllTables)
                {
                    Table rptTable = pair.Value;
                    TableLogOnInfo logonInfoClone = (TableLogOnInfo)rptTable.LogOnInfo.Clone();
                    B1CrystalReportsSourceType sourceType = B1CrystalReportsSource.GetTypeFromAttribute(logonInfoClone.ConnectionInfo.Attributes);
                    if (B1CrystalReportsSourceType.B1CR_XML == sourceType)
                    {
                        if (!bRuntime)
                        {
                            continue;
                        }

                        string xmlPath = null;
                        if (PLDReportProxy.IsPLDTable(rptTable.Name))
                        {
                            xmlPath = tempFileMgr.GetPldXmlFile();
                        }
                        else
                        {
                            xmlPath = xmlFilePath;
                        }

                        if (xmlPath == null)
                        {
                            throw new Exception("@12");
                        }

                        // The property key is written exactly as shown, trailing space included.
                        logonInfoClone.ConnectionInfo.LogonProperties.Set("File Path ", xmlPath);
                        rptTable.ApplyLogOnInfo(logonInfoClone);

                        continue;
                    }

                    if (bOnlyForXML)
                    {
                        continue;
                    }

                    if (Utilities.IsSupportedDBDataBase(sourceType))
                    {
                        if (bRuntime)
                        {
                            ApplyDatabaseDatasource(logonInfoClone, sourceType, RptLoadTime.crRunTime);
                        }
                        else
                        {
                            ApplyDatabaseDatasource(logonInfoClone, sourceType, RptLoadTime.crDesignTime);
                        }

                        rptTable.ApplyLogOnInfo(logonInfoClone);
                    }
                }
            }
            finally
            {
                Logger.LogPerf("-B1CrystalReportsDocument:ApplyDataSource()");
            }
        }

        /// <summary>
        /// The parameter named dbLogonInfo is the table's logon info being filled; this.dbLogonInfo
        /// is the stored main login passed to Utilities.
        /// </summary>
        private void ApplyDatabaseDatasource(TableLogOnInfo dbLogonInfo, B1CrystalReportsSourceType sourceType, RptLoadTime loadTime)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:ApplyDatabaseDatasource()");
            try
            {
                Utilities.ApplyDatabaseDatasource(dbLogonInfo, sourceType, loadTime, this.dbLogonInfo);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:ApplyDatabaseDatasource()");
            }
        }
        #endregion

        #region CreateExportFormatOptions

        /// <summary>
        /// Builds options for exporting to a disk file at destinationPath; ExportDocument fills in
        /// the format.
        /// </summary>
        private ExportOptions CreateExportFormatOptions(string destinationPath)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:CreateExportFormatOptions()");
            try
            {
                DiskFileDestinationOptions diskFileDestinationOptions = ExportOptions.CreateDiskFileDestinationOptions();
                diskFileDestinationOptions.DiskFileName = destinationPath;

                ExportOptions exportOptions = new ExportOptions();
                exportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                exportOptions.ExportDestinationOptions = diskFileDestinationOptions;

                return exportOptions;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:CreateExportFormatOptions()");
            }
        }
        #endregion //CreateExportFormatOptions

        #region IsReformatReportNeeded
        /// <summary>
        /// Check whether the report's paper or layout(P/L) is different with the paper or P/L selected in the printer
        /// setting dialog. If different, reformat the report to make it conform to the selected paper and P/L.
        /// </summary>
        private static bool IsReformatReportNeeded(ReportDocument rptDocument, PageSettings pageSettings)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:IsReformatReportNeeded()");
            bool bIsNeeded = false;
            try
            {
                // When the report keeps its page size apart from the printer paper, no reformat is
                // ever needed.
                if (!rptDocument.PrintOptions.DissociatePageSizeAndPrinterPaperSize)
                {
                    bool bReportLandscape = rptDocument.PrintOptions.PaperOrientation == PaperOrientation.Landscape ? true : false;
                    bool bPrinterLandscape = pageSettings.Landscape;

                    // An orientation mismatch alone is enough.
                    if (bReportLandscape != bPrinterLandscape)
                    {
                        bIsNeeded = true;
                    }
                    else
                    {
                        CrystalDecisions.Shared.PaperSize reportPaperSize = rptDocument.PrintOptions.PaperSize;
                        System.Drawing.Printing.PaperSize printerPaperSize = pageSettings.PaperSize;
                        // The report paper kind is compared with the printer's raw paper code; a
                        // difference means reformat unless the printer paper is all zero in code,
                        // width and height, which is treated as no usable paper. Example: report
                        // kind 9 against RawKind 1 gives true.
                        if (reportPaperSize != (CrystalDecisions.Shared.PaperSize)printerPaperSize.RawKind)
                        {
                            if (printerPaperSize.RawKind == 0 && printerPaperSize.Width == 0 && printerPaperSize.Height == 0)
                                bIsNeeded = false;
                            else
                                bIsNeeded = true;
                        }
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:IsReformatReportNeeded(isNeeded={0})", bIsNeeded);
            }
            return bIsNeeded;
        }
        #endregion //IsReformatReportNeeded

        /// <summary>
        /// Extracts the report code from a file inside the temp folder: the text between the last
        /// backslash and the first " {". Example: C:\T\INV01 {7}.rpt gives start 10 and end 4, so
        /// "INV01". Empty input, a file outside the temp folder or a name without " {" give an
        /// empty string, which makes Load skip the cache.
        /// </summary>
        private string GetReportCode(string fileName)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:GetReportCode(fileName={0})", fileName);
            try
            {
                if (fileName == string.Empty || !tempFileMgr.IsFileInTemp(fileName))
                    return string.Empty;

                int start = fileName.IndexOf(" {");
                if (start == -1)
                    return string.Empty;

                int end = fileName.LastIndexOf('\\');
                return fileName.Substring(end + 1, start - (end + 1));
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:GetReportCode()");
            }
        }

        
        private bool IsHANAMultiSchemaReport()
        {
            Logger.LogInfo("+B1CrystalReportsDocument::IsMultiSchemaHANAReport()");
            bool ret = false;
            try
            {
                if (IsHDBODBCBasedReport())
                {
                    int multiCompanyCnt = 0;
                    foreach (ParameterFieldDefinition param in rptDocument.DataDefinition.ParameterFields)
                    {
                        // Bitwise test on the usage flags: a parameter not in use is not counted
                        // even if its name matches.
                        if((param.ParameterFieldUsage2 & ParameterFieldUsage2.InUse) > 0 
                            && param.Name.ToUpper().Contains(STR_HDB_MULTICOMPANY_PARAM_SUFFIX.ToUpper()))
                        {
                            multiCompanyCnt++;
                            if( multiCompanyCnt > 1)
                            {
                                ret = true;
                                break;
                            }
                        }
                    }
                }
                return ret;
            }
            finally
            {
                Logger.LogInfo("+B1CrystalReportsDocument::IsMultiSchemaHANAReport(), result={0}", ret);
            }
        }
    }
    #endregion // class B1CrystalReportsDocument
}
