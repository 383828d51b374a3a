/*
 * Converts a loaded Crystal ReportDocument and the documents Utilities.GetReportDocumentList
 * returns for it into an RDOC page header and a list of RITM layout items. Convert fixes the call
 * order. The header is read first because InitRITM uses its margins and width. The Section-key map
 * is built next because InitRITM falls back on it. Each document's table aliases are loaded just
 * before its objects are walked, because database fields look them up. Only objects named "F_"
 * followed by digits become items. Each is filled from its font, data binding, geometry and
 * CssClass keys, then numbered, and the header's repeat-area count is raised to cover them.
 */
namespace B1CrystalReportsBridge.PLD.Transform
{
    using B1CrystalReportsBridge.PLD.MetaData;
    using B1CrystalReportsBridge.PLD.Util;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.Collections.Generic;

    public class ToPld
    {
        private RDOC reportHeader;

        public RDOC ReportHeader
        {
            get { return reportHeader; }
        }

        /// <summary>
        /// This list is never cleared, so a second Convert on the same instance appends to the
        /// first run's items and renumbers the whole list.
        /// </summary>
        public List<RITM> items = new List<RITM>();

        private Dictionary<int, int> applIDmap = new Dictionary<int, int>();

        /// <summary>
        /// Maps each table name of the document being walked to its Location; the map is replaced
        /// for each document.
        /// </summary>
        private Dictionary<string, string> dataTable;

        /// <summary>
        /// Maps an object name to its Section key; it is filled from every document before any item
        /// is built.
        /// </summary>
        private Dictionary<string, string> defaultSectionInfo;

        private void SetReportCode(string docCode)
        {
            foreach (RITM item in items)
                item.DocCode = docCode;
        }

        /// <summary>
        /// Returns true when every character is an ASCII digit, so "F_42" passes and "F_Total" does
        /// not.
        /// </summary>
        private bool IsDigital(string s)
        {
            for (int i = 0; i < s.Length; i++) {
                if (!B1CrystalReportsBridge.PLD.Util.FormartString.IsDigital(s[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a new RITM for a PLD object and null for any other object, so the name alone
        /// decides whether an object is converted. Only ApplID and FieldId are set here.
        /// </summary>
        private RITM IsPLDItem(ReportObject obj)
        {
            RITM item = null;
            string name = obj.Name;
            if (name.StartsWith("F_") && IsDigital(name.Substring(2)))
            {
                item = new RITM();
                item.ApplID = int.Parse(name.Substring(2));
                item.FieldId = GetFieldId(item.ApplID);
                return item;
            }
            return null;
        }

        /// <summary>
        /// Ids below 1000 get zeros in front, and the last three characters are kept: 7 gives
        /// "000007" and then "F_007", 42 gives "F_042", and 1234 gives "F_1234" unchanged.
        /// </summary>
        private string GetFieldId(int applId)
        {
            if (applId < 1000)
            {
                string number = null;
                number = "00000" + applId;
                return "F_" + number.Substring(number.Length - 3, 3);
            }
            else
                return "F_" + applId;
        }

        /// <summary>
        /// A missing Type key, or one that fails to parse (ToInt then gives 0), makes the object an
        /// ordinary item; only values 1 through 7 inclusive count as section rows.
        /// </summary>
        private bool IsSectionItem(ConnectionString config)
        {
            string type = config["Type"];
            if (type == null)
                return false;
            int num = StringUtil.ToInt(type);
            return (num >= 1 && num <= 7);
        }

        /// <summary>
        /// Copies every CssClass key that matches a public RITM property name. Int values are
        /// parsed with StringUtil.ToInt, so bad numbers become 0, and properties of other types are
        /// skipped.
        /// </summary>
        private void InitRITMFromCSS(RITM item, ConnectionString config)
        {
            foreach (System.Reflection.PropertyInfo p in typeof(RITM).GetProperties())
            {
                string val;
                val = config[p.Name];
                if (val != null)
                {
                    if(p.PropertyType == typeof(string)) {
                        p.SetValue(item, val, null);
                    }else if(p.PropertyType == typeof(int)) {
                        p.SetValue(item, StringUtil.ToInt(val), null);
                    }
                    
                }
            }
        }

        private void InitRITM(RITM item, ReportObject obj)
        {
            ConnectionString config = new ConnectionString();
            config.StringLine = obj.ObjectFormat.CssClass;
            string sec = config["Section"];
            if (IsSectionItem(config))
            {
                // Section rows are placed only when they carry a Section key. They start at the
                // left margin and span the page width minus both margins, for example 600 − 50 −
                // 50 = 500.
                if (sec != null)
                {
                    item.ContIndex = SectionSuffix.GetRepeatAreaIndex(sec);
                    item.ItemIndex = item.ContIndex;
                    item.Container = 0;
                    item.ItemLeft = reportHeader.LMargin;
                    item.Width = reportHeader.Width - reportHeader.LMargin - reportHeader.RMargin;
                }
            }
            else
            {
                // Ordinary items take visibility, borders and position from the Crystal object.
                // For example, Left 1000 with a left line gives (1000 − 40) / 20 = 48.
                item.VISIBLE = obj.ObjectFormat.EnableSuppress ? "N" : "Y";
                item.LeftLine = (obj.Border.LeftLineStyle == LineStyle.NoLine ? 0 : 1);
                item.RightLine = (obj.Border.RightLineStyle == LineStyle.NoLine ? 0 : 1);
                item.TopLine = (obj.Border.TopLineStyle == LineStyle.NoLine ? 0 : 1);
                item.BottomLine = (obj.Border.BottomLineStyle == LineStyle.NoLine ? 0 : 1);
                item.ItemLeft = ((obj.Left - item.LeftLine * 40) / 20);
                item.ItemTop = ((obj.Top - item.TopLine * 40) / 20);
                // A line at the very edge can make the result negative, for example (20 − 40) / 20
                // = −1, so it is clamped to 0.
                if (item.ItemLeft < 0)
                {
                    item.ItemLeft = 0;
                }
                if (item.ItemTop < 0)
                {
                    item.ItemTop = 0;
                }
                // The section is looked up in this order: the object's own Section key, then the
                // default InitDefaultSections recorded for its name, then "RAD0".
                if (sec == null && defaultSectionInfo.ContainsKey(obj.Name))
                {
                    sec = defaultSectionInfo[obj.Name];
                }
                if (sec == null)
                {
                    sec = "RAD0";
                }
                item.Container = SectionSuffix.ToPLDContainer(sec);
                item.ContIndex = SectionSuffix.GetRepeatAreaIndex(sec);
            }
            // Section rows with a Section key keep their margin-based width. Every other item,
            // including a section-type object without that key, is sized from the Crystal width
            // plus 40 per side line.
            if (!(IsSectionItem(config) && sec != null))
                item.Width = ((obj.Width + 40 * (item.LeftLine + item.RightLine)) / 20);
            item.Height = ((obj.Height + 40 * (item.TopLine + item.BottomLine)) / 20);
            // Can-grow objects get row-dividing wrap and height adjustment, except inside
            // repeat-area detail and footer containers.
            if (obj.ObjectFormat.EnableCanGrow && item.Container != PLDSection.repeatAreaDetail && item.Container != PLDSection.repeatAreaFooter)
            {
                item.WRAP = PLDConst.WRAP_DivideIntoRows;
                item.HightAdjst = "Y";
            }
            // Right alignment maps to 1, centred to 3, and anything else to 2.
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
            // CSS keys are applied after all derived values, so they override them. FileName,
            // VarNum and Formula then decide the data source, in that order of precedence. When
            // none of them is present, DataSource keeps what InitDatabaseField or a DataSource key
            // set, or else its text default.
            InitRITMFromCSS(item, config);
            string fileName = config["FileName"];
            string varNum = config["VarNum"];
            string Formula = config["Formula"];
            if (fileName != null)
            {
                item.DataSource = PldDataSource.database;
                return;
            }
            if (varNum != null)
            {
                item.DataSource = PldDataSource.var;
                return;
            }
            if (Formula != null)
            {
                item.DataSource = PldDataSource.formula;
                item.ItemStr = Formula;
            }
        }

        /// <summary>
        /// Margins are divided by 20. Width and height add both margins to the content size before
        /// dividing, so margins of 1000 and 1000 with a content width of 10000 give 12000 / 20 =
        /// 600. Unlisted paper sizes fall back to "A4".
        /// </summary>
        private void InitReportHeader(ReportDocument reportDocument)
        {
            this.reportHeader = new RDOC();
            this.reportHeader.LMargin = reportDocument.PrintOptions.PageMargins.leftMargin / 20;
            this.reportHeader.RMargin = reportDocument.PrintOptions.PageMargins.rightMargin / 20;
            this.reportHeader.TMargin = reportDocument.PrintOptions.PageMargins.topMargin / 20;
            this.reportHeader.BMargin = reportDocument.PrintOptions.PageMargins.bottomMargin / 20;
            this.reportHeader.Oreint = (reportDocument.PrintOptions.PaperOrientation == PaperOrientation.Landscape ? "L" : "P");
            this.reportHeader.Width = ((reportDocument.PrintOptions.PageMargins.leftMargin + reportDocument.PrintOptions.PageMargins.rightMargin + reportDocument.PrintOptions.PageContentWidth) / 20);
            this.reportHeader.Height = ((reportDocument.PrintOptions.PageContentHeight + reportDocument.PrintOptions.PageMargins.topMargin + reportDocument.PrintOptions.PageMargins.bottomMargin) / 20);
            switch (reportDocument.PrintOptions.PaperSize)
            {
                case PaperSize.PaperA4:
                    this.reportHeader.PaperSize = "A4";
                    break;
                case PaperSize.PaperA3:
                    this.reportHeader.PaperSize = "A3";
                    break;
                case PaperSize.PaperExecutive:
                    this.reportHeader.PaperSize = "Executive";
                    break;
                case PaperSize.PaperLetter:
                    this.reportHeader.PaperSize = "Letter";
                    break;
                default:
                    this.reportHeader.PaperSize = "A4";
                    break;
            }
        }

        /// <summary>
        /// a time to do sth after report object has been cracked,using reportHeader especially for it
        /// </summary>
        private void PostInitReportHeader(ReportDocument reportDocument)
        {
            // NumRepArs only grows: items with ContIndex 0 and 2 lift it to at least 3, and a
            // higher starting value is kept.
            foreach (RITM item in items)
            {
                if (item.ContIndex >= this.reportHeader.NumRepArs)
                    this.reportHeader.NumRepArs = item.ContIndex + 1;
            }
        }

        /// <summary>
        /// TextStyle is added to rather than replaced, which relies on the new item's default of 0.
        /// The font size is truncated, so 10.5 becomes 10.
        /// </summary>
        private void InitCommonFieldObject(FieldObject fldObj, RITM item)
        {
            item.FontSize = (int)fldObj.Font.Size;
            item.FontName = fldObj.Font.Name;
            if (fldObj.Font.Bold)
            {
                item.TextStyle += 1;
            }
            if (fldObj.Font.Italic)
            {
                item.TextStyle += 2;
            }
            if (fldObj.Font.Underline)
            {
                item.TextStyle += 4;
            }
            if (fldObj.Font.Strikeout)
            {
                item.TextStyle += 8;
            }
        }

        /// <summary>
        /// Takes the table alias from the formula name by dropping the first character and
        /// everything from the first dot, so "{PLD_AB_ORDR.DocNum}" gives "PLD_AB_ORDR".
        /// DataSource.GetSectionCode throws if the alias does not start with "PLD_".
        /// </summary>
        private void InitDatabaseField(RITM item, FieldObject fldObj)
        {
            string alias = fldObj.DataSource.FormulaName.Substring(1, fldObj.DataSource.FormulaName.IndexOf('.') - 1);
            string sectionCode = DataSource.GetSectionCode(alias);
            if (sectionCode != null)
            {
                item.Container = SectionSuffix.ToPLDContainer(sectionCode);
                item.ContIndex = SectionSuffix.GetRepeatAreaIndex(sectionCode);
            }
            item.DataSource = PldDataSource.database;
            // This calls ToPld's own GetInternalTableName, which resolves the alias through
            // dataTable, not the DataSource method of the same name.
            item.FileName = GetInternalTableName(alias);
            item.FieldNum = fldObj.DataSource.Name;
        }

        private void LoopDocument(ReportDocument reportDocument)
        {
            foreach (ReportObject obj in reportDocument.ReportDefinition.ReportObjects)
            {
                RITM item = IsPLDItem(obj);
                if (item != null)
                {
                    // Only field objects get font and binding details here; other objects keep the
                    // RITM defaults until InitRITM runs.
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
        }

        /// <summary>
        /// using alias to get table name
        /// </summary>
        /// <param name="alias"></param>
        /// <returns>table name</returns>
        private string GetInternalTableName(string alias)
        {
            // Strips the prefix length from the table's Location, so "PLD_ORDR" gives "ORDR". An
            // alias missing from the current document's tables throws KeyNotFoundException.
            return dataTable[alias].Substring(DataSource.DefaultTablePrefix.Length);
        }

        private void InitDataTable(ReportDocument reportDocument)
        {
            dataTable = new Dictionary<string, string>();
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in reportDocument.Database.Tables)
            {
                // Add throws if two tables in one document share a name.
                dataTable.Add(table.Name, table.Location);
            }
        }

        /// <summary>
        /// assume all subreports areas have the same default section,if any,
        /// because we use a Dictionary to denote the section of reportobject, there must be
        ///  equal objects
        /// </summary>
        private void InitDefaultSections(ReportDocument reportDocument)
        {
            defaultSectionInfo = new Dictionary<string, string>();
            List<ReportDocument> reportDocList = Utilities.GetReportDocumentList(reportDocument);
            string sec;
            foreach (ReportDocument reportDoc in reportDocList)
            {
                // Within each Crystal section, the first object with a Section key sets the
                // section for every object there. An object name that is already recorded keeps
                // its first value.
                foreach (Section sect in reportDoc.ReportDefinition.Sections)
                {
                    sec = null;
                    foreach (ReportObject obj in sect.ReportObjects)
                    {
                        ConnectionString config = new ConnectionString();
                        config.StringLine = obj.ObjectFormat.CssClass;
                        sec = config["Section"];
                        if (sec != null)
                            break;
                    }
                    if (sec != null)
                    {
                        foreach (ReportObject obj in sect.ReportObjects)
                        {
                            if (!defaultSectionInfo.ContainsKey(obj.Name))
                                defaultSectionInfo.Add(obj.Name, sec);
                        }
                    }
                }
            }
        }

        public void Convert(ReportDocument reportDocument)
        {
            InitReportHeader(reportDocument);
            InitDefaultSections(reportDocument);
            List<ReportDocument> reportDocList = Utilities.GetReportDocumentList(reportDocument);
            foreach (ReportDocument reportDoc in reportDocList)
            {
                InitDataTable(reportDoc);
                LoopDocument(reportDoc);
            }
            // Ids run from 1 to n in the order the objects were collected across documents.
            int length = 0;
            foreach (RITM item in items)
            {
                length++;
                item.ItemId = length;
            }
            PostInitReportHeader(reportDocument);
        }

        /// <summary>
        /// convert crystal report document to pld items collection, utility api
        /// </summary>
        public static List<RITM> Convert(string rptFileName, string docCode)
        {
            ToPld toPld = new ToPld();
            ReportDocument doc = new ReportDocument();
            // Close and Dispose run in finally, so the report is released even when loading or
            // conversion throws. The report code is stamped only after a successful conversion.
            try
            {
                doc.Load(rptFileName);
                toPld.Convert(doc);
            }
            finally
            {
                doc.Close();
                doc.Dispose();
            }
            toPld.SetReportCode(docCode);
            return toPld.items;
        }
    }
}
