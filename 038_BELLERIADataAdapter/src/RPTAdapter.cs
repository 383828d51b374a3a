/*
 * Loads Crystal Reports documents and turns them into a tab-separated text export, an XML export
 * stream, or a tree of ReportNode objects mirroring areas, sections and objects. Path-based entry
 * points load through GetReport, delegate to a ReportDocument overload, and close and dispose the
 * document in a finally block. The ReportDocumentWrappper overloads leave the document open for
 * the caller. Engine exceptions are logged and mapped to RPTNoDataException or
 * RPTTreeParsingException, while LogOnException is always rethrown unchanged. Tree building walks
 * areas in order with a stack of open groups and recurses into subreports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Xml;
using System.Xml.XPath;
using BELLERIA.Data.Adapter.CrystalReport2008;
using System.Collections;
using FieldValueType = BELLERIA.Data.Adapter.CrystalReport2008.FieldValueType;

namespace BELLERIA.Data.Adapter
{
    public partial class RPTAdapter
    {
        #region 輔助函式
        /// <summary>
        /// The caller owns the loaded document and must close and dispose it. Load failures are
        /// logged and rethrown unchanged.
        /// </summary>
        static ReportDocument GetReport(String strRptPath)
        {
            try
            {
                ReportDocument rdoc = new ReportDocument();
                RptLogger.Info("GetReport('" + strRptPath + "')");
                rdoc.Load(strRptPath);
                return rdoc;
            }
            catch (Exception e)
            {
                RptLogger.Info("Error when GetReport('" + strRptPath + "'), message=" + e.Message);
                throw;
            }
        }
        /// <summary>
        /// Nothing here closes the wrapped document, so the caller keeps it and may pass it to the
        /// wrapper overloads below.
        /// </summary>
        public static ReportDocumentWrappper GetReportWrapper(String strRptPath)
        {
            try
            {
                ReportDocumentWrappper rpt = new ReportDocumentWrappper(new ReportDocument());
                RptLogger.Info("GetReportWrapper('" + strRptPath + "')");
                rpt.Load(strRptPath);
                return rpt;
            }
            catch (Exception e)
            {
                RptLogger.Info("Error when GetReportWrapper('" + strRptPath + "'), message=" + e.Message);
                throw;
            }
        }
        #endregion

        #region 匯出TXT檔案
        /// <summary>
        /// The document is closed and disposed even when the export throws. The returned text file
        /// stays on disk for the caller.
        /// </summary>
        public static string Export2TXTDefaultFormat(String strRptPath, bool generateDummyData)
        {
            ReportDocument rdoc = GetReport(strRptPath);
            try
            {
                return Export2TXTDefaultFormat(rdoc, generateDummyData);
            }
            finally
            {
                rdoc.Close();
                rdoc.Dispose();
            }
        }

        /// <summary>
        /// Exports without closing the wrapped document, so the loaded report stays usable.
        /// </summary>
        public static string Export2TXTDefaultFormat(ReportDocumentWrappper rdocProx, bool generateDummyData)
        {
            return Export2TXTDefaultFormat(rdocProx.GetReportDocument(), generateDummyData);
        }

        /// <summary>
        /// Exports as tab-separated text to a new GUID-named file under the system temp path and
        /// returns that path. IOException and LogOnException propagate. A
        /// ParameterFieldCurrentValueException or any other failure is wrapped in
        /// RPTNoDataException.
        /// </summary>
        static string Export2TXTDefaultFormat(ReportDocument rdoc, bool generateDummyData)
        {
            string tempFile;
            try
            {
                RptLogger.Info("Export2TXTDefaultFormat(rdoc={0}, generateDummyData={1})", rdoc.FileName, generateDummyData);
                // Dummy data is enabled only when the report has no saved data and the caller asks
                // for it. A report with saved data exports that data whatever the flag says. The
                // option is left set on the document afterwards.
                if (!rdoc.HasSavedData)
                {
                    if (generateDummyData)
                    {
                        rdoc.ReportOptions.EnableUseDummyData = true;
                    }
                }
                tempFile = String.Format(@"{0}\{1}.txt", Path.GetTempPath(), Guid.NewGuid().ToString());
                RptLogger.Info("Export2TXTDefaultFormat():export to file {0}", tempFile);
                rdoc.ExportToDisk(ExportFormatType.TabSeperatedText, tempFile);
                return tempFile;
            }
            catch (IOException e)
            {
                RptLogger.Info("Export2TXTDefaultFormat():IO Error={0}", e.Message);
                throw;
            }
            catch (ParameterFieldCurrentValueException e)
            {
                RptLogger.Info("Export2TXTDefaultFormat():FieldValue Msg={0}", e.Message);
                //資料來源有異
                throw new RPTNoDataException(e);
            }
            catch (LogOnException e)
            {
                RptLogger.Info("Export2TXTDefaultFormat():Error={0}", e.Message);
                throw;
            }
            catch (Exception e)
            {
                RptLogger.Info("Export2TXTDefaultFormat():Error={0}", e.Message);
                //rpt有誤
                throw new RPTNoDataException(e);
            }
        }

        #endregion

        #region 匯出XML檔案
        /// <summary>
        /// The document is closed and disposed in the finally block once the inner overload has
        /// returned its stream.
        /// </summary>
        public static Stream Export2XMLDefaultFormat(String strRptPath, bool generateDummyData)
        {
            ReportDocument rdoc = GetReport(strRptPath);
            try
            {
                return Export2XMLDefaultFormat(rdoc, generateDummyData);
            }
            finally
            {
                rdoc.Close();
                rdoc.Dispose();
            }
        }

        public static Stream Export2XMLDefaultFormat(ReportDocumentWrappper rdocProx, bool generateDummyData)
        {
            return Export2XMLDefaultFormat(rdocProx.GetReportDocument(), generateDummyData);
        }

        /// <summary>
        /// Returns the XML export as a stream rewound to position 0. Unlike the text export, an
        /// IOException here becomes RPTTreeParsingException. Parameter-value and other failures
        /// become RPTNoDataException, and LogOnException is rethrown without logging.
        /// </summary>
        static Stream Export2XMLDefaultFormat(ReportDocument rdoc, bool generateDummyData)
        {
            Stream result;
            Stream s;
            String xmltmp;
            try
            {
                RptLogger.Info("Export2XMLDefaultFormat(rdoc={0}, generateDummyData={1})", rdoc.FileName, generateDummyData);
                if (!rdoc.HasSavedData)
                {
                    if (generateDummyData)
                    {
                        rdoc.ReportOptions.EnableUseDummyData = true;
                    }
                }

                s = rdoc.ExportToStream(ExportFormatType.Xml);
                s.Seek(0, SeekOrigin.Begin);

                //如果chart有作用，匯出時會失敗
                if (CRAdapterConfiguration.OutputIntermediateFile)
                {
                    // With OutputIntermediateFile set, the XML is exported a second time to a file
                    // named by CRAdapterConfiguration.GenerateTempFile. A failure there is only
                    // logged and does not affect the returned stream, and the file's path is not
                    // returned.
                    try
                    {
                        xmltmp = CRAdapterConfiguration.GenerateTempFile("tempCR", ".xml");
                        rdoc.ExportToDisk(ExportFormatType.Xml, xmltmp);
                    }
                    catch (Exception)
                    {
                        RptLogger.Info("Failed to export report to disk as xml");
                    }
                }
                result = s;
            }
            catch (IOException e)
            {
                RptLogger.Info("Export2XMLDefaultFormat(): Msg={0}", e.Message);
                //資料來源有異
                throw new RPTTreeParsingException(e);
            }
            catch (ParameterFieldCurrentValueException e)
            {
                RptLogger.Info("Export2XMLDefaultFormat(): Msg={0}", e.Message);
                //資料來源有異
                throw new RPTNoDataException(e);
            }
            catch (LogOnException)
            {
                throw;
            }
            catch (Exception e)
            {
                RptLogger.Info("Export2XMLDefaultFormat(): Msg={0}", e.Message);
                //rpt有誤
                throw new RPTNoDataException(e);
            }

            return result;
        }

        #endregion

        #region 讀取RPT Tree
        /// <summary>
        /// Fills a new Report root by the area walk, copies HasSavedData into HasSampleData, and
        /// appends the report's own parameters. The document is closed and disposed even on
        /// failure.
        /// </summary>
        public static Report GetRPTTree(String strRptPath)
        {
            ReportDocument rdoc = GetReport(strRptPath);
            try
            {
                Report rn = new Report();
                GetRPTTree(rdoc, rn);

                rn.HasSampleData = rdoc.HasSavedData;

                //取得預設參數
                GetRPTParameter(rdoc, rn.ReportParameters);

                return rn;
            }
            finally
            {
                rdoc.Close();
                rdoc.Dispose();
            }
        }

        //參考 http://support.microsoft.com/kb/841802/ja
        public static void GetRPTTree(ReportDocument rdoc, ReportNode parent)
        {
            // Appends the areas of rdoc beneath parent, and is also called for subreports with a
            // ReportSubReport as parent. IOException and LogOnException propagate, parameter-value
            // errors become RPTNoDataException, and anything else, including exceptions from
            // nested subreports, becomes RPTTreeParsingException.
            ReportNode rn = parent;
            try
            {
                // The stack top receives the next area: first the root, then the innermost open
                // group. Trace for areas RH, PH, GH1, GH2, Detail, GF2, GF1, PF, RF: RH goes under
                // the root and PH yields null. GH1 adds a group under the root that is pushed, and
                // GH2 nests under GH1 and is pushed. Detail and GF2 go under GH2, then GF2 pops
                // it. GF1 goes under GH1 and pops it, and RF lands under the root.
                Stack<ReportNode> stack = new Stack<ReportNode>();
                stack.Push(rn);

                int level = 0;
                foreach (Area a in rdoc.ReportDefinition.Areas)
                {
                    ReportNode area = ConstructArea(stack.Peek(), a);
                    // Each returned ReportGroup takes the next level in area order starting at 0,
                    // so GH1 gets 0 and GH2 gets 1 in the trace above. A null result consumes no
                    // level.
                    if (area is ReportGroup)
                    {
                        (area as ReportGroup).Level = level++;
                    }
                    UpdateStack(stack, a.Kind, area);
                }
            }
            catch (IOException e)
            {
                RptLogger.Info("GetRPTTree() msg={0}", e.Message);
                throw;
            }
            catch (ParameterFieldCurrentValueException e)
            {
                RptLogger.Info("GetRPTTree() msg={0}", e.Message);
                throw new RPTNoDataException(e);
            }
            catch (LogOnException)
            {
                throw;
            }
            catch (Exception e)
            {
                RptLogger.Info("GetRPTTree() msg={0}", e.Message);
                throw new RPTTreeParsingException(e);
            }
        }


        /// <summary>
        /// Every group footer pops the innermost group, even when its area returned null, and the
        /// Count check leaves an empty stack alone. A push happens only when the returned node's
        /// Type is Group. All other areas leave the stack unchanged.
        /// </summary>
        private static void UpdateStack(Stack<ReportNode> stack, AreaSectionKind areaKind, ReportNode n)
        {
            if (areaKind == AreaSectionKind.GroupFooter)
            {
                if (stack.Count > 0)
                {
                    stack.Pop();
                }
            }
            else
            {
                if ((n != null) && (n.Type == ReportNodeType.Group))
                {
                    stack.Push(n);
                }
            }
        }

        /// <summary>
        /// Adds the node for one area under parent and returns what the walk should track: the area
        /// node, the new Group wrapper for a group header, or null when the area is skipped. Report
        /// header, footer and detail areas are skipped when hidden for drill-down or suppressed,
        /// and page headers and footers are always skipped. Hidden group headers and footers become
        /// placeholders with no node of their own.
        /// </summary>
        private static ReportNode ConstructArea(ReportNode parent, Area area)
        {
            bool isPlaceHolder = false;
            ReportNodeType type = ReportNodeType.Unknown;

            if (area.Kind == AreaSectionKind.ReportHeader)
            {
                if (area.AreaFormat.EnableHideForDrillDown || area.AreaFormat.EnableSuppress)
                {
                    return null;
                }
                else
                {
                    type = ReportNodeType.ReportHeader;
                }
            }
            else if (area.Kind == AreaSectionKind.ReportFooter)
            {
                if (area.AreaFormat.EnableHideForDrillDown || area.AreaFormat.EnableSuppress)
                {
                    return null;
                }
                else
                {
                    type = ReportNodeType.ReportFooter;
                }
            }
            else if (area.Kind == AreaSectionKind.PageHeader)
            {
                return null;
            }
            else if (area.Kind == AreaSectionKind.PageFooter)
            {
                return null;
            }
            else if (area.Kind == AreaSectionKind.Detail)
            {
                if (area.AreaFormat.EnableHideForDrillDown || area.AreaFormat.EnableSuppress)
                {
                    return null;
                }
                else
                {
                    type = ReportNodeType.Detail;
                }
            }
            else if (area.Kind == AreaSectionKind.GroupFooter)
            {
                // A hidden group footer adds nothing and returns null. UpdateStack still pops its
                // group because it tests the area kind, not the node.
                if (area.AreaFormat.EnableHideForDrillDown || area.AreaFormat.EnableSuppress)
                {
                    isPlaceHolder = true;
                    //竟然有Area裡面把Grooup Footer的Suppress設為true?
                }
                type = ReportNodeType.GroupFooter;
            }
            else if (area.Kind == AreaSectionKind.GroupHeader)
            {
                // A hidden group header still gets its Group wrapper below, so the areas that
                // follow nest correctly. Only the header node and its sections are left out.
                if (area.AreaFormat.EnableHideForDrillDown || area.AreaFormat.EnableSuppress)
                {
                    isPlaceHolder = true;
                }
                type = ReportNodeType.GroupHeader;
            }

            ReportNode groupHeader = null;
            try
            {
                ReportNode node = null;
                if (!isPlaceHolder)
                {
                    // If CreateNode returns null, for example for an area kind that fell through
                    // as Unknown, the area is dropped.
                    node = ReportNode.CreateNode(type);
                    if (node == null)
                        return null;
                    node.Name = area.Name;
                    groupHeader = node;
                }
                ReportNode current = parent;
                // For a group header, a new Group node is added to parent and the header node goes
                // inside it. The Group becomes the return value, so UpdateStack pushes it.
                if (type == ReportNodeType.GroupHeader)
                {
                    current = ReportNode.CreateNode(ReportNodeType.Group);
                    parent._childs.Add(current);
                    groupHeader = current;
                }
                if (!isPlaceHolder)
                {
                    current._childs.Add(node);
                    ReportNode parentForSection =
                        node;
                    // For Page or Group nodes, sections attach to the node's first child instead
                    // of the node itself.
                    if ((node.Type == ReportNodeType.Page) || (node.Type == ReportNodeType.Group))
                    {
                        parentForSection = node._childs[0];
                    }
                    // SectionNumber is the index among all sections of the area, and
                    // TotalSectionNumber counts suppressed ones too. With three sections and the
                    // middle one suppressed, the tree gets sections 0 and 2, each with
                    // TotalSectionNumber 3.
                    for (int i = 0; i < area.Sections.Count; i++)
                    {
                        Section s = area.Sections[i];
                        // A section whose background is exactly this RGB value flags a
                        // placeholder: the node's Parent for a group header, or the node itself
                        // for a detail area. Other area types ignore it. The check runs before the
                        // suppress test, so a suppressed section can still set the flag.
                        if (s.SectionFormat.BackgroundColor == System.Drawing.Color.FromArgb(60, 0, 90))
                        {
                            if (parentForSection.Type == ReportNodeType.GroupHeader)
                            {
                                node.Parent.IsPlaceHolder = true;
                            }
                            else if (parentForSection.Type == ReportNodeType.Detail)
                            {
                                node.IsPlaceHolder = true;
                            }
                        }

                        if (s.SectionFormat.EnableSuppress)
                        {
                            continue;
                        }

                        ReportSection rptSection = ReportNode.CreateNode(ReportNodeType.Section) as ReportSection;
                        rptSection.TotalSectionNumber = area.Sections.Count;
                        rptSection.SectionNumber = i;
                        parentForSection._childs.Add(rptSection);

                        // Field objects go to ConstructField and subreports to ConstructSubReport.
                        // Text objects become ReportTextObject children unless their trimmed name
                        // ends with PreDefinedValues.FLAGEND. Any other object kind is ignored.
                        foreach (ReportObject ro in s.ReportObjects)
                        {
                            if (ro is FieldObject)
                            {
                                FieldObject f = ro as FieldObject;
                                ConstructField(rptSection, f);
                            }
                            else if (ro is SubreportObject)
                            {
                                SubreportObject sub = ro as SubreportObject;
                                ConstructSubReport(rptSection, sub);
                            }
                            else if (ro is TextObject)
                            {
                                TextObject t = ro as TextObject;
                                if (t.Name.Trim().EndsWith(PreDefinedValues.FLAGEND))
                                    continue;
                                ReportTextObject text =
                                    new ReportTextObject();
                                text.Name = ro.Name;
                                text.Text = t.Text;
                                rptSection._childs.Add(text);
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return groupHeader;
        }

        /// <summary>
        /// Sets FormatString only for Date, Time and DateTime values and returns early when the
        /// field has no DataSource. For DateTime, the separator is wrapped in single quotes so .NET
        /// copies it literally: a space with yyyyMMdd and HH':'mm':'ss gives yyyyMMdd'
        /// 'HH':'mm':'ss. The AM/PM info is discarded here.
        /// </summary>
        private static void ConvertFieldFormatString(ReportField fn, FieldObject fieldObj)
        {
            if (fieldObj.DataSource == null) return;
            switch (fn.ValueType)
            {
                case FieldValueType.Date:
                    fn.FormatString = ConvertDateFormatString(fieldObj.FieldFormat.DateFormat);
                    break;

                case FieldValueType.Time:
                    ExtraDateTimeFormatInfo ei;
                    fn.FormatString = ConvertTimeFormatString(fieldObj.FieldFormat.TimeFormat, out ei);
                    break;

                case FieldValueType.DateTime:
                    fn.FormatString = string.Format("{0}'{1}'{2}",
                        ConvertDateFormatString(fieldObj.FieldFormat.DateTimeFormat.DateFormat),
                        fieldObj.FieldFormat.DateTimeFormat.DateTimeSeparator,
                        ConvertTimeFormatString(fieldObj.FieldFormat.DateTimeFormat.TimeFormat, out ei));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Produces a .NET custom date pattern, always in year-month-day order with no separators.
        /// A part with an unmatched setting contributes nothing, and a null format gives an empty
        /// string. For example, LongYear, LeadingZeroNumericMonth and NumericDay give yyyyMMd.
        /// </summary>
        private static string ConvertDateFormatString(DateFieldFormat format)
        {
            if (format == null) return string.Empty;
            string yearStr, monthStr, dayStr;

            switch (format.YearFormat)
            {
                case YearFormat.LongYear:
                    yearStr = "yyyy";
                    break;
                case YearFormat.ShortYear:
                    yearStr = "yy";
                    break;
                default:
                    yearStr = "";
                    break;
            }


            switch (format.MonthFormat)
            {
                case MonthFormat.LeadingZeroNumericMonth:
                    monthStr = "MM";
                    break;

                case MonthFormat.NumericMonth:
                    monthStr = "M";
                    break;

                case MonthFormat.LongMonth:
                    monthStr = "MMMM";
                    break;

                case MonthFormat.ShortMonth:
                    monthStr = "MMM";
                    break;
                default:
                    monthStr = "";
                    break;
            }



            switch (format.DayFormat)
            {
                case DayFormat.LeadingZeroNumericDay:
                    dayStr = "dd";
                    break;
                case DayFormat.NumericDay:
                    dayStr = "d";
                    break;
                default:
                    dayStr = "";
                    break;
            }

            return string.Format("{0}{1}{2}", yearStr, monthStr, dayStr);
        }

        /// <summary>
        /// Produces a .NET custom time pattern with each Crystal separator quoted as a literal, and
        /// returns the AM and PM strings through extraInfo. A null format gives an empty pattern
        /// and empty AM/PM strings. NumericHour in a twenty-four-hour base with NumericMinute,
        /// NumericSecond and ':' separators gives HH':'mm':'ss. An unmatched part is empty but its
        /// separators remain.
        /// </summary>
        private static string ConvertTimeFormatString(TimeFieldFormat format, out ExtraDateTimeFormatInfo extraInfo)
        {
            if (format == null)
            {
                extraInfo = new ExtraDateTimeFormatInfo("", "");
                return string.Empty;
            }
            string hourStr, minuteStr, secondStr, result;
            switch (format.HourFormat)
            {
                case HourFormat.NumericHour:
                    hourStr = (format.TimeBase == TimeBase.TwelveHour) ? "hh" : "HH";
                    break;
                case HourFormat.NumericHourNoLeadingZero:
                    hourStr = (format.TimeBase == TimeBase.TwelveHour) ? "h" : "H"; ;
                    break;
                default:
                    hourStr = "";
                    break;
            }

            switch (format.MinuteFormat)
            {
                case MinuteFormat.NumericMinute:
                    minuteStr = "mm";
                    break;
                case MinuteFormat.NumericMinuteNoLeadingZero:
                    minuteStr = "m";
                    break;
                default:
                    minuteStr = "";
                    break;
            }

            switch (format.SecondFormat)
            {
                case SecondFormat.NumericSecond:
                    secondStr = "ss";
                    break;
                case SecondFormat.NumericSecondNoLeadingZero:
                    secondStr = "s";
                    break;
                default:
                    secondStr = "";
                    break;
            }

            result = string.Format("{0}'{1}'{2}'{3}'{4}", hourStr, format.HourMinuteSeparator, minuteStr, format.MinuteSecondSeparator, secondStr);
            // string.Format(" tt", ...) has no placeholder, so it always yields the literal " tt".
            // This gives hh':'mm':'ss tt when appended, or " tthh':'mm':'ss" with a leading space
            // when prepended.
            if (format.TimeBase == TimeBase.TwelveHour)
            {
                switch (format.AMPMFormat)
                {
                    case AMPMFormat.AmPmAfter:
                        result += string.Format(" tt", format.AMString);
                        break;
                    case AMPMFormat.AmPmBefore:
                        result = string.Format(" tt", format.AMString) + result;
                        break;
                    default:
                        break;
                }
            }

            // tt renders the culture's designators, so the report's own AM and PM strings travel
            // separately through extraInfo.
            extraInfo = new ExtraDateTimeFormatInfo(format.AMString, format.PMString);

            return result;
        }

        /// <summary>
        /// Opens the embedded subreport by name and builds its tree into a new ReportSubReport
        /// through GetRPTTree. The subreport is attached to parent only after its tree is built, so
        /// a failing subreport adds nothing and its exception propagates.
        /// </summary>
        private static void ConstructSubReport(ReportNode parent, SubreportObject subObj)
        {
            ReportSubReport sub = new ReportSubReport();
            try
            {
                ReportDocument subRdoc = subObj.OpenSubreport(subObj.SubreportName);
                GetRPTTree(subRdoc, sub);
                sub.Name = subObj.Name;
                parent._childs.Add(sub);
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Appends one ReportParameter per definition whose ReportName equals rdoc.Name and skips
        /// the rest, while a null rdoc leaves RPList unchanged. The discrete/range kind and the
        /// value kind are cast by numeric value onto ReportParameter's enums, so those enums must
        /// keep the same numbering.
        /// </summary>
        public static void GetRPTParameter(ReportDocument rdoc, List<ReportParameter> RPList)
        {
            try
            {
                if (rdoc != null)
                {

                    foreach (ParameterFieldDefinition pd in rdoc.DataDefinition.ParameterFields)
                    {
                        if (pd.ReportName == rdoc.Name)
                        {
                            ReportParameter p = new ReportParameter(pd.Name, pd.PromptText, (ReportParameter.RPInputType)pd.DiscreteOrRangeKind, (ReportParameter.RPValueType)pd.ParameterValueKind, pd.EnableAllowEditingDefaultValue, pd.DefaultValues);
                            RPList.Add(p);
                        }
                    }
                }
            }
            catch (IOException)
            {
                // IOException and LogOnException are rethrown, parameter-value errors become
                // RPTNoDataException, and all others become RPTTreeParsingException.
                throw;
            }
            catch (ParameterFieldCurrentValueException e)
            {
                //資料來源有異
                throw new RPTNoDataException(e);
            }
            catch (LogOnException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new RPTTreeParsingException(e);
            }

        }



        #endregion
    }
}
