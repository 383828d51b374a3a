/*
 * Wraps one Crystal Reports ReportDocument so callers can load a report, set its database logons,
 * XML data file, parameters and schemas, then export, print, translate or save it. Load fills
 * rptDocument, reusing an open document from the static openedReportDic when the file is a
 * registered report in the temp folder. The setters only record state in dbLogonInfo,
 * logOnInfoDic, xmlFilePath and subReportSchemaInfoDic. That state reaches the connections when
 * InitializeDocument, also called by ExportDocument, runs InitConnectionInfo once, so those
 * setters come first. Close releases the document unless it is cached, and SendToPrinter and
 * SetPrinterInfo are static helpers for any ReportDocument.
 */
#region Using directives
#region System
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Drawing;
using System.Reflection;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Data;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

#endregion
#region Crystal
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportAppServer.ClientDoc;
using CrystalDecisions.ReportAppServer.Controllers;
using CrystalDecisions.ReportAppServer.ReportDefModel;
using ReportDocument = CrystalDecisions.CrystalReports.Engine.ReportDocument;
#endregion
#region JalbeVio
using B1CrystalReportsBridge.PLD;
#endregion
#endregion

namespace B1CrystalReportsBridge
{
    internal class B1CrystalReportsDocument
    {
        #region Constant
        /// <summary>
        /// Prefix the Crystal engine puts in front of a loaded document's FileName. Load adds it to
        /// the requested path before comparing with a cached document, so a path given without it
        /// can still match.
        /// </summary>
        private const string STR_CR_FILEPATH_START = "rassdk://";
        /// <summary>
        /// Text that IsHANAMultiSchemaReport searches for in parameter names, ignoring case. A
        /// report needs two or more in-use parameters containing it to count as multi-schema.
        /// </summary>
        private const string STR_HDB_MULTICOMPANY_PARAM_SUFFIX = "@MultiCompany";
        /// <summary>
        /// Key in subReportSchemaInfoDic that SetSchemaForParam and SetPackageForParam fall back to
        /// when no subreport link matches the parameter.
        /// </summary>
        private const string STR_HDB_DEFAULT_MAIN_REPORT = "[Default_Main_Report]";
        private const int INT_MAIN = 0;
        #endregion
        #region Dictionary
        /// <summary>
        /// Static, so every instance in the process shares it. It maps a registered report code to
        /// an open ReportDocument, and later Load calls reuse that object instead of reading the
        /// file again. An entry is removed only when Load finds that the cached document now points
        /// at a different file.
        /// </summary>
        private static Dictionary<string, ReportDocument> openedReportDic = new Dictionary<string, ReportDocument>();
        #endregion
        #region Data Members
        /// <summary>
        /// Together with m_XmlDataSourceNames_csList this caches the result of
        /// LoadXmlDataSourceNames. Load sets it back to false so a newly loaded report is scanned
        /// again.
        /// </summary>
        private bool m_XmlDataSourceNames_loaded = false;
        private string m_XmlDataSourceNames_csList = null;
        /// <summary>
        /// Starts as a fresh document. Load may replace it with a shared cached one from
        /// openedReportDic, and Close sets it to null.
        /// </summary>
        private ReportDocument rptDocument = new ReportDocument();
        /// <summary>
        /// Per-connection logons from SetDBConnection, keyed by the caller's zero-based connection
        /// index. Any entry here sends InitConnectionInfo down the multi-source path.
        /// </summary>
        private Dictionary<int, DBLogonInfo> logOnInfoDic = new Dictionary<int, DBLogonInfo>();
        /// <summary>
        /// Default logon, filled by SetLoginInfo and SetIMCELoginInfo. InitConnectionInfo may
        /// change its driver and then pushes it into the database connections.
        /// </summary>
        private DBLogonInfo dbLogonInfo;
        /// <summary>
        /// Schema name per subreport name, filled by AddSubreportSchemaRelation and read by
        /// SetSchemaForParam and SetPackageForParam. The first value added for a name is the one
        /// kept.
        /// </summary>
        private Dictionary<string, string> subReportSchemaInfoDic = new Dictionary<string, string>();
        /// <summary>
        /// Data file given to SetXMLFilePath. ApplyDataSource points every XML table that is not a
        /// PLD table at it.
        /// </summary>
        private string xmlFilePath = string.Empty;
        private TempFileManager tempFileMgr = new TempFileManager();
        /// <summary>
        /// Set only by IsIMCEBasedReport. SetIMCELoginInfo does nothing until that method has found
        /// a matching connection.
        /// </summary>
        private bool isIMCEBased = false;
        /// <summary>
        /// True when rptDocument belongs to openedReportDic. Close then leaves the document open so
        /// a later Load can reuse it.
        /// </summary>
        private bool bCached = false;
        /// <summary>
        /// Set once InitializeDocument has pushed the connection info. It stops that step from
        /// running twice and tells Close the document was used.
        /// </summary>
        private bool bInitialized = false;
        #endregion
        public B1CrystalReportsDocument()
        {
            Logger.LogInfo("+/-B1CrystalReportsDocument::B1CrystalReportsDocument() ctor.");
        }
        /// <summary>
        /// Load the report file
        /// </summary>
        /// <param name="fileName">file name with full path</param>
        public void Load(string fileName)
        {
            // Loads fileName into rptDocument. A name from which GetReportCode extracts a code
            // other than "Temp" is treated as a registered report and goes through
            // openedReportDic, so two instances that load the same code share one ReportDocument.
            // Any other name is loaded directly and is not cached. Every failure ends as an
            // exception with message "@5", including a document that does not report itself as
            // loaded.
            Logger.LogInfo("+Start B1CrystalReportsDocument::Load(fileName={0})", fileName);
            try
            {
                try
                {
                    // if registered report file we need check whether we have opened the file.
                    string fileCode = GetReportCode(fileName);

                    // GetReportCode returns an empty string for names outside the temp folder or
                    // without " {". Those names, and the code "Temp", take the direct-load branch
                    // below.
                    bool bRegObject = (fileCode != null && fileCode != string.Empty && fileCode != "Temp");

                    Logger.LogInfo("Report file code={0}", fileCode);

                    if (bRegObject)
                    {
                        // let's look for cached rpt file in processes
                        bCached = openedReportDic.ContainsKey(fileCode);

                        // found cached object
                        if (bCached)
                        {
                            Logger.LogInfo("This report is cached.");
                            rptDocument = openedReportDic[fileCode];

                            // check file name in registeration, because file name in registeration doesn't contain "rassdk://"
                            if (rptDocument.FileName != string.Format("{0}{1}", STR_CR_FILEPATH_START, fileName))
                            {
                                Logger.LogInfo("The file is changed, then need reopen");
                                // The stale entry is removed and its document closed first. The
                                // same ReportDocument object is then reloaded below and added
                                // again under the same code, so the Add never meets a duplicate
                                // key.
                                openedReportDic.Remove(fileCode);
                                rptDocument.Close();
                                bCached = false;
                            }
                        }

                        // found no cache object or the file changed, we must reload report object
                        if (!bCached)
                        {
                            Logger.LogInfo("This report is not cached.");
                            // Reached for a code seen for the first time or for a cached file that
                            // changed. After the Add, any later instance loading this code gets
                            // this object.
                            rptDocument.Load(fileName);
                            openedReportDic.Add(fileCode, rptDocument);
                            bCached = true;
                        }
                    }
                    else // for reports in Temp folder, just load the file
                    {
                        Logger.LogInfo("Not a valid report code, load the file directly");
                        rptDocument.Load(fileName);
                        // bCached stays false here, so Close is allowed to close this document
                        // after it has been initialized.
                        bCached = false;
                    }

                    // A report saved together with data is refreshed right after loading, so its
                    // stored data is not used as it is.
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
                    // The original exception is only logged. Callers see only the code "@5".
                    throw new Exception("@5");
                }

                // This check sits outside the inner try, so a load that fails without throwing
                // still ends with the same "@5" code.
                if (!rptDocument.IsLoaded)
                {
                    Logger.LogError("Failed in B1CrystalReportsDocument::Load()");
                    throw new Exception("@5");
                }

                // Makes GetB1_CR_XmlDataSourceNames rescan the tables of the newly loaded report
                // instead of returning names from a previous one.
                m_XmlDataSourceNames_loaded = false;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::Load()");
            }
        }

        /// <summary>
        /// Close the report file
        /// </summary>
        public void Close()
        {
            // Releases this instance's hold on the report and on its temp files. The
            // ReportDocument is closed only if InitializeDocument ran and the document is not
            // cached. A cached document stays open in openedReportDic for the next Load of the
            // same code, and one that was never initialized is left as it is. rptDocument becomes
            // null in every case, so after Close GetReportPrinterSettings returns null.
            Logger.LogInfo("+B1CrystalReportsDocument::Close()");
            try
            {
                if (rptDocument != null)
                {
                    // only close the document with worth
                    if (bInitialized && (!bCached))
                    {
                        Logger.LogInfo("close the document");
                        rptDocument.Close();
                        bInitialized = false;
                    }
                    else
                    {
                        Logger.LogInfo("Won't close the doc due to bInit={0}, bCached={1}", bInitialized, bCached);
                    }
                    rptDocument = null;
                }

                if (tempFileMgr != null)
                {
                    // The temp file manager is closed whatever happened to the document above.
                    tempFileMgr.Close();
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::Close()");
            }
        }

        /// <summary>
        /// Do special action when document is firstly initialized
        /// </summary>
        public bool InitializeDocument()
        {
            // Runs InitConnectionInfo at most once per instance. The first call pushes the logon
            // and XML settings recorded so far into the report and returns true. Later calls
            // return false and do nothing, so settings changed afterwards do not reach the
            // connections through this method. If InitConnectionInfo throws, bInitialized stays
            // false and the next call tries again.
            Logger.LogPerf("+B1CrystalReportsDocument::InitializeDocument()");

            if (bInitialized) return false;

            InitConnectionInfo();
            bInitialized = true;
            Logger.LogPerf("-B1CrystalReportsDocument::InitializeDocument()");
            return true;
        }

        /// <summary>
        /// Check whether the document contains xml datasource,
        /// used to check whether need xml file path
        /// </summary>
        /// <returns></returns>
        public bool IsContainXMLDataSource()
        {
            // Returns true as soon as any table in the main report or a subreport has connection
            // attributes that B1CrystalReportsSource classifies as B1CR_XML. Callers use this to
            // learn whether an XML file path must be supplied. A report with no tables returns
            // false.
            Logger.LogInfo("+B1CrystalReportsDocument::IsContainXMLDataSource()");
            bool bContainXmlStuff = false;
            try
            {
                foreach (KeyValuePair<ReportDocument, Table> tblEntry in this.AllTables)
                {
                    Table tbl = tblEntry.Value;

                    if (B1CrystalReportsSourceType.B1CR_XML == B1CrystalReportsSource.GetTypeFromAttribute(tbl.LogOnInfo.ConnectionInfo.Attributes))
                    {
                        bContainXmlStuff = true;
                        break;
                    }
                }

                return bContainXmlStuff;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::IsContainXMLDataSource(), result={0}", bContainXmlStuff);
            }
        }

        /// <summary>
        /// Check whether the document contains SAP B1 or SAP JalbeVio System Parameter
        /// used to check whether need set the schema parameter
        /// </summary>
        /// <returns></returns>
        public bool IsContainSchemaParameter()
        {
            // Looks only at main-report parameters, those whose ReportName is empty. It returns
            // true on the first one whose name is exactly "Schema@" or "Package@", and the
            // comparison is case-sensitive. Subreport parameters with those names are ignored.
            Logger.LogInfo("+B1CrystalReportsDocument::IsContainSchemaParameter()");
            bool containXmlStuff = false;
            try
            {
                // we may need set the HANA schema for the parameters
                foreach (ParameterFieldDefinition pParam in rptDocument.DataDefinition.ParameterFields)
                {
                    if (string.IsNullOrEmpty(pParam.ReportName))
                    {
                        string pName = pParam.ParameterFieldName;
                        if (pName == "Schema@"
                            || pName == "Package@")
                        {
                            containXmlStuff = true;
                            break;
                        }
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::IsContainSchemaParameter()");
            }

            return containXmlStuff;
        }

        /// <summary>
        /// Load the names of all "B1_CR_XX" xml datasources in document for inserting InvokePrint parameter
        /// we will search through three possible locations:
        /// 1. Main report
        /// 2. Subreport
        /// 3. Datasource of subreport
        /// </summary>
        /// <returns></returns>
        private void LoadXmlDataSourceNames()
        {
            // Builds a comma-separated list of the locations of XML tables that begin with
            // "B1_CR_", in AllTables order. For example, tables located at "B1_CR_A" and then
            // "B1_CR_B" give "B1_CR_A,B1_CR_B". With no such table the cached list is an empty
            // string, and it still counts as loaded. A location used by two tables appears twice.
            Logger.LogInfo("B1CrystalReportsDocument::LoadXmlDataSourceNames()");
            bool firstPossibleIndex = true;

            // use stringbuilder to build the b1 cr xml source names, using ',' as delimiter
            StringBuilder sbDSList = new StringBuilder();

            try
            {
                foreach (KeyValuePair<ReportDocument, Table> tblEntry in this.AllTables)
                {
                    Table tbl = tblEntry.Value;

                    if (B1CrystalReportsSourceType.B1CR_XML == B1CrystalReportsSource.GetTypeFromAttribute(tbl.LogOnInfo.ConnectionInfo.Attributes))
                    {
                        // Find b1 cr xml source and output its name;
                        string tblName = tbl.Location;
                        // Only the Location is tested. An XML table whose location lacks this
                        // prefix is skipped even though it is an XML source.
                        if (tblName.StartsWith("B1_CR_"))
                        {
                            // output ',' for second or subsequent names
                            if (!firstPossibleIndex)
                                sbDSList.Append(',');

                            // output the name
                            sbDSList.Append(tblName);

                            // clear the 1st entry flag
                            firstPossibleIndex = false;
                        }
                    }
                }

                // The list and the flag are stored only after the whole scan succeeds. If reading
                // a table throws, the flag stays false and the next call scans again.
                m_XmlDataSourceNames_csList = sbDSList.ToString();
                m_XmlDataSourceNames_loaded = true;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::Get1stXMLDataSourceName(), result={0}", sbDSList.ToString());
            }
        }

        /// <summary>
        /// Get the list of all "B1_CR_XX" xml datasource names in document for inserting InvokePrint parameter.
        /// </summary>
        /// <returns></returns>
        public string GetB1_CR_XmlDataSourceNames()
        {
            // The first call after a Load scans the tables. Later calls return the stored string
            // without touching the report.
            Logger.LogInfo("+B1CrystalReportsDocument::GetB1_CR_XmlDataSourceNames()");
            try
            {
                // if we haven't load xml source names, then go and load
                if (!m_XmlDataSourceNames_loaded)
                {
                    LoadXmlDataSourceNames();
                }

                // return the loaded source names csList.
                return m_XmlDataSourceNames_csList;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::GetB1_CR_XmlDataSourceNames()");
            }
        }

        /// <summary>
        /// Insert background picture
        /// </summary>
        public void InsertBackgroundPicture(string picFilePath)
        {
            // Places the picture at picFilePath, centred in the page content area, inside a new
            // underlay section that becomes the first section of the page header area. The picture
            // therefore lies under the sections that follow it. When no mutex named
            // "specialInsertBackGround" exists and the report header is neither hidden for
            // drill-down nor suppressed, the page-header copy is suppressed on page 1 and a second
            // copy goes into the report header instead.
            Logger.LogInfo("+B1CrystalReportsDocument::InsertBackgroundPicture()");
            try
            {
                bool makeEMZone = true;
                try
                {
                    // OpenExisting throws when no mutex of that name exists, and the empty catch
                    // then leaves makeEMZone true. When such a mutex exists the call succeeds and
                    // makeEMZone becomes false. The page-header picture then shows on every page
                    // and no report-header copy is added.
                    System.Threading.Mutex mutex1 = System.Threading.Mutex.OpenExisting("specialInsertBackGround");
                    makeEMZone = mutex1 == null;
                }
                catch (Exception)
                {
                }
                finally
                {
                    Logger.LogInfo(string.Format("mutex is null ? {0}", makeEMZone));
                }
                //to use cr api, we need know pageheight and pagewidth
                int width = rptDocument.PrintOptions.PageContentWidth;
                int height = rptDocument.PrintOptions.PageContentHeight;
                //report object controller
                CrystalDecisions.ReportAppServer.ClientDoc.ISCDReportClientDocument rco = rptDocument.ReportClientDocument;

                CrystalDecisions.ReportAppServer.ReportDefModel.Section pageHeader = new CrystalDecisions.ReportAppServer.ReportDefModel.Section();
                pageHeader.Name = "B1_Background_PIC_PH";
                pageHeader.Kind = CrAreaSectionKindEnum.crAreaSectionKindPageHeader;
                pageHeader.Width = width;
                // An underlay section lets the picture sit beneath the content of the sections
                // after it instead of pushing that content down.
                pageHeader.Format.EnableUnderlaySection = true;
                //add section to report headers
                ISCRArea rh = rco.ReportDefController.ReportDefinition.ReportHeaderArea;
                ISCRArea ph = rco.ReportDefController.ReportDefinition.PageHeaderArea;
                //hide it in first page
                if (makeEMZone)
                {
                    if (!rh.Format.EnableHideForDrillDown && !rh.Format.EnableSuppress)
                    {
                        string cf = string.Format("PageNumber = 1");
                        // This formula suppresses the new page-header section on page 1 only. The
                        // report-header copy added further down shows the picture there instead.
                        pageHeader.Format.ConditionFormulas[CrSectionAreaFormatConditionFormulaTypeEnum.crSectionAreaConditionFormulaTypeEnableSuppress].Text = cf;
                    }
                }
                // The section is inserted at index 0, so ph.Sections[0] below is this new section,
                // and ReportObjects[0] is the picture just imported into it.
                rco.ReportDefController.ReportSectionController.Add(pageHeader, ph, 0);

                rco.ReportDefController.ReportObjectController.ImportPicture(picFilePath, pageHeader, 0, 0);
                ISCRReportObject ro = ph.Sections[0].ReportObjects[0];

                // The position is changed on a clone, which Modify then applies in place of the
                // original. Centring uses integer division: with a content width of 10000 and a
                // picture 4000 wide, Left is (10000 - 4000) / 2 = 3000. A picture larger than the
                // page gets a negative offset.
                ISCRReportObject newRo = ro.Clone(true);
                newRo.Left = (width - newRo.Width) / 2;
                newRo.Top = (height - newRo.Height) / 2;
                rco.ReportDefController.ReportObjectController.Modify(ro, newRo);

                if (makeEMZone)
                {
                    if (!rh.Format.EnableHideForDrillDown && !rh.Format.EnableSuppress)
                    {
                        //report header
                        CrystalDecisions.ReportAppServer.ReportDefModel.Section reportHeader = new CrystalDecisions.ReportAppServer.ReportDefModel.Section();
                        // The report header repeats the same steps: a new underlay section at
                        // index 0 of the report header area, with the picture imported into it and
                        // centred on the same page dimensions.
                        reportHeader.Name = "B1_Background_PIC_RH";
                        reportHeader.Kind = CrAreaSectionKindEnum.crAreaSectionKindReportHeader;
                        reportHeader.Format.EnableUnderlaySection = true;
                        reportHeader.Width = width;
                        rco.ReportDefController.ReportSectionController.Add(reportHeader, rh, 0);
                        rco.ReportDefController.ReportObjectController.ImportPicture(picFilePath, reportHeader, 0, 0);
                        ro = rh.Sections[0].ReportObjects[0];
                        newRo = ro.Clone(true);
                        newRo.Left = (width - newRo.Width) / 2;
                        newRo.Top = (height - newRo.Height) / 2;
                        rco.ReportDefController.ReportObjectController.Modify(ro, newRo);
                    }
                }

            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::InsertBackgroundPicture()");
            }
        }
        /// <summary>
        /// Saves the current document to fileName and passes HasSavedData, so a report that carries
        /// saved data is written with it and one without is written without.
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
        /// <summary>
        /// Translates the loaded report's title, parameter prompts, literal formulas and texts,
        /// subreports included, and saves the translated report to fileName when one is given.
        /// transStrs holds the translations keyed as CRHelper.BuildTK builds them, in the Params
        /// XML form: &lt;Params&gt;&lt;Param Name="key"&gt;&lt;Value&gt;text&lt;/Value&gt;&lt;/Param&gt;&lt;/Params&gt;.
        /// </summary>
        public void Translate(string fileName, long lang, string key, string transStrs)
        {
            // Only the first Value of each Param is used, a later Param with the same Name
            // overwrites an earlier one, and Params without values are dropped. An empty transStrs
            // still runs the replacor, with no translations. Malformed XML makes Deserialize
            // throw, and that exception is not turned into a code here.
            Logger.LogInfo("+B1CrystalReportsDocument::Translate()");
            try
            {
                Dictionary<string, string> translations = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(transStrs))
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Params));
                    using (System.IO.StringReader reader = new System.IO.StringReader(transStrs))
                    {
                        Params entries = (Params)serializer.Deserialize(reader);
                        foreach (Param entry in entries.Param ?? new Param[0])
                        {
                            if (entry.Value != null && entry.Value.Length > 0)
                            {
                                translations[entry.Name] = entry.Value[0];
                            }
                        }
                    }
                }

                // The replacor works on the report client document, so the changes live in the
                // loaded document. They reach disk only through the SaveAs below, and only when
                // fileName is not empty.
                new B1CrystalReportsLanguageTranslation.Replacor.ReportReplacor(rptDocument.ReportClientDocument, lang, key, translations).Replace();

                if (!string.IsNullOrEmpty(fileName))
                {
                    rptDocument.SaveAs(fileName, rptDocument.HasSavedData);
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::Translate()");
            }
        }
        /// <summary>
        /// Writes reportName into the summary title and saves straight to rptFileName. It uses the
        /// one-argument SaveAs, unlike SaveAs and Translate, which pass HasSavedData.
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
        public static void SendToPrinter(ReportDocument rptDocument, PrinterSettings printerSettings)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:SendToPrinter()");
            try
            {
                if (!printerSettings.IsValid)
                {
                    throw new Exception("@6");
                }
                else
                {
                    try
                    {
                        // The decision is taken before the margins are touched, so it compares the
                        // printer page settings exactly as they came in.
                        bool reformatReport = IsReformatReportNeeded(rptDocument, printerSettings.DefaultPageSettings);
                        if (reformatReport)
                        {
                            // Report margins (twips) are divided by 14.4 into the printer page
                            // settings' hundredths of an inch. For example, 1440 becomes 100.
                            printerSettings.DefaultPageSettings.Margins.Left = (int)Math.Round(rptDocument.PrintOptions.PageMargins.leftMargin / 14.4);
                            printerSettings.DefaultPageSettings.Margins.Top = (int)Math.Round(rptDocument.PrintOptions.PageMargins.topMargin / 14.4);
                            printerSettings.DefaultPageSettings.Margins.Right = (int)Math.Round(rptDocument.PrintOptions.PageMargins.rightMargin / 14.4);
                            printerSettings.DefaultPageSettings.Margins.Bottom = (int)Math.Round(rptDocument.PrintOptions.PageMargins.bottomMargin / 14.4);
                        }
                        Logger.LogInfo("Call ReportDocument's PrintToPrinter()");
                        rptDocument.PrintToPrinter(printerSettings, printerSettings.DefaultPageSettings, reformatReport);

                    }
                    catch (Exception ex)
                    {
                        // FormattingException will throw when there is not valid printer
                        // Win32Exception will throw when paper or papersource or papersize is not valid for the printer
                        if (ex is FormattingException || ex is Win32Exception)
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
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SendToPrinter()");
            }
        }
        /// <summary>
        /// Set the printer related information for OleDbDocument
        /// 
        /// Suppose 1-indexed for fromPage and toPage
        /// </summary>
        /// <param name="osPrinterSettings"></param>
        /// <param name="fromPage">1 based</param>
        /// <param name="toPage">1 based</param>
        /// <param name="printerName"></param>
        /// <param name="settings"></param>
        public static void SetPrinterInfo(PrinterSettings osPrinterSettings, int fromPage, int toPage, string printerName, IPrintSettings settings)
        {
            // Copies printer name, copies, page range, collation, duplex, orientation, colour,
            // paper size, resolution and paper source from settings onto osPrinterSettings and the
            // page settings obtained from it. The range is always set to SomePages with fromPage
            // and toPage as given. An invalid printer name is only logged here; the IsValid check
            // in SendToPrinter is what stops the job.
            Logger.LogInfo("+B1CrystalReportsDocument::SetPrinterInfo()");
            if (Logger.CurrentLogLevel >= LogLevel.Info)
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
            // The printer name is set first because PaperSizes, DefaultPageSettings and IsValid
            // all refer to whichever printer is currently named.
            osPrinterSettings.PrinterName = printerName;
            Logger.LogInfo("Is Printer {0} valid={1}", printerName, osPrinterSettings.IsValid);

            // NumOfCopy is cast to short. The PrinterSettings setter throws for a negative count.
            osPrinterSettings.Copies = (short)settings.NumOfCopy;
            osPrinterSettings.FromPage = fromPage;
            osPrinterSettings.ToPage = toPage;
            osPrinterSettings.PrintRange = PrintRange.SomePages;

            osPrinterSettings.Collate = settings.Collate;

            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 2");
            // Only values that are members of Duplex are converted. Anything else, such as 0,
            // falls back to Simplex.
            if (Enum.IsDefined(typeof(Duplex), settings.Duplex))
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
            System.Drawing.Printing.PageSettings defaultPageSettings = osPrinterSettings.DefaultPageSettings;
            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 4.1");            
            System.Drawing.Printing.PaperSize ps = defaultPageSettings.PaperSize;
            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 4.2");
            
            if (Logger.CurrentLogLevel >= LogLevel.Info)
            {
                Logger.LogInfo("==>Default Paper Size.PaperName={0}", ps.PaperName);
                Logger.LogInfo("==>Default Paper Size.RawKind={0}", ps.RawKind);
                Logger.LogInfo("==>Default Paper Size.Kind={0}", ps.Kind);
                Logger.LogInfo("==>Default Paper Size.Height={0}", ps.Height);
                Logger.LogInfo("==>Default Paper Size.Width={0}", ps.Width);
                Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 4.5");
            }
            // The paper is changed only when settings asks for a positive paper kind that differs
            // from the current default. The printer's list is searched by PrinterPaperName, not by
            // kind, and the first entry with that exact name wins. For a request named "Letter",
            // the printer entry named "Letter" is chosen whatever its RawKind.
            if (ps.RawKind != settings.PaperSize && settings.PaperSize > 0)
            {
                Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 5");
                bool matched = false;
                PrinterSettings.PaperSizeCollection paperSizes = osPrinterSettings.PaperSizes;
                foreach (System.Drawing.Printing.PaperSize paperSize in paperSizes)
                {
                    string paperName = paperSize.PaperName;
                    Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 5.8:Checking {0}.!", paperName);
                    if (settings.PrinterPaperName == paperName)
                    {
                        Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 6--found paper" + paperName);
                        matched = true;
                        Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 7");
                        defaultPageSettings.PaperSize = paperSize;
                        break;
                    }
                }
                Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 8");

                // When no name matches, a custom PaperSize is built from the requested kind and
                // name. Width and height are copied only when at least one of them is non-zero;
                // otherwise they keep the new object's defaults.
                if (!matched) // no paper avaliable now, create the paper size
                {
                    
                    Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 9:No match found!");
                    System.Drawing.Printing.PaperSize customPaperSize = new System.Drawing.Printing.PaperSize();
                    customPaperSize.RawKind = settings.PaperSize;
                    customPaperSize.PaperName = settings.PrinterPaperName;
                    if (settings.PaperHeight != 0 || settings.PaperWidth != 0)
                    {
                        customPaperSize.Width = settings.PaperWidth;
                        customPaperSize.Height = settings.PaperHeight;
                    }
                    defaultPageSettings.PaperSize = customPaperSize;
                    Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 10");                    
                }
            }

            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 11"); 
            // A positive PrinterResolutionX means a custom resolution using both X and Y as dots
            // per inch. Zero, or a negative value that names a PrinterResolutionKind member, is
            // used as that kind, so -4 gives High. Any other value becomes Low. The page setting
            // is replaced only when the chosen kind differs from the current one.
            PrinterResolution pr = new PrinterResolution();
            if (settings.PrinterResolutionX > 0)
            {
                pr.Kind = PrinterResolutionKind.Custom;
                pr.X = settings.PrinterResolutionX;
                pr.Y = settings.PrinterResolutionY;
            }
            else if (Enum.IsDefined(typeof(PrinterResolutionKind), settings.PrinterResolutionX))
            {
                pr.Kind = (PrinterResolutionKind)Enum.ToObject(typeof(PrinterResolutionKind), settings.PrinterResolutionX);
            }
            else
            {
                pr.Kind = PrinterResolutionKind.Low;
            }
            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 12"); 
            if (pr.Kind != defaultPageSettings.PrinterResolution.Kind)
            {
                defaultPageSettings.PrinterResolution = pr;
            }


            
            Logger.LogInfo("==>B1CrystalReportsDocument::SetPrinterInfo():Checkpoint 13"); 
            // The paper source is applied only for a positive raw kind. Zero or a negative value
            // leaves the printer's default source in place.
            System.Drawing.Printing.PaperSource paperSource = new System.Drawing.Printing.PaperSource();
            paperSource.RawKind = settings.PaperSource;
            if (paperSource.RawKind > 0)
            {
                defaultPageSettings.PaperSource = paperSource;
            }
            Logger.LogInfo("-B1CrystalReportsDocument::SetPrinterInfo()");
        }

        /// <summary>
        /// Deletes every picture object the report object controller returns whose hyperlink text
        /// contains "$b1$". Pictures without a hyperlink, or with any other link, stay in the
        /// report.
        /// </summary>
        public void RemoveLinkButton()
        {
            Logger.LogInfo("+B1CrystalReportsDocument:RemoveLinkButton()");
            try
            {
                ISCDReportClientDocument rco = rptDocument.ReportClientDocument;
                ReportObjectController roc = rco.ReportDefController.ReportObjectController;

                foreach (CrystalDecisions.ReportAppServer.ReportDefModel.ReportObject o in
                roc.GetReportObjectsByKind(CrReportObjectKindEnum.
                                           crReportObjectKindPicture)
                )
                {
                    string hyperlink = o.Format.HyperlinkText;
                    Logger.LogInfo("Detected Hyper Link {0}", hyperlink);
                    if (hyperlink != null && hyperlink.IndexOf("$b1$") > -1)
                    {
                        rco.ReportDefController.ReportObjectController.Remove(o);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:RemoveLinkButton()");
            }
        }

        /// <summary>
        /// Apply master layout of datebase datasource to report document by document layout
        /// </summary>
        /// <param name="documentLayout"></param>
        public void ApplyMasterLayout(IDocumentLayout documentLayout)
        {
            // Moves database tables to the table locations chosen by documentLayout. Each
            // supported database table passes its name and short location to
            // GetTargetTableLocation, and an empty answer keeps the current short location. Tables
            // already at the target, and tables whose target is "Command", are left alone. Any
            // other table gets a location built from the company database name in dbLogonInfo.
            Logger.LogInfo("+B1CrystalReportsDocument:ApplyMasterLayout()");
            try
            {
                foreach (KeyValuePair<ReportDocument, Table> tblEntry in this.AllTables)
                {
                    Table tbl = tblEntry.Value;
                    // Tables that IsSupportedDBDataBase rejects, XML ones for instance, are
                    // skipped entirely.
                    B1CrystalReportsSourceType tblSourceType = B1CrystalReportsSource.GetTypeFromAttribute(tbl.LogOnInfo.ConnectionInfo.Attributes);
                    if (Utilities.IsSupportedDBDataBase(tblSourceType))
                    {
                        string tblName = tbl.Name;
                        string tblLocation = tbl.Location;
                        // Locations longer than five characters are cut back to the part after the
                        // last ".". For example, "EVBETIX.dbo.OINV" becomes "OINV". Shorter ones, or
                        // ones without a dot, are kept whole.
                        if (tblLocation.Length > 5)
                        {
                            tblLocation = tblLocation.Substring(tblLocation.LastIndexOf(".") + 1);
                        }
                        string targetLocation = documentLayout.GetTargetTableLocation(tblName, tblLocation);

                        // don't need apply datatable if it doesn't has layout info
                        if (String.IsNullOrEmpty(targetLocation))
                            targetLocation = tblLocation;

                        // The comparison uses the full current location, not the shortened one.
                        // With company "DEMO", a table at "X.dbo.OINV" whose target is "OINV" is
                        // still rewritten, to "DEMO.dbo.OINV" on the non-proxy branch.
                        if (tbl.Location != targetLocation && targetLocation != "Command") // Subquery data set shouln't be changed.
                        {
                            var srcType = B1CrystalReportsSource.GetTypeFromAttribute(tbl.LogOnInfo.ConnectionInfo.Attributes);
                            // For a driver that IsB1CRHProxyDriver accepts, the location becomes
                            // "company.target" and is set directly first. Only if that throws is
                            // the logon info reapplied in runtime mode before the location is set
                            // again; a second failure propagates.
                            if (Utilities.IsB1CRHProxyDriver(dbLogonInfo.dbDriver))
                            {
                                // In this case, the table location may contain the server and database information.
                                // As B1CRHPROXY's connection information is specific, we can introduce the above code to be tolerate of the difference.
                                // Don't support csv transaction report.
                                bool errorOccured = false;
                                try
                                {
                                    tbl.Location = dbLogonInfo.dbCompanyName + "." + targetLocation;
                                }
                                catch (Exception)
                                {
                                    errorOccured = true;
                                }
                                if (errorOccured)
                                {
                                    // We still don't know why, so try it again.
                                    TableLogOnInfo tblLogonInfo = (TableLogOnInfo)tbl.LogOnInfo.Clone();

                                    ApplyDatabaseDatasource(tblLogonInfo, srcType, RptLoadTime.crRunTime);

                                    tbl.ApplyLogOnInfo(tblLogonInfo);

                                    tbl.Location = dbLogonInfo.dbCompanyName + "." + targetLocation;
                                }
                            }
                            else
                            {
                                // Other drivers always get the logon info rebuilt by
                                // Utilities.ApplyDatabaseDatasource from dbLogonInfo and applied
                                // before the location is changed, and they use the
                                // "company.dbo.target" form.
                                TableLogOnInfo tblLogonInfo = (TableLogOnInfo)tbl.LogOnInfo.Clone();

                                ApplyDatabaseDatasource(tblLogonInfo, srcType, RptLoadTime.crRunTime);

                                tbl.ApplyLogOnInfo(tblLogonInfo);
                                tbl.Location = dbLogonInfo.dbCompanyName + ".dbo." + targetLocation;
                            }
                        }
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:ApplyMasterLayout()");
            }
        }

        /// <summary>
        /// set the login info :we won't change the user and password(useTrust, userName, password)
        /// </summary>
        /// <param name="dbServer"></param>
        /// <param name="dbCompany"></param>
        /// <param name="dbUser"></param>
        /// <param name="dbPassword"></param>
        /// <param name="dbDriver"></param>
        /// <param name="bUseTrusted"></param>
        public void SetLoginInfo(string dbServer, string dbCompany,
                string dbUser, string dbPassword, string dbDriver, bool bUseTrusted, bool tlsEnabled)
        {
            // Records the default logon in dbLogonInfo; nothing reaches the report until
            // InitializeDocument. The ODBC Driver 13 name checked first is stored as the Native
            // Client 11.0 name, so SetIMCELoginInfo also accepts it. With trusted authentication,
            // user and password are stored empty whatever was passed. dbIndex is 0 here, while
            // SetDBConnection entries get connIndex + 1 and so are never 0.
            Logger.LogInfo("+B1CrystalReportsDocument::SetLoginInfo()");
            try
            {
                if ("ODBC Driver 13 for SQL Server" == dbDriver)
                    dbDriver = "SQL Server Native Client 11.0";
                dbLogonInfo.dbServerName = dbServer;
                dbLogonInfo.dbCompanyName = dbCompany;
                dbLogonInfo.bUseTrusted = bUseTrusted;
                dbLogonInfo.tlsEnabled = tlsEnabled;
                dbLogonInfo.dbDriver = dbDriver;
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
                dbLogonInfo.dbIndex = 0;

            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::SetLoginInfo()");
            }
        }
        /// <summary>
        /// set the login info for cr family report: we won't change the use and dbuser name
        /// </summary>
        /// <param name="dbServer"></param>
        /// <param name="dbCompany"></param>
        /// <param name="dbUser"></param>
        /// <param name="dbPassword"></param>
        /// <param name="bUseTrusted"></param>
        public void SetIMCELoginInfo(string dbServer, string dbCompany,
                string dbUser, string dbPassword, bool bUseTrusted, bool tlsEnabled)
        {
            // Overrides the default logon only when IsIMCEBasedReport has already returned true
            // for this document and the driver stored by SetLoginInfo is Native Client 10.0 or
            // 11.0. In that case server, company, authentication and TLS are replaced and the
            // driver becomes "HDBODBC32". Otherwise the call changes nothing, so the order is
            // SetLoginInfo, then IsIMCEBasedReport, then this method, all before
            // InitializeDocument.
            Logger.LogInfo("+B1CrystalReportsDocument::SetIMCELoginInfo()");
            try
            {
                //handle crafmily report connection info
                if (isIMCEBased)
                {
                    if ((dbLogonInfo.dbDriver == "SQL Server Native Client 10.0") || ( dbLogonInfo.dbDriver == "SQL Server Native Client 11.0") )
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
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::SetIMCELoginInfo()");
            }
        }

        /// <summary>
        /// when the report is registered report and connection string is HDB type sdk configuration, we can handle it
        /// </summary>
        /// <returns></returns>
        public bool IsIMCEBasedReport()
        {
            // Scans the tables of the main report and its subreports and stops at the first
            // connection that B1CrystalReportsSource.IsIMCEDriverTypeConnection accepts. The flag
            // is reset first, so it always reflects the report currently loaded. The result is
            // kept in isIMCEBased for SetIMCELoginInfo.
            Logger.LogInfo("+B1CrystalReportsDocument::IsIMCEBasedReport()");
            try
            {
                isIMCEBased = false;
                foreach (KeyValuePair<ReportDocument, Table> tblEntry in this.AllTables)
                {
                    Table tbl = tblEntry.Value;
                    if (B1CrystalReportsSource.IsIMCEDriverTypeConnection(tbl.LogOnInfo.ConnectionInfo.Attributes))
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
        /// Check whether the current document is based on MultiSchema HDBODBC driver
        /// </summary>
        /// <returns></returns>
        public bool IsHDBODBCBasedReport()
        {
            // Runs the same scan as IsIMCEBasedReport but with IsHDBODBCDriverTypeConnection, and
            // does not store the result. IsHANAMultiSchemaReport builds on this check.
            Logger.LogInfo("+B1CrystalReportsDocument::IsHDBODBCBasedReport()");
            try
            {
                bool bHDBODBCBased = false;
                foreach (KeyValuePair<ReportDocument, Table> tblEntry in this.AllTables)
                {
                    Table tbl = tblEntry.Value;
                    if (B1CrystalReportsSource.IsHDBODBCDriverTypeConnection(tbl.LogOnInfo.ConnectionInfo.Attributes))
                    {
                        bHDBODBCBased = true;
                        break;
                    }
                }
                return bHDBODBCBased;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument::IsHDBODBCBasedReport()");
            }
        }
        /// <summary>
        /// get the Parameter
        /// </summary>
        /// <param name="paramIndex"></param>
        /// <returns></returns>
        public ParameterFieldDefinition GetParameterByIndex(int paramIndex)
        {
            // The index is a position in rptDocument.DataDefinition.ParameterFields, which can
            // also hold subreport parameters, as the ReportName test in IsContainSchemaParameter
            // shows. Anything outside 0 to Count - 1 throws "@4".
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
        /// get the parameter count
        /// </summary>
        /// <returns></returns>
        public int GetParameterCount()
        {
            // Count of the same collection. SetParameterInBatch walks indexes 0 to this count - 1.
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
        /// set the parameter value
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void SetParameterValue(string name, object value)
        {
            // Replaces the current values of the parameter named name with one discrete value.
            // Unlike SetDiscreteParameterValue it has no optional-prompt handling and no "@4" or
            // "@9" checks.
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
                {
                    return;
                }

                try
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Params));

                    using (System.IO.StringReader reader = new System.IO.StringReader(paramXML))
                    {
                        Params pValues = (Params)serializer.Deserialize(reader);

                        // The count is read once. Each parameter index is tried against the Params
                        // in order until one of them is applied.
                        int nParamCount = GetParameterCount();
                        for (int i = 0; i < nParamCount; i++)
                        {
                            ParameterFieldDefinition pDef = GetParameterByIndex(i);
                            if (pDef.IsLinked())
                            {
                                continue;
                            }
                            bool bSet = false;
                            foreach (Param pNode in pValues.Param)
                            {
                                if (pNode.Name == pDef.Name)
                                {
                                    // A multi-value parameter takes all its Value entries: the
                                    // buffer is cleared, each value is appended through
                                    // SetDiscreteParameterValue with bToBuffer true, and the
                                    // result is applied once. For Values "A" and "B" the parameter
                                    // ends with exactly those two. An empty Value list leaves the
                                    // parameter cleared.
                                    if (pDef.EnableAllowMultipleValue)
                                    {
                                        // more than one value; the current values are cleared first
                                        ClearParamaterValuesInBuffer(i);
                                        Array.ForEach(pNode.Value, value => SetDiscreteParameterValue(i, value, true));
                                        ApplyParamaterValuesInBuffer(i);
                                        bSet = true;
                                    }
                                    else if (pDef.DiscreteOrRangeKind == DiscreteOrRangeKind.DiscreteValue)
                                    {
                                        // A discrete parameter needs exactly one Value; none or
                                        // several throws "@11".
                                        if (pNode.Value.Length > 1 || pNode.Value.Length <= 0)
                                        {
                                            throw new Exception("@11");
                                        }

                                        SetDiscreteParameterValue(i, pNode.Value[0], false);
                                        ApplyParamaterValuesInBuffer(i);
                                        bSet = true;
                                    }
                                    else if (pDef.DiscreteOrRangeKind == DiscreteOrRangeKind.RangeValue)
                                    {
                                        // A range parameter needs exactly two Values, lower bound
                                        // first. A null entry leaves that side open, and two nulls
                                        // end in "@10" from SetRangeParameterValue.
                                        if (pNode.Value.Length != 2)
                                        {
                                            throw new Exception("@11");
                                        }
                                        object valueFrom = pNode.Value[0];
                                        object valueTo = pNode.Value[1];
                                        SetRangeParameterValue(i, valueFrom, valueTo, valueFrom == null, valueTo == null, false);
                                        ApplyParamaterValuesInBuffer(i);
                                        bSet = true;
                                    }

                                    // Once a value has been applied, later Params with the same
                                    // name are ignored. A parameter of another kind, such as
                                    // discrete-and-range without multiple values, is never set,
                                    // and the search simply continues.
                                    if (bSet)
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
                    throw new Exception("@14");
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetParameterInBatch()");
            }
        }

        /// <summary>
        /// set the discrete value for parameter
        /// </summary>
        /// <param name="index">parameter index</param>
        /// <param name="value">the value for the parameter</param>
        /// <param name="bToBuffer">whether set the value to cache</param>
        public void SetDiscreteParameterValue(int index, object value, bool bToBuffer)
        {
            // With bToBuffer false, the parameter's current values are replaced at once by this
            // one value. With bToBuffer true, the value is only appended to CurrentValues and the
            // parameter must allow multiple values ("@11" otherwise). Buffered values take effect
            // through ApplyParamaterValuesInBuffer, and earlier buffered values remain unless
            // ClearParamaterValuesInBuffer ran first. Range parameters are refused with "@9" in
            // both modes.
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
                    ParameterValues pVals = new ParameterValues();
                    // For an optional prompt, a null value or a value whose text is empty means no
                    // value at all, not an empty value. Both "" and null set IsNoValue.
                    if (rptDocument.DataDefinition.ParameterFields[index].IsOptionalPrompt
                        && (null == value || string.IsNullOrEmpty(value.ToString())))
                    {
                        // the empty value for inputPrompt is like default value
                        pVals.IsNoValue = true;
                    }
                    else
                    {
                        ParameterDiscreteValue pVal = new ParameterDiscreteValue();

                        pVal.Value = value;

                        pVals.Add(pVal);
                    }

                    rptDocument.DataDefinition.ParameterFields[index].ApplyCurrentValues(pVals);
                }
                else
                {
                    if (!rptDocument.DataDefinition.ParameterFields[index].EnableAllowMultipleValue)
                    {
                        // can't set multivalue to a single value parameter
                        throw new Exception("@11");
                    }

                    // In buffer mode, an empty value marks the whole buffered set as no value.
                    // Values already appended stay in the collection.
                    if (rptDocument.DataDefinition.ParameterFields[index].IsOptionalPrompt
                        && (null == value || string.IsNullOrEmpty(value.ToString())))
                    {
                        // the empty value for inputPrompt is like default value
                        rptDocument.DataDefinition.ParameterFields[index].CurrentValues.IsNoValue = true;
                    }
                    else
                    {
                        ParameterDiscreteValue pVal = new ParameterDiscreteValue();

                        pVal.Value = value;

                        rptDocument.DataDefinition.ParameterFields[index].CurrentValues.Add(pVal);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetDiscreteParameterValue()");
            }
        }

        /// <summary>
        /// set the range value for parameter
        /// </summary>
        /// <param name="index"></param>
        /// <param name="valueFrom">if bNoFrom= false</param>
        /// <param name="valueTo">if bNoTo= false</param>
        /// <param name="bNoFrom">yes if no from</param>
        /// <param name="bNoTo">yes if no to</param>
        /// <param name="bToButter">whether set the value to cache</param>
        public void SetRangeParameterValue(int index, object valueFrom, object valueTo, bool bNoFrom, bool bNoTo, bool bToButter)
        {
            // Range counterpart of SetDiscreteParameterValue, with the same two modes and the same
            // "@4" and "@11" checks. Discrete-only parameters throw "@9". bNoFrom and bNoTo open
            // one side of the range: with bNoFrom true and valueTo 100, the range is everything up
            // to 100. At least one bound must be given, otherwise "@10" is thrown, and this check
            // comes before the optional-prompt test.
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

                if (bNoFrom)
                {
                    if (bNoTo)
                    {
                        throw new Exception("@10"); // both are empty
                    }
                }

                if (!bToButter)
                {
                    ParameterValues pVals = new ParameterValues();
                    // Both values must be null or empty text for an optional prompt to get no
                    // value. With only one of them empty, the range is still built, and the empty
                    // side is used as a bound unless its bNo flag is set.
                    if (rptDocument.DataDefinition.ParameterFields[index].IsOptionalPrompt
                        && (null == valueFrom || string.IsNullOrEmpty(valueFrom.ToString()))
                        && (null == valueTo || string.IsNullOrEmpty(valueTo.ToString())))
                    {
                        // the empty value for inputPrompt is like default value
                        pVals.IsNoValue = true;
                    }
                    else
                    {
                        ParameterRangeValue pValR = new ParameterRangeValue();
                        if (bNoFrom)
                        {
                            pValR.LowerBoundType = RangeBoundType.NoBound;
                        }
                        else
                        {
                            pValR.StartValue = valueFrom;
                        }

                        if (bNoTo)
                        {
                            pValR.UpperBoundType = RangeBoundType.NoBound;
                        }
                        else
                        {
                            pValR.EndValue = valueTo;
                        }

                        pVals.Add(pValR);
                    }

                    rptDocument.DataDefinition.ParameterFields[index].ApplyCurrentValues(pVals);
                }
                else
                {
                    if (!rptDocument.DataDefinition.ParameterFields[index].EnableAllowMultipleValue)
                    {
                        // can't set multivalue to a single value parameter
                        throw new Exception("@11");
                    }
                    if (rptDocument.DataDefinition.ParameterFields[index].IsOptionalPrompt
                        && (null == valueFrom || string.IsNullOrEmpty(valueFrom.ToString()))
                        && (null == valueTo || string.IsNullOrEmpty(valueTo.ToString())))
                    {
                        // the empty value for inputPrompt is like default value
                        rptDocument.DataDefinition.ParameterFields[index].CurrentValues.IsNoValue = true;
                    }
                    else
                    {
                        ParameterRangeValue pValR = new ParameterRangeValue();
                        if (bNoFrom)
                        {
                            pValR.LowerBoundType = RangeBoundType.NoBound;
                        }
                        else
                        {
                            pValR.StartValue = valueFrom;
                        }

                        if (bNoTo)
                        {
                            pValR.UpperBoundType = RangeBoundType.NoBound;
                        }
                        else
                        {
                            pValR.EndValue = valueTo;
                        }

                        rptDocument.DataDefinition.ParameterFields[index].CurrentValues.Add(pValR);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetRangeParameterValue()");
            }
        }

        /// <summary>
        /// clear the parameter value cache
        /// </summary>
        /// <param name="index"></param>
        public void ClearParamaterValuesInBuffer(int index)
        {
            // Empties CurrentValues of one parameter so that a buffered multi-value list starts
            // fresh. ApplyParamaterValuesInBuffer is the step that hands the buffer over.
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
        /// apply the parameter value  cache by index
        /// </summary>
        /// <param name="index"></param>
        public void ApplyParamaterValuesInBuffer(int index)
        {
            // Passes the parameter's own CurrentValues back to ApplyCurrentValues. This is the
            // last step of the clear, append and apply sequence that SetParameterInBatch uses for
            // multi-value parameters.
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

        /// <summary>
        /// check whether the index parameter is linked
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool IsParameterLinked(int index)
        {
            // SetParameterInBatch skips exactly the parameters for which IsLinked returns true.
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
        /// export the crystal reports to file based on parameter
        /// </summary>
        /// <param name="destinationPath"></param>
        /// <param name="exportType"></param>
        public void ExportDocument(string destinationPath, ExportType exportType)
        {
            // Initializes the connections if that has not happened yet, then writes the whole
            // report to the file at destinationPath. Each of PDF, Word, XLS, XLSX, XML and TXT
            // picks matching format options. XLS and XLSX share Excel options and differ only in
            // format type, and TXT produces tab-separated text.
            Logger.LogInfo("+B1CrystalReportsDocument:ExportDocument()");
            try
            {
                //must init the connection info
                InitializeDocument();

                ExportOptions reportExportOptions = CreateExportFormatOptions(destinationPath);

                switch (exportType)
                {
                    case ExportType.PDF:
                        reportExportOptions.ExportFormatOptions = ExportOptions.CreatePdfFormatOptions();
                        reportExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                        break;
                    case ExportType.Word:
                        reportExportOptions.ExportFormatOptions = ExportOptions.CreatePdfRtfWordFormatOptions();
                        reportExportOptions.ExportFormatType = ExportFormatType.WordForWindows;
                        break;
                    case ExportType.XLS:
                        reportExportOptions.ExportFormatOptions = ExportOptions.CreateExcelFormatOptions();
                        reportExportOptions.ExportFormatType = ExportFormatType.Excel;
                        break;
                    case ExportType.XLSX:
                        reportExportOptions.ExportFormatOptions = ExportOptions.CreateExcelFormatOptions();
                        reportExportOptions.ExportFormatType = ExportFormatType.ExcelWorkbook;
                        break;
                    case ExportType.XML:
                        reportExportOptions.ExportFormatOptions = ExportOptions.CreateXmlExportFormatOptions();
                        reportExportOptions.ExportFormatType = ExportFormatType.Xml;
                        break;
                    case ExportType.TXT:
                        reportExportOptions.ExportFormatOptions = ExportOptions.CreateTextFormatOptions();
                        reportExportOptions.ExportFormatType = ExportFormatType.TabSeperatedText;
                        break;
                }

                rptDocument.Export(reportExportOptions);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:ExportDocument()");
            }
        }
        /// <summary>
        /// get the report connection info
        /// </summary>
        /// <param name="connIndex"></param>
        /// <param name="serverName"></param>
        /// <param name="database"></param>
        /// <param name="userName"></param>
        public void GetReportConnectionInfo(int connIndex, ref string serverName, ref string database, ref string userName)
        {
            // connIndex counts only the connections that Utilities.IsSupportedDBDataBase accepts,
            // main report first and then each subreport in order. With main connections XML, DB,
            // DB and one subreport DB connection, connIndex 2 skips the XML one, counts 1 and 2 in
            // the main report and picks the subreport connection as count 3. The matched source
            // fills serverName, database and userName; with no match the ref arguments are left
            // unchanged.
            Logger.LogInfo("+B1CrystalReportsDocument:GetReportConnectionInfo()");
            try
            {
                long curConnCount = 0;
                IConnectionInfo connInfo = null;
                B1CrystalReportsSource source = null;
                for (int i = 0; i < rptDocument.DataSourceConnections.Count; i++)
                {
                    source = ReportSourcesFactory.CreateReportSource(rptDocument, i);
                    if (Utilities.IsSupportedDBDataBase(source.GetSourceType()))
                    {
                        ++curConnCount;
                        if (curConnCount == connIndex + 1)
                        {
                            connInfo = rptDocument.DataSourceConnections[i];
                            break;
                        }
                    }
                }
                if (connInfo == null)
                {
                    foreach (ReportDocument subRptDoc in rptDocument.Subreports)
                    {
                        for (int i = 0; i < subRptDoc.DataSourceConnections.Count; i++)
                        {
                            source = ReportSourcesFactory.CreateReportSource(subRptDoc, i);
                            if (Utilities.IsSupportedDBDataBase(source.GetSourceType()))
                            {
                                ++curConnCount;
                                if (curConnCount == connIndex + 1)
                                {
                                    connInfo = subRptDoc.DataSourceConnections[i];
                                    // This break leaves only the inner loop; the outer loop is
                                    // left right after it, so source stays the matched one.
                                    break;
                                }
                            }
                        }
                        if (connInfo != null)
                            break;
                    }
                }

                if (connInfo != null && source != null)
                {
                    source.GetReportConnectionInfo(connInfo, ref serverName, ref database, ref userName);
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:GetReportConnectionInfo()");
            }
        }

        /// <summary>
        /// get report connection count
        /// </summary>
        /// <param name="reportIndex">-1 for master , >=0 for subreport</param>
        /// <returns></returns>
        public long GetReportConnectionCount(int reportIndex)
        {
            // -1 selects the main report and 0 to Subreports.Count - 1 a subreport; an index at or
            // above the count gives 0. Only connections accepted by IsSupportedDBDataBase are
            // counted, so XML connections are left out.
            Logger.LogInfo("+B1CrystalReportsDocument:GetReportConnectionCount()");
            long lCount = 0;
            ReportDocument rptDoc = null;
            try
            {
                if (reportIndex == -1)
                {
                    rptDoc = rptDocument;
                }
                else if (reportIndex < rptDocument.Subreports.Count)
                {
                    rptDoc = rptDocument.Subreports[reportIndex];
                }
                if (rptDoc != null)
                {
                    // just count db type ones.
                    for (int i = 0; i < rptDoc.DataSourceConnections.Count; i++)
                    {
                        B1CrystalReportsSource source = ReportSourcesFactory.CreateReportSource(rptDoc, i);
                        if (Utilities.IsSupportedDBDataBase(source.GetSourceType()))
                        {
                            ++lCount;
                        }
                    }
                }


                return lCount;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:GetReportConnectionCount(), result={0}", lCount);
            }
        }

        /// <summary>
        /// set the connection info  Only DB
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="database"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="useTrust"></param>
        public void SetDBConnection(int connIndex, string serverName, string database, string userName, string password, bool useTrust, bool tlsEnabled)
        {
            // Records a logon for one connection, for later use by InitConnectionInfo; only the
            // first call for a given connIndex is kept. The stored dbIndex is connIndex + 1, so
            // connIndex 0 becomes 1. Any entry makes InitConnectionInfo use
            // B1CrystalReportMultiSource, so these calls belong before InitializeDocument. Unlike
            // SetLoginInfo, a trusted logon keeps the given user and password, and no driver is
            // stored.
            Logger.LogInfo("+B1CrystalReportsDocument:SetDBConnection()");
            try
            {
                if (!logOnInfoDic.ContainsKey(connIndex))
                {
                    DBLogonInfo dbInfo = new DBLogonInfo();
                    dbInfo.dbServerName = serverName;
                    dbInfo.dbCompanyName = database;
                    dbInfo.dbUserName = userName;
                    dbInfo.dbPassword = password;
                    dbInfo.bUseTrusted = useTrust;
                    dbInfo.tlsEnabled = tlsEnabled;
                    dbInfo.dbIndex = connIndex + 1;
                    logOnInfoDic.Add(connIndex, dbInfo);
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetDBConnection()");
            }
        }

        /// <summary>
        /// whether is multi connection
        /// 
        /// Here IsMultiConnection() only support SQLServer and HDB26/IMCE(HanaDirectQuery5070)
        /// For XML mode and HDB(Hana2.0_1049), it doesn't support parameters to change schema.
        /// </summary>
        /// <param name="bIncludeDB"></param>
        /// <returns></returns>
        public bool IsMultiConnection(bool bIncludeDB)
        {
            // Decides whether the report reads from more than one database. A report that
            // IsHANAMultiSchemaReport accepts counts as multi-connection at once. Otherwise the
            // server and database of each supported connection, main report first, are compared
            // with the first pair that has both filled in, and connections missing either are
            // skipped. A different server always gives true, a different database only when
            // bIncludeDB is true. For S1/D1 then S1/D2, the result is true with bIncludeDB and
            // false without.
            Logger.LogInfo("+B1CrystalReportsDocument:IsMultiConnection(bIncludeDB={0})", bIncludeDB);
            try
            {
                // For common XML report mode and HDB(Hana2.0_1049) Type, the multi connection shouldn't be detected!
                if (IsHANAMultiSchemaReport())
                {
                    return true;
                }


                string serverName    = string.Empty;
                string dbName        = string.Empty;
                IConnectionInfo connInfo = null;

                for (int i = 0; i < rptDocument.DataSourceConnections.Count; i++)
                {
                    B1CrystalReportsSource source = ReportSourcesFactory.CreateReportSource(rptDocument, i);
                    connInfo = rptDocument.DataSourceConnections[i];
                    if (Utilities.IsSupportedDBDataBase(source.GetSourceType()))
                    {
                        // get the current connection info
                        string tmpserver = string.Empty;
                        string tmpdb = string.Empty;
                        string tmpuser = string.Empty;
                        source.GetReportConnectionInfo(connInfo, ref tmpserver, ref tmpdb, ref tmpuser);

                        // if one emptry = not sap
                        if (string.IsNullOrEmpty(tmpserver) || string.IsNullOrEmpty(tmpdb))
                        {
                            continue;
                        }

                        // The first complete pair becomes the reference. Every later connection is
                        // compared with that pair, not with its neighbour.
                        if (serverName == string.Empty)
                        {
                            serverName = tmpserver;
                            dbName     = tmpdb;
                        }
                        else if (serverName != tmpserver)
                        {
                            return true;
                        }
                        else if (bIncludeDB && (dbName != tmpdb))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        Logger.LogInfo("Found unsupported DB -{0} in document DataSourceConnections, index={1}, server={2}, dbName={3}, userName={4}",
                                        source.GetSourceType(), i, connInfo.ServerName, connInfo.DatabaseName, connInfo.UserID);
                    }
                }

                // The subreport loop repeats the same checks against the same reference pair, so
                // one subreport on another server is enough to make the report multi-connection.
                int subIndex = -1;
                // check subreport
                foreach (ReportDocument subRptDoc in rptDocument.Subreports)
                {
                    subIndex++;
                    for (int j = 0; j < subRptDoc.DataSourceConnections.Count; j++)
                    {
                        B1CrystalReportsSource source = ReportSourcesFactory.CreateReportSource(subRptDoc, j);
                        connInfo = subRptDoc.DataSourceConnections[j];
                        if (Utilities.IsSupportedDBDataBase(source.GetSourceType()))
                        {
                            // get the current connection info
                            string tmpserver = string.Empty;
                            string tmpdb = string.Empty;
                            string tmpuser = string.Empty;
                            source.GetReportConnectionInfo(connInfo, ref tmpserver, ref tmpdb, ref tmpuser);

                            // if one emptry = not sap
                            if (String.IsNullOrEmpty(tmpserver) || String.IsNullOrEmpty(tmpdb))
                            {
                                continue;
                            }

                            if (serverName == string.Empty)
                            {
                                serverName = tmpserver;
                                dbName     = tmpdb;
                            }
                            else if (serverName != tmpserver)
                            {
                                return true;
                            }
                            else if (bIncludeDB && (dbName != tmpdb))
                            {
                                return true;
                            }
                        }
                        else
                        {
                            Logger.LogInfo("Found unsupported DB -{0} in subReport pos={5} DataSourceConnections, index={1}, server={2}, dbName={3}, userName={4}",
                                    source.GetSourceType(), j, connInfo.ServerName, connInfo.DatabaseName, connInfo.UserID, subIndex);
                        }
                    }
                }

                return false;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:IsMultiConnection()");
            }
        }

        /// <summary>
        /// get subreport count
        /// </summary>
        /// <returns></returns>
        public long GetSubReportCount()
        {
            // Number of subreports in the main report. GetSubReportName, SetSchemaForParam and
            // SetPackageForParam use indexes 0 to this count - 1.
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
        /// get the subreport name by index
        /// </summary>
        /// <param name="subIndex"></param>
        /// <returns></returns>
        public string GetSubReportName(long subIndex)
        {
            // subIndex is cast to int before it indexes Subreports.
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
        /// Set/Change XML file path. 
        /// If just change the input data file but need no calculation, we'd better use bSetOnly = true, and ApplyDataSource at the end
        /// </summary>
        /// <param name="xmlFilePath">the path can be normal path or "{temp}" for the file name.</param>
        /// <param name="bSetOnly">judge whether do calculation.if true, do nothing.</param>
        public void SetXMLFilePath(string xmlFilePath, bool bSetOnly)
        {
            // Always records xmlFilePath for ApplyDataSource. With bSetOnly false it also rewrites
            // that file in place: the file is read, run through the FormDataSource.xslt resource
            // embedded in this assembly, and the output is written back to the same path. The new
            // path reaches the XML tables only when ApplyDataSource runs, directly or through
            // InitializeDocument.
            Logger.LogInfo("+B1CrystalReportsDocument:SetXMLFilePath()");
            try
            {
                //set data source connection plug with all xml tables
                this.xmlFilePath = xmlFilePath;
                if (!bSetOnly)
                {
                    XmlReaderSettings srcSettings = new XmlReaderSettings();
                    // DTDs in the source are ignored and no resolver is set, so no external
                    // entities are fetched while the file is read.
                    srcSettings.DtdProcessing = DtdProcessing.Ignore;
                    srcSettings.XmlResolver = null;
                    XPathDocument xpathDoc;
                    // The input is read fully into an XPathDocument, and the using block closes
                    // the reader before the writer opens the same path. That order is what allows
                    // the source file to be overwritten.
                    using (XmlReader srcReader = XmlReader.Create(xmlFilePath, srcSettings))
                    {
                        xpathDoc = new XPathDocument(srcReader);
                    }

                    //Create the XslTransform and load the stylesheet.
                    XslCompiledTransform xslt = new XslCompiledTransform();
                    Stream fileStream = Assembly.GetAssembly(GetType()).GetManifestResourceStream("B1CrystalReportsBridge.Resources.FormDataSource.xslt");
                    // The stylesheet comes from the manifest resources of the assembly that
                    // defines this class.
                    XmlReader rdr = XmlReader.Create(fileStream);
                    xslt.Load(rdr);

                    //Create an XmlTextWriter to output to the xml file.
                    XmlTextWriter writer = new XmlTextWriter(xmlFilePath, null);

                    //Transform the file.
                    xslt.Transform(xpathDoc, null, writer);
                    writer.Close();

                    rdr.Close();
                    fileStream.Close();
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetXMLFilePath()");
            }
        }

        /// <summary>
        /// Get report printer settings
        /// Just reserve paper and landscape settings
        /// </summary>
        /// <returns></returns>
        public IPrintSettings GetReportPrinterSettings()
        {
            // Returns null when no document is held, for example after Close. Only the paper kind
            // with the content width and height, plus the orientation, are written into the new
            // PrintSettings; copies, range and printer are not set here.
            Logger.LogInfo("+B1CrystalReportsDocument:GetReportPrinterSettings()");
            try
            {
                // document is not opened right now.
                if (this.RptDoc == null)
                    return null;

                IPrintSettings settings = new PrintSettings();

                // these settings used to set the printer setting in the print dialog
                settings.SetPaperSize((int)this.RptDoc.PrintOptions.PaperSize, this.RptDoc.PrintOptions.PageContentWidth, this.RptDoc.PrintOptions.PageContentHeight);
                settings.Landscape = this.RptDoc.PrintOptions.PaperOrientation == PaperOrientation.Landscape ? true : false;

                return settings;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:GetReportPrinterSettings()");
            }
        }

        /// <summary>
        /// Set schema name to the specified subreport's parameter
        /// </summary>
        /// <param name="index"></param>
        public void SetSchemaForParam(long index)
        {
            // Fills the parameter at index with a schema from subReportSchemaInfoDic. Subreports
            // are tried in order, and for each one its links. The first link whose main-report
            // field name contains the parameter name, in a subreport that has a mapped schema,
            // wins. For parameter "Schema@" and a link field "{?Schema@}", the substring test
            // matches. Without a match the schema stored under "[Default_Main_Report]" is used,
            // and if that key is missing the parameter is left unchanged.
            Logger.LogInfo("+B1CrystalReportsDocument:SetSchemaForParam()");
            try
            {
                string paramName = RptDoc.DataDefinition.ParameterFields[(int)index].Name;

                bool bParamSet = false;

                for (int i = 0; i < RptDoc.Subreports.Count; i++)
                {
                    string subName = this.GetSubReportName(i);
                    int linkCount = RptDoc.ReportClientDocument.SubreportController.GetSubreportLinks(subName).Count;
                    for (int j = 0; j < linkCount; j++)
                    {
                        string mainFieldName = RptDoc.ReportClientDocument.SubreportController.GetSubreportLinks(subName)[j].MainReportFieldName;
                        if (mainFieldName.Contains(paramName)
                            && subReportSchemaInfoDic.ContainsKey(subName))
                        {
                            // set the schema name to the parameter, if it's the main report's, subName should be "{CL_MainReport}"
                            SetDiscreteParameterValue(
                                (int)index,
                                subReportSchemaInfoDic[subName],
                                false);

                            bParamSet = true;
                            return;
                        }
                    }
                }

                // Couldn't find any datatable linked by the parameter, for Hana 2.0 SP0 HDB driver, they often occur.
                // Use default main report's schema.
                if (!bParamSet)
                {
                    string defaultReport = STR_HDB_DEFAULT_MAIN_REPORT;
                    if (subReportSchemaInfoDic.ContainsKey(defaultReport))
                    {
                        SetDiscreteParameterValue(
                                (int)index,
                                subReportSchemaInfoDic[defaultReport],
                                false);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetSchemaForParam()");
            }
        }

        /// <summary>
        /// Map schema to a subreport name
        /// </summary>
        /// <param name="subName"></param>
        /// <param name="dbSchema"></param>
        public void AddSubreportSchemaRelation(string subName, string dbSchema)
        {
            // A second mapping for the same subreport name is ignored, so the first schema given
            // wins.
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


        /// <summary>
        /// Just for SAPGL report family, use
        /// Set schema name to the specified subreport's parameter
        /// </summary>
        /// <param name="index"></param>
        public void SetPackageForParam(long index)
        {
            // Uses the same lookup as SetSchemaForParam, subreport links first and then the
            // "[Default_Main_Report]" entry. The mapped name is turned into a package value by
            // removing underscores and lowering the case, so "OREP_RC" becomes "oreprc". With no
            // link match and no default entry, the parameter is left unchanged.
            Logger.LogInfo("+B1CrystalReportsDocument:SetPackageForParam()");
            try
            {
                string paramName = RptDoc.DataDefinition.ParameterFields[(int)index].Name;
                bool bParamSet = false;
                //set paramter value to one of subreport depended schema 
                for (int i = 0; i < RptDoc.Subreports.Count; i++)
                {
                    string subName = this.GetSubReportName(i);
                    int linkCount = RptDoc.ReportClientDocument.SubreportController.GetSubreportLinks(subName).Count;
                    for (int j = 0; j < linkCount; j++)
                    {
                        string mainFieldName = RptDoc.ReportClientDocument.SubreportController.GetSubreportLinks(subName)[j].MainReportFieldName;
                        if (mainFieldName.Contains(paramName)
                            && subReportSchemaInfoDic.ContainsKey(subName))
                        {
                            //Schema in database: IDRC, show in regin: IDRC
                            //Package in Database: INet_RC, but Parameter value is inetrc, Client will use inetrc.
                            string packageName = subReportSchemaInfoDic[subName];
                            // be compatible for the old one like "INET_RC" "OREP_RC", we don't care the uuu.
                            packageName = packageName.Replace("_", "").ToLower();
                            // set the schema name to the parameter, if it's the main report's, subName should be "{CL_MainReport}"
                            SetDiscreteParameterValue(
                                (int)index,
                                packageName,
                                false);

                            bParamSet = true;
                            return;
                        }
                    }
                }

                // if no mapping info between subName and schema, we suggest all subreports and main report use the same package
                // and then SAPGL.DefaultPackage is set to the vaue which is set in SAPGL.
                // Note: SAPGL.DefaultPackage used to control all subreports, but only works for register report
                // For file path report, we can only configure a default value in code
                if (!bParamSet)
                {
                    // didn't find link info for this package, use the default one
                    string defaultReport = STR_HDB_DEFAULT_MAIN_REPORT;
                    if (subReportSchemaInfoDic.ContainsKey(defaultReport))
                    {
                        //Schema in database: IDRC, show in regin: IDRC
                        //Package in Database: INet_RC, but Parameter value is inetrc, Client will use inetrc.
                        string packageName = subReportSchemaInfoDic[defaultReport];
                        // be compatible for the old one like "INET_RC" "OREP_RC", we don't care the uuu.
                        packageName = packageName.Replace("_", "").ToLower();
                        
                        SetDiscreteParameterValue(
                            (int)index,
                            packageName,
                            false);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:SetPackageForParam()");
            }
        }
        #region Properties
        /// <summary>
        /// Reads the title from the document summary info. SetReportTitle is the matching writer.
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
        /// Get ReportDocument
        /// </summary>
        public ReportDocument RptDoc
        {
            // Exposes the live ReportDocument, which may be the shared cached one. Changes made
            // through it therefore affect every instance that loaded the same registered code.
            get
            {
                Logger.LogInfo("+/-B1CrystalReportsDocument:GetRptDoc()");
                return rptDocument;
            }
        }
        /// <summary>
        /// Get DB Info
        /// </summary>
        public DBLogonInfo LogonInfo
        {
            // Returns the default logon as recorded so far, including any driver change made by
            // InitConnectionInfo.
            get
            {
                Logger.LogInfo("+/-B1CrystalReportsDocument:GetDBLogonInfo");
                return dbLogonInfo;
            }
        }
        /// <summary>
        /// Get All Tables (includes subreport)
        /// </summary>
        public List<KeyValuePair<ReportDocument, Table>> AllTables
        {
            // Builds a new list on every access. It walks the documents that
            // Utilities.GetReportDocumentList returns for rptDocument and pairs each table with
            // the document that owns it. Each member that loops over AllTables triggers a fresh
            // walk.
            get
            {
                Logger.LogInfo("+B1CrystalReportsDocument:GetAllTables");
                int retCount = 0;
                try
                {
                    List<ReportDocument> rptList = Utilities.GetReportDocumentList(this.rptDocument);
                    List<KeyValuePair<ReportDocument, Table>> resList = new List<KeyValuePair<ReportDocument, Table>>();

                    foreach (ReportDocument rpt in rptList)
                    {
                        int tableCount = 0;
                        foreach (Table tbl in rpt.Database.Tables)
                        {
                            ++tableCount;
                            resList.Add(new KeyValuePair<ReportDocument, Table>(rpt, tbl));
                        }
                    }
                    retCount = resList.Count;
                    return resList;
                }
                finally
                {
                    Logger.LogInfo("-B1CrystalReportsDocument:GetAllTables(), result count={0}", retCount);
                }
            }
        }
        /// <summary>
        /// Get TempFileManager object
        /// </summary>
        public TempFileManager TempFileManager
        {
            // Temp file manager of this document. ApplyDataSource asks it for the PLD file,
            // GetReportCode asks whether a file lies in the temp folder, and Close closes it.
            get
            {
                Logger.LogInfo("+/-B1CrystalReportsDocument:GetTempFileManager");
                return tempFileMgr;
            }
        }
        #endregion
        #region private methods
        /// <summary>
        /// Pushes the recorded logons into the connections of the main report and its subreports.
        /// When Utilities.IsMSSQLDriver rejects the stored driver, the driver is first switched to
        /// "B1CRHPROXY32" and dbLogonInfo is written out by Utilities.SaveConnectionStringToFile.
        /// With SetDBConnection entries, or when IsMultiConnection(true) reports several servers or
        /// databases, all sources are collected in one B1CrystalReportMultiSource and updated
        /// together. Otherwise each database source gets dbLogonInfo on its own. XML sources on
        /// either path trigger ApplyDataSource for the XML tables.
        /// </summary>
        private void InitConnectionInfo()
        {
            Logger.LogInfo("+B1CrystalReportsDocument:InitConnectionInfo()");
            try
            {
                bool isMssqlServer = Utilities.IsMSSQLDriver(dbLogonInfo.dbDriver);
                Logger.LogInfo("Connection is Mssql server={0}", isMssqlServer);

                // To support wildly data provider, change the connection string to a internal-used-only one, and let a converter to change it back.
                if (!isMssqlServer)
                {
                    // From here on dbLogonInfo.dbDriver holds the proxy name. Later readers such
                    // as ApplyMasterLayout and LogonInfo see "B1CRHPROXY32", not the driver given
                    // to SetLoginInfo.
                    dbLogonInfo.dbDriver = "B1CRHPROXY32";
                    Logger.LogInfo("DBDriver={0}", dbLogonInfo.dbDriver);

                    // This is a temproary work around solution to solve the problem that the report builder can't create a connection string. 
                    // Then we have to use this solution to let report builder be satisfied.
                    // In such a design, if there is something wrong happened to the reports following this rule, we should update the temp file.
                    Utilities.SaveConnectionStringToFile(dbLogonInfo);
                }

                bool bMultiDB = false;
                // B1 driver in Hana report is very weird, to handle it
                if (logOnInfoDic.Count > 0 || (bMultiDB = IsMultiConnection(true)))
                {
                    Logger.LogInfo("LogOnInfoDic={0}, IsMultipleDB={1}", logOnInfoDic.Count, bMultiDB);
                    //excape enterprise multiconnection bug
                    B1CrystalReportMultiSource source = new B1CrystalReportMultiSource();
                    // index runs across the main report and then all subreports, so each
                    // connection gets one position in the multi-source. Two main connections and
                    // one subreport connection get positions 0, 1 and 2. XML sources are added as
                    // well.
                    int index = 0;
                    for (int i = 0; i < rptDocument.DataSourceConnections.Count; i++)
                    {
                        B1CrystalReportsSource newSource = ReportSourcesFactory.CreateReportSource(rptDocument, i);
                        if (newSource is XMLCrystalReportsSource)
                        {
                            // ApplyDataSource(true, true) updates every XML table in the report,
                            // not only this connection, so a report with several XML connections
                            // applies the same file path once per XML connection.
                            ApplyDataSource(true, true);
                        }
                        source.AddReportSource(index, newSource);
                        index++;
                    }
                    foreach (ReportDocument subRptDoc in rptDocument.Subreports)
                    {
                        for (int i = 0; i < subRptDoc.DataSourceConnections.Count; i++)
                        {
                            B1CrystalReportsSource newSource = ReportSourcesFactory.CreateReportSource(subRptDoc, i);
                            if (newSource is XMLCrystalReportsSource)
                            {
                                ApplyDataSource(true, true);
                            }
                            source.AddReportSource(index, newSource);
                            index++;
                        }
                    }
                    // UpdateConnectionInfo receives both the per-index entries and the default
                    // logon; B1CrystalReportMultiSource decides how they map onto the positions.
                    source.UpdateConnectionInfo(logOnInfoDic, dbLogonInfo);
                }
                else
                {
                    for (int i = 0; i < rptDocument.DataSourceConnections.Count; i++)
                    {
                        B1CrystalReportsSource newSource = ReportSourcesFactory.CreateReportSource(rptDocument, i);
                        if (newSource is XMLCrystalReportsSource)
                        {
                            ApplyDataSource(true, true);
                        }
                        else
                        {
                            // Single-logon path: every source that is not XML, whatever its type,
                            // is updated with dbLogonInfo.
                            newSource.UpdateConnectionInfo(dbLogonInfo);
                        }
                    }
                    for (int i = 0; i < rptDocument.Subreports.Count; i++)
                    {
                        ReportDocument subRptDoc = rptDocument.Subreports[i];
                        for (int j = 0; j < subRptDoc.DataSourceConnections.Count; j++)
                        {
                            B1CrystalReportsSource source = ReportSourcesFactory.CreateReportSource(subRptDoc, j);
                            if (source is XMLCrystalReportsSource)
                            {
                                ApplyDataSource(true, true);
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

        /// <summary>
        /// apply datasource for all tables 
        /// </summary>
        /// <param name="bRuntime"></param>
        /// <param name="bOnlyForXML"></param>
        public void ApplyDataSource(bool bRuntime, bool bOnlyForXML)
        {
            // Works table by table on a clone of each table's logon info and applies the clone
            // back with ApplyLogOnInfo. XML tables are changed only when bRuntime is true.
            // Supported database tables are changed only when bOnlyForXML is false, in runtime or
            // design-time mode according to bRuntime. All other tables are left alone.
            Logger.LogPerf("+B1CrystalReportsDocument:ApplyDataSource()");
            try
            {
                foreach (KeyValuePair<ReportDocument, Table> tblEntry in this.AllTables)
                {
                    Table tbl = tblEntry.Value;

                    // The report java engine always work between CR and DataSource with copied info, not with the runtime report objects of crystal report.
                    // So, CR's changing of datasource works only in java sdk or c++ sdk level. 
                    TableLogOnInfo loginfo = (TableLogOnInfo)tbl.LogOnInfo.Clone();

                    B1CrystalReportsSourceType type = B1CrystalReportsSource.GetTypeFromAttribute(loginfo.ConnectionInfo.Attributes);
                    if (B1CrystalReportsSourceType.B1CR_XML == type)
                    {
                        if (bRuntime)
                        {
                            string pXmlDSFile;

                            // PLDReportProxy.IsPLDTable decides by table name alone which XML
                            // tables read the PLD file from the temp manager instead of
                            // xmlFilePath.
                            if (// This function is used to detect the table whether is a special PLD Table which may be Distribution Rule
                                B1CrystalReportsBridge.PLD.PLDReportProxy.IsPLDTable(tbl.Name))
                            {
                                // If it's PLD Table, this means, we have to exract data from native pld.xml file, not the common one.
                                // Use the memory-data source xml file
                                pXmlDSFile = tempFileMgr.GetPldXmlFile();
                            }
                            else
                            {
                                // Normal case
                                pXmlDSFile = xmlFilePath;
                            }

                            // temp file not exist, error, shouldn't be null
                            if (null == pXmlDSFile)
                            {
                                // A null path, for example when the temp manager has no PLD file,
                                // throws "@12" before anything is applied to this table.
                                throw new Exception("@12");
                            }

                            // The path is written into the cloned logon properties, so the change
                            // only takes effect through ApplyLogOnInfo on the next line.
                            loginfo.ConnectionInfo.LogonProperties.Set("File Path ", pXmlDSFile);

                            tbl.ApplyLogOnInfo(loginfo);
                        }
                    }
                    else if (!bOnlyForXML && Utilities.IsSupportedDBDataBase(type))
                    {
                        if (bRuntime)
                        {
                            ApplyDatabaseDatasource(loginfo, type, RptLoadTime.crRunTime);
                        }
                        else
                        {
                            ApplyDatabaseDatasource(loginfo, type, RptLoadTime.crDesignTime);
                        }
                        tbl.ApplyLogOnInfo(loginfo);
                    }
                }
            }
            finally
            {
                Logger.LogPerf("-B1CrystalReportsDocument:ApplyDataSource()");
            }
        }
        /// <summary>
        /// apply database data source by tableloginfo param
        /// </summary>
        /// <param name="dbLogonInfo"></param>
        /// <param name="sourceType"></param>
        /// <param name="loadTime"></param>
        private void ApplyDatabaseDatasource(TableLogOnInfo dbLogonInfo, B1CrystalReportsSourceType sourceType, RptLoadTime loadTime)
        {
            // Forwards to Utilities.ApplyDatabaseDatasource with this instance's default logon.
            // The parameter named dbLogonInfo is the table logon being edited, which is why the
            // field is reached through this.
            Logger.LogInfo("+B1CrystalReportsDocument:ApplyDatabaseDatasource()");
            try
            {
                // Apply dbLogonInfo based on self WaveLOBDB defination
                Utilities.ApplyDatabaseDatasource(dbLogonInfo, sourceType, loadTime, this.dbLogonInfo);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:ApplyDatabaseDatasource()");
            }
        }
        /// <summary>
        /// used to create export format options
        /// </summary>
        /// <param name="destinationPath"></param>
        /// <returns></returns>
        private ExportOptions CreateExportFormatOptions(string destinationPath)
        {
            // Creates options that send the export to the disk file at destinationPath.
            // ExportDocument then fills in the format.
            Logger.LogInfo("+B1CrystalReportsDocument:CreateExportFormatOptions()");

            try
            {
                DiskFileDestinationOptions diskFileDestinationOptions = ExportOptions.CreateDiskFileDestinationOptions();

                diskFileDestinationOptions.DiskFileName = destinationPath;

                ExportOptions rtv = new ExportOptions();
                rtv.ExportDestinationType = ExportDestinationType.DiskFile;
                rtv.ExportDestinationOptions = (ExportDestinationOptions)diskFileDestinationOptions;
                return rtv;
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:CreateExportFormatOptions()");
            }
        }

        /// <summary>
        /// Tells whether printing must reformat the report to fit the printer page. The answer is
        /// never yes when the report dissociates its page size from the printer paper. Otherwise it
        /// is yes when the orientation differs. With the same orientation, it is yes when the
        /// report's paper kind differs from the page's RawKind, unless the page paper has RawKind,
        /// width and height all 0. A portrait report on a landscape page gives true without looking
        /// at the paper.
        /// </summary>
        private static bool IsReformatReportNeeded(ReportDocument rptDocument, System.Drawing.Printing.PageSettings pageSettings)
        {
            Logger.LogInfo("+B1CrystalReportsDocument:IsReformatReportNeeded()");
            bool isNeeded = false;
            try
            {
                if (!rptDocument.PrintOptions.DissociatePageSizeAndPrinterPaperSize)
                {
                    bool rptLandscape = rptDocument.PrintOptions.PaperOrientation == PaperOrientation.Landscape ? true : false;
                    if (rptLandscape != pageSettings.Landscape)
                    {
                        isNeeded = true;
                    }
                    else
                    {
                        CrystalDecisions.Shared.PaperSize rptPaperSize = rptDocument.PrintOptions.PaperSize;
                        System.Drawing.Printing.PaperSize pagePaperSize = pageSettings.PaperSize;
                        if ((int)rptPaperSize != pagePaperSize.RawKind)
                        {
                            if (pagePaperSize.RawKind == 0 && pagePaperSize.Width == 0
                                && pagePaperSize.Height == 0)
                            {
                                isNeeded = false;
                            }
                            else
                            {
                                isNeeded = true;
                            }
                        }
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:IsReformatReportNeeded(isNeeded={0})", isNeeded);
            }

            return isNeeded;
        }

        /// <summary>
        /// get register report file code by the file name
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string GetReportCode(string fileName)
        {
            // Extracts the registered report code from a temp-folder file name: the text between
            // the last backslash and the first " {". For D:\tmp\R001 {7}.rpt the backslash is at 6
            // and " {" at 11, so Substring(7, 4) gives "R001". Empty names, names outside the temp
            // folder and names without " {" give an empty string, which Load treats as not
            // registered.
            Logger.LogInfo("+B1CrystalReportsDocument:GetReportCode(fileName={0})", fileName);
            try
            {
                // For only file in Temp folder and fileName should not be null
                if (fileName == string.Empty || !tempFileMgr.IsFileInTemp(fileName))
                {
                    return string.Empty;
                }

                int iIndex = fileName.IndexOf(" {");
                if (iIndex == -1)
                {
                    return string.Empty;
                }

                int iStartIndex = fileName.LastIndexOf('\\');
                return fileName.Substring(iStartIndex + 1, iIndex - (iStartIndex + 1));
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsDocument:GetReportCode()");
            }
        }

        /// <summary>
        /// Check whether the document is MultiSchema HANA report
        /// HANA report use ODBC driver and cantain more than one schema parameters
        /// </summary>
        /// <returns></returns>
        private bool IsHANAMultiSchemaReport()
        {
            // True only for a report that IsHDBODBCBasedReport accepts and that has at least two
            // in-use parameters whose names contain "@MultiCompany" in any case. With
            // "A@MultiCompany" and "B@multicompany" both in use, the loop stops at the second and
            // returns true. One such parameter, or such parameters that are not in use, give
            // false.
            Logger.LogInfo("+B1CrystalReportsDocument::IsMultiSchemaHANAReport()");
            bool isMultiSchemaHANAReport = false;
            try
            {
                if (this.IsHDBODBCBasedReport())
                {
                    // check whether there are in-use parameters containing "@MultiCompany"
                    int parameterCount = 0;
                    foreach (ParameterFieldDefinition param in rptDocument.DataDefinition.ParameterFields)
                    {
                        // InUse is tested as one bit of ParameterFieldUsage2, so other usage bits
                        // set alongside it make no difference.
                        if ((param.ParameterFieldUsage2 & ParameterFieldUsage2.InUse) > 0
                            && param.Name.ToUpper().Contains(STR_HDB_MULTICOMPANY_PARAM_SUFFIX.ToUpper()))
                        {
                            ++parameterCount;
                            if (parameterCount > 1)
                            {
                                isMultiSchemaHANAReport = true;
                                break;
                            }
                        }
                    }
                }

                return isMultiSchemaHANAReport;
            }
            finally
            {
                Logger.LogInfo("+B1CrystalReportsDocument::IsMultiSchemaHANAReport(), result={0}", isMultiSchemaHANAReport);
            }
        }
        #endregion
    }
}
