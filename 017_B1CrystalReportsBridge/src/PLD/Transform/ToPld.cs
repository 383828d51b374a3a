/*
 * Reads a Crystal Reports document and turns each report object named "F_" plus digits into an
 * RITM item, with one RDOC header built from the page setup. Convert builds the header first,
 * because section items take their width from it, and then maps object names to section codes.
 * Next, for each document that Utilities.GetReportDocumentList returns, it rebuilds the
 * alias-to-location table and walks the objects. Items are numbered in collection order, and the
 * header's repeat-area count is raised to cover them. The static Convert loads a file, always
 * closes and disposes the document, and stamps a document code on every item.
 */
using System;
using System.Collections.Generic;
using System.Text;
using B1CrystalReportsBridge.PLD.MetaData;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using B1CrystalReportsBridge.PLD.Util;
using System.Reflection;

namespace B1CrystalReportsBridge.PLD.Transform
{
    public class ToPld
    {
        #region define properties
        /// <summary>
        /// Collects items from every report document in visiting order; the static Convert returns
        /// this list itself.
        /// </summary>
        public List<RITM> items = new List<RITM>();

        private Dictionary<int, int> applIDmap = new Dictionary<int, int>();

        private RDOC reportHeader = null;
        public RDOC ReportHeader
        {
            get { return reportHeader; }
        }

        /// <summary>
        /// Maps table alias to table location; it is rebuilt for each report document before its
        /// objects are read, so an alias is looked up only within its own document.
        /// </summary>
        private Dictionary<string, string> dataTable;

        /// <summary>
        /// Maps object name to section code; it is filled once across all report documents, and the
        /// first name seen keeps its code.
        /// </summary>
        private Dictionary<string, string> defaultSectionInfo;

        #endregion

        private void SetReportCode(string docCode)
        {
            foreach (RITM item in items)
            {
                item.DocCode = docCode;
            }
        }



        private bool IsDigital(string s)
        {
            for (int i = 0; i < s.Length; i++)
            {
                if (!FormartString.IsDigital(s[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts only names of "F_" followed by digits. "F_12" gives a new item with ApplID 12
        /// and FieldId "F_012"; "F_Total" or "Text1" gives null, and the object is skipped.
        /// </summary>
        private RITM IsPLDItem(ReportObject obj)
        {
            RITM item = null;
            string objectName = obj.Name;
            if (objectName.StartsWith(B1CrystalReportsBridge.PLD.MetaData.DataSource.FieldPrefixItem))
            {
                if (IsDigital(objectName.Substring(2)))
                {
                    item = new RITM();
                    item.ApplID = int.Parse(objectName.Substring(2));
                    item.FieldId = GetFieldId(item.ApplID);
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// For 7 the padded string is "000007", whose last three characters give "F_007"; values of
        /// 1000 or more are used as they are.
        /// </summary>
        private string GetFieldId(int applId)
        {
            if (applId < 1000)
            {
                string s = "00000" + applId;
                return "F_" + s.Substring(s.Length - 3, 3);
            }
            else
                return "F_" + applId;
        }

        /// <summary>
        /// A null Type gives false; an unparsable value becomes 0 through StringUtil.ToInt and also
        /// gives false.
        /// </summary>
        private bool IsSectionItem(ConnectionString config)
        {
            string s = config["Type"];
            if (s == null)
            {
                return false;
            }
            int type = StringUtil.ToInt(s);
            return (type >= 1) && (type <= 7);
        }

        /// <summary>
        /// For each public RITM property whose name is a key in the config, writes the value,
        /// parsing it for int properties; a bad number is logged and written as 0.
        /// </summary>
        private void InitRITMFromCSS(RITM item, ConnectionString config)
        {
            PropertyInfo[] ps = typeof(RITM).GetProperties();
            foreach (PropertyInfo pi in ps)
            {
                string s = config[pi.Name];
                if (s != null)
                {
                    if (pi.PropertyType == typeof(string))
                    {
                        pi.SetValue(item, s, null);
                    }
                    else if (pi.PropertyType == typeof(int))
                    {
                        pi.SetValue(item, StringUtil.ToInt(s), null);
                    }
                }
            }
        }

        /// <summary>
        /// Fills position, size, borders, visibility, alignment and data source from the Crystal
        /// object and the key/value config in its CssClass. A section item with a Section key spans
        /// the printable width; anything else is placed in a container found from its section.
        /// </summary>
        private void InitRITM(RITM item, ReportObject obj)
        {
            ConnectionString config = new ConnectionString();
            config.StringLine = obj.ObjectFormat.CssClass;
            string section = config["Section"];
            if (IsSectionItem(config))
            {
                if (section != null)
                {
                    // Header Width 595 with margins of 30 and 30 gives a width of 535, starting at
                    // the left margin.
                    item.ContIndex = SectionSuffix.GetRepeatAreaIndex(section);
                    item.ItemIndex = item.ContIndex;
                    item.Container = 0;
                    item.ItemLeft = reportHeader.LMargin;
                    item.Width = reportHeader.Width - reportHeader.LMargin - reportHeader.RMargin;
                }
            }
            else
            {
                item.VISIBLE = (obj.ObjectFormat.EnableSuppress == true ? "N" : "Y");
                item.LeftLine = obj.Border.LeftLineStyle == LineStyle.NoLine ? 0 : 1;
                item.RightLine = obj.Border.RightLineStyle == LineStyle.NoLine ? 0 : 1;
                item.TopLine = obj.Border.TopLineStyle == LineStyle.NoLine ? 0 : 1;
                item.BottomLine = obj.Border.BottomLineStyle == LineStyle.NoLine ? 0 : 1;
                item.ItemLeft = (obj.Left - item.LeftLine * 40) / 20;
                item.ItemTop = (obj.Top - item.TopLine * 40) / 20;
                if (item.ItemLeft < 0) item.ItemLeft = 0;
                if (item.ItemTop < 0) item.ItemTop = 0;
                // An object without its own Section key takes the one InitDefaultSections found
                // for its Crystal section, then falls back to "RAD0".
                if (section == null)
                {
                    if (defaultSectionInfo.ContainsKey(obj.Name))
                    {
                        section = defaultSectionInfo[obj.Name];
                    }
                }
                if (section == null)
                {
                    section = "RAD0";
                }
                item.Container = SectionSuffix.ToPLDContainer(section);
                item.ContIndex = SectionSuffix.GetRepeatAreaIndex(section);
            }
            // Section items with a Section key keep the page width set above; all other items,
            // including section items lacking that key, get their Crystal width plus borders.
            if (!(IsSectionItem(config) && section != null))
                item.Width = (obj.Width + 40 * (item.LeftLine + item.RightLine)) / 20;
            item.Height = (obj.Height + 40 * (item.TopLine + item.BottomLine)) / 20;
            if (obj.ObjectFormat.EnableCanGrow && item.Container != 4 && item.Container != 5)
            {
                item.WRAP = 2;
                item.HightAdjst = "Y";
            }
            switch (obj.ObjectFormat.HorizontalAlignment)
            {
                case Alignment.RightAlign:
                    item.Justific = 1;
                    break;
                case Alignment.HorizontalCenterAlign:
                    item.Justific = 3;
                    break;
                default:
                    item.Justific = 2;
                    break;
            }
            // Runs after the computed values, so config keys matching RITM property names override
            // them, including Container, Width or Justific.
            InitRITMFromCSS(item, config);
            string fileName = config["FileName"];
            string varNum = config["VarNum"];
            string formula = config["Formula"];
            // FileName wins over VarNum, which wins over Formula; these keys are read after the
            // CSS copy, so the config's own DataSource key is overwritten when one of them is
            // present.
            if (fileName != null)
            {
                item.DataSource = 3;
            }
            else if (varNum != null)
            {
                item.DataSource = 2;
            }
            else if (formula != null)
            {
                item.DataSource = 4;
                item.ItemStr = formula;
            }
        }

        private void InitReportHeader(ReportDocument reportDocument)
        {
            reportHeader = new RDOC();
            // Page margins and sizes are divided by 20. The width adds both side margins to the
            // content width, so 720 + 720 + 10000 gives 11440 / 20 = 572.
            reportHeader.LMargin = reportDocument.PrintOptions.PageMargins.leftMargin / 20;
            reportHeader.RMargin = reportDocument.PrintOptions.PageMargins.rightMargin / 20;
            reportHeader.TMargin = reportDocument.PrintOptions.PageMargins.topMargin / 20;
            reportHeader.BMargin = reportDocument.PrintOptions.PageMargins.bottomMargin / 20;
            reportHeader.Oreint = reportDocument.PrintOptions.PaperOrientation == PaperOrientation.Landscape ? "L" : "P";
            reportHeader.Width = (reportDocument.PrintOptions.PageMargins.leftMargin + reportDocument.PrintOptions.PageMargins.rightMargin + reportDocument.PrintOptions.PageContentWidth) / 20;
            reportHeader.Height = (reportDocument.PrintOptions.PageContentHeight + reportDocument.PrintOptions.PageMargins.topMargin + reportDocument.PrintOptions.PageMargins.bottomMargin) / 20;
            // Paper sizes other than A4, A3, Executive and Letter are recorded as "A4".
            switch (reportDocument.PrintOptions.PaperSize)
            {
                case PaperSize.PaperA4:
                    reportHeader.PaperSize = "A4";
                    break;
                case PaperSize.PaperA3:
                    reportHeader.PaperSize = "A3";
                    break;
                case PaperSize.PaperExecutive:
                    reportHeader.PaperSize = "Executive";
                    break;
                case PaperSize.PaperLetter:
                    reportHeader.PaperSize = "Letter";
                    break;
                default:
                    reportHeader.PaperSize = "A4";
                    break;
            }
        }

        /// <summary>
        /// Raises NumRepArs to one more than the largest ContIndex, never lowering it: indexes 0
        /// and 2 give 3.
        /// </summary>
        private void PostInitReportHeader(ReportDocument reportDocument)
        {
            foreach (RITM item in items)
            {
                if (item.ContIndex >= reportHeader.NumRepArs)
                {
                    reportHeader.NumRepArs = item.ContIndex + 1;
                }
            }
        }

        /// <summary>
        /// TextStyle is added to, so it relies on starting at 0 on a fresh item; bold and underline
        /// give 1 + 4 = 5.
        /// </summary>
        private void InitCommonFieldObject(FieldObject fldObj, RITM item)
        {
            item.FontSize = (int)fldObj.Font.Size;
            item.FontName = fldObj.Font.Name;
            if (fldObj.Font.Bold) item.TextStyle += 1;
            if (fldObj.Font.Italic) item.TextStyle += 2;
            if (fldObj.Font.Underline) item.TextStyle += 4;
            if (fldObj.Font.Strikeout) item.TextStyle += 8;
        }

        private void InitDatabaseField(RITM item, FieldObject fldObj)
        {
            // A formula name such as "{PLD_AB_OINV.DocNum}" yields the alias between the brace and
            // the first dot, "PLD_AB_OINV". GetSectionCode then gives "AB", and it throws if the
            // alias lacks the "PLD_" prefix.
            string alias = fldObj.DataSource.FormulaName.Substring(1, fldObj.DataSource.FormulaName.IndexOf('.') - 1);
            string section = MetaData.DataSource.GetSectionCode(alias);
            if (section != null)
            {
                item.Container = SectionSuffix.ToPLDContainer(section);
                item.ContIndex = SectionSuffix.GetRepeatAreaIndex(section);
            }
            item.DataSource = 3;
            // Resolves the alias through the current document's table map; an alias missing from
            // it throws KeyNotFoundException.
            item.FileName = GetInternalTableName(alias);
            item.FieldNum = fldObj.DataSource.Name;
        }

        private void LoopDocument(ReportDocument reportDocument)
        {
            foreach (ReportObject obj in reportDocument.ReportDefinition.ReportObjects)
            {
                RITM item = IsPLDItem(obj);
                if (item == null)
                    continue;

                // Only field objects get font data, and only database fields get a table and
                // field; other named object kinds still become items through InitRITM.
                if (obj.Kind == ReportObjectKind.FieldObject)
                {
                    FieldObject fldObj = (FieldObject)obj;
                    InitCommonFieldObject(fldObj, item);
                    if (fldObj.DataSource.Kind == FieldKind.DatabaseField)
                    {
                        InitDatabaseField(item, fldObj);
                    }
                }
                InitRITM(item, obj);
                items.Add(item);

            }
        }

        /// <summary>
        /// Drops the first four characters of the location, so "PLD_OINV" gives "OINV".
        /// </summary>
        private string GetInternalTableName(string alias)
        {
            return dataTable[alias].Substring(4);
        }

        private void InitDataTable(ReportDocument reportDocument)
        {
            dataTable = new Dictionary<string, string>();

            foreach (Table table in reportDocument.Database.Tables)
            {
                // Dictionary.Add throws on a repeated table name within one document.
                dataTable.Add(table.Name, table.Location);
            }
        }

        /// <summary>
        /// Within each Crystal section, the first object whose CssClass has a Section key sets that
        /// code for every object in the section. Sections without such an object are skipped, and
        /// an object name already recorded keeps its first code.
        /// </summary>
        private void InitDefaultSections(ReportDocument reportDocument)
        {
            defaultSectionInfo = new Dictionary<string, string>();
            List<ReportDocument> rdl = Utilities.GetReportDocumentList(reportDocument);
            foreach (ReportDocument rd in rdl)
            {
                foreach (Section s in rd.ReportDefinition.Sections)
                {
                    string section = null;
                    foreach (ReportObject obj in s.ReportObjects)
                    {
                        section = new ConnectionString()
                        {
                            StringLine = obj.ObjectFormat.CssClass
                        }["Section"];
                        if (section != null)
                        {
                            break;
                        }
                    }
                    if (section == null)
                    {
                        continue;
                    }
                    foreach (ReportObject obj in s.ReportObjects)
                    {
                        if(defaultSectionInfo.ContainsKey(obj.Name))
                        {
                            continue;
                        }
                        defaultSectionInfo.Add(obj.Name, section);
                    }
                }
            }
        }

        public void Convert(ReportDocument reportDocument)
        {
            // Order matters: InitRITM reads reportHeader and defaultSectionInfo, and each
            // document's table map must exist before its objects are looped.
            InitReportHeader(reportDocument);
            InitDefaultSections(reportDocument);
            List<ReportDocument> reportDocumentList = Utilities.GetReportDocumentList(reportDocument);
            foreach (ReportDocument rd in reportDocumentList)
            {
                InitDataTable(rd);
                LoopDocument(rd);
            }
            // Numbers items from 1 in collection order, across all documents.
            int itemId = 0;
            foreach (RITM item in items)
            {
                itemId++;
                item.ItemId = itemId;
            }
            PostInitReportHeader(reportDocument);
        }

        public static List<RITM> Convert(string rptFileName, string docCode)
        {
            ToPld toPld = new ToPld();
            ReportDocument rd = new ReportDocument();
            try
            {
                // The finally block closes and disposes the document even when loading or
                // converting throws; the collected items are separate RITM objects and are
                // returned afterwards.
                rd.Load(rptFileName);
                toPld.Convert(rd);
            }
            finally
            {
                rd.Close();
                rd.Dispose();
            }
            toPld.SetReportCode(docCode);
            return toPld.items;
        }
    }
}
