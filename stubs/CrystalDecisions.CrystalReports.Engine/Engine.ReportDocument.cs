// Stand-in for the report engine's ReportDocument: loads and saves a report definition written as a
// small XML of this stand-in's own (see README, "Report engine stand-in"), holds parameter values and
// logons, and exports or prints the report's data through Engine.Render.cs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public partial class ReportDocument : IDisposable
    {
        const string FilePrefix = "rassdk://";
        internal ReportDocument Parent;
        internal string Selection;
        internal readonly List<KeyValuePair<string, string>> Links = new List<KeyValuePair<string, string>>();
        string filePath;
        internal bool Refreshed;

        public ReportDocument()
        {
            Close();
            PrintOptions = new PrintOptions();
            SummaryInfo = new SummaryInfo();
            ReportOptions = new ReportOptions();
        }

        public string Name { get; internal set; }
        public string FileName { get { return filePath == null ? string.Empty : FilePrefix + filePath; } }
        public bool IsLoaded { get { return filePath != null; } }
        public bool IsSubreport { get { return Parent != null; } }
        public bool HasSavedData { get { return Database.Tables.Any(t => t.Rows.Count > 0); } }
        public Database Database { get; private set; }
        public DataDefinition DataDefinition { get; private set; }
        public ReportDefinition ReportDefinition { get; private set; }
        public DataSourceConnections DataSourceConnections { get; private set; }
        public Subreports Subreports { get; private set; }
        public PrintOptions PrintOptions { get; private set; }
        public SummaryInfo SummaryInfo { get; private set; }
        public ReportOptions ReportOptions { get; private set; }

        public CrystalDecisions.ReportAppServer.ClientDoc.ISCDReportClientDocument ReportClientDocument
        {
            get { return new CrystalDecisions.ReportAppServer.ClientDoc.ReportClientDocument(this); }
        }

        public void Load(string fileName)
        {
            if (!File.Exists(fileName))
                throw new LoadSaveReportException("Load report failed: " + fileName);
            Close();
            try { ReportXml.Read(this, XElement.Load(fileName)); }
            catch (Exception e) { Close(); throw new LoadSaveReportException("Invalid report file " + fileName + ": " + e.Message); }
            filePath = fileName;
        }

        /// <summary>
        /// Saved data no longer stands in for parameter values; the stand-in reaches no database
        /// server, so tables keep the rows the definition holds.
        /// </summary>
        public void Refresh()
        {
            Refreshed = true;
        }

        public void Close()
        {
            filePath = null;
            Refreshed = false;
            Name = string.Empty;
            Database = new Database();
            DataDefinition = new DataDefinition();
            ReportDefinition = new ReportDefinition();
            DataSourceConnections = new DataSourceConnections();
            Subreports = new Subreports();
            Links.Clear();
            Selection = null;
        }

        public void Dispose() { Close(); }

        public void SaveAs(string fileName) { SaveAs(fileName, true); }

        public void SaveAs(string fileName, bool saveDataWithReport)
        {
            ReportXml.Write(this, saveDataWithReport).Save(fileName);
        }

        public void SetParameterValue(string name, object value)
        {
            ParameterValues values = new ParameterValues();
            values.AddValue(value);
            DataDefinition.ParameterFields[name].ApplyCurrentValues(values);
        }

        public Stream ExportToStream(ExportFormatType formatType)
        {
            MemoryStream stream = new MemoryStream();
            ReportRenderer.Export(this, formatType, stream);
            stream.Position = 0;
            return stream;
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            using (FileStream file = File.Create(fileName))
                ReportRenderer.Export(this, formatType, file);
        }

        public void Export(ExportOptions options)
        {
            DiskFileDestinationOptions disk = options.ExportDestinationOptions as DiskFileDestinationOptions;
            // Only a disk file destination is accepted here and anything else throws
            // InvalidArgumentException, whereas the library's Export also handles its mail and
            // folder destination types.
            if (options.ExportDestinationType != ExportDestinationType.DiskFile || disk == null || string.IsNullOrEmpty(disk.DiskFileName))
                throw new InvalidArgumentException("Export needs a disk file destination.");
            ExportToDisk(options.ExportFormatType, disk.DiskFileName);
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            // A new PrinterSettings points at the system's default printer, so this stub ignores
            // the printer named in PrintOptions, which the library's PrintToPrinter prints to.
            PrinterSettings settings = new PrinterSettings { Copies = (short)nCopies, Collate = collated, FromPage = startPageN, ToPage = endPageN };
            if (startPageN > 0) settings.PrintRange = PrintRange.SomePages;
            PrintToPrinter(settings, settings.DefaultPageSettings, false);
        }

        /// <summary>Sends the rendered lines to the printer through the system's print spooler.</summary>
        public void PrintToPrinter(PrinterSettings printerSettings, PageSettings pageSettings, bool reformatReportPageSettings)
        {
            // The reformatReportPageSettings argument is ignored in this stub, and each page is
            // drawn as plain monospaced text; the library's method lays out the formatted report
            // and reformats it to the given page settings when asked.
            if (!printerSettings.IsValid)
                throw new FormattingException("The printer " + printerSettings.PrinterName + " is not available.");
            List<string> pages = ReportRenderer.Pages(this);
            int first = printerSettings.PrintRange == PrintRange.SomePages ? Math.Max(1, printerSettings.FromPage) : 1;
            int last = printerSettings.PrintRange == PrintRange.SomePages ? Math.Min(pages.Count, printerSettings.ToPage) : pages.Count;
            int page = first;
            using (PrintDocument document = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 9f))
            {
                document.PrinterSettings = printerSettings;
                document.DefaultPageSettings = pageSettings;
                document.DocumentName = SummaryInfo.ReportTitle ?? Path.GetFileName(filePath);
                document.PrintPage += (s, e) =>
                {
                    e.Graphics.DrawString(pages[page - 1], font, Brushes.Black, e.MarginBounds);
                    page++;
                    e.HasMorePages = page <= last;
                };
                document.Print();
            }
        }
    }

    /// <summary>Reads and writes the stand-in's report definition XML.</summary>
    internal static class ReportXml
    {
        static string Attr(XElement e, string name, string fallback = null)
        {
            XAttribute a = e.Attribute(name);
            return a == null ? fallback : a.Value;
        }

        static bool Flag(XElement e, string name) { return Attr(e, name) == "true"; }

        static T Enum<T>(XElement e, string name, T fallback, string suffix = "")
        {
            string value = Attr(e, name);
            return value == null ? fallback : (T)System.Enum.Parse(typeof(T), value + suffix, true);
        }

        static int Int(XElement e, string name, int fallback)
        {
            string value = Attr(e, name);
            return value == null ? fallback : int.Parse(value, CultureInfo.InvariantCulture);
        }

        internal static void Read(ReportDocument doc, XElement root)
        {
            doc.Name = doc.Parent == null ? string.Empty : Attr(root, "name", string.Empty);
            doc.SummaryInfo.ReportTitle = Attr(root, "title");
            doc.SummaryInfo.ReportSubject = Attr(root, "subject");
            doc.SummaryInfo.ReportComments = Attr(root, "comments");
            doc.SummaryInfo.KeywordsInReport = Attr(root, "keywords");
            XElement print = root.Element("Print");
            if (print != null)
            {
                doc.PrintOptions.PaperSize = Enum(print, "paper", CrystalDecisions.Shared.PaperSize.PaperA4);
                doc.PrintOptions.PaperOrientation = Enum(print, "orientation", PaperOrientation.Portrait);
                doc.PrintOptions.PageContentWidth = Int(print, "width", doc.PrintOptions.PageContentWidth);
                doc.PrintOptions.PageContentHeight = Int(print, "height", doc.PrintOptions.PageContentHeight);
                doc.PrintOptions.PageMargins = new PageMargins
                {
                    leftMargin = Int(print, "left", 360), rightMargin = Int(print, "right", 360),
                    topMargin = Int(print, "top", 360), bottomMargin = Int(print, "bottom", 360)
                };
            }
            foreach (XElement c in root.Elements("Connection"))
            {
                ConnectionInfo info = new ConnectionInfo
                {
                    ServerName = Attr(c, "server", string.Empty), DatabaseName = Attr(c, "database", string.Empty),
                    UserID = Attr(c, "user", string.Empty), Password = Attr(c, "password", string.Empty),
                    IntegratedSecurity = Flag(c, "trusted")
                };
                info.Attributes.Collection.Set("QE_DatabaseType", Attr(c, "type", string.Empty));
                info.Attributes.Collection.Set("Database DLL", Attr(c, "dll", string.Empty));
                info.Attributes.Collection.Set("QE_ServerDescription", Attr(c, "description", string.Empty));
                foreach (XElement p in c.Elements("Property"))
                    info.LogonProperties.Set(Attr(p, "name"), Attr(p, "value"));
                doc.DataSourceConnections.Items.Add(info);
            }
            foreach (XElement t in root.Elements("Table"))
            {
                Table table = new Table { Name = Attr(t, "name"), Location = Attr(t, "location", Attr(t, "name")) };
                table.Connection = (ConnectionInfo)doc.DataSourceConnections[Int(t, "connection", 0)];
                foreach (XElement f in t.Elements("Field"))
                    table.Fields.Items.Add(new DatabaseFieldDefinition { Name = Attr(f, "name"), TableName = table.Name, ValueType = Enum(f, "type", FieldValueType.StringField, "Field") });
                foreach (XElement r in t.Elements("Row"))
                    table.Rows.Add(r.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value));
                doc.Database.Tables.Items.Add(table);
            }
            foreach (XElement p in root.Elements("Parameter"))
            {
                ParameterValueKind kind = Enum(p, "type", ParameterValueKind.StringParameter, "Parameter");
                ParameterFieldDefinition param = new ParameterFieldDefinition
                {
                    Name = Attr(p, "name"), PromptText = Attr(p, "prompt", string.Empty), ReportName = doc.Name,
                    ParameterValueKind = kind, ValueType = ValueTypeOf(kind),
                    DiscreteOrRangeKind = Enum(p, "kind", DiscreteOrRangeKind.DiscreteValue, "Value"),
                    IsOptionalPrompt = Flag(p, "optional"), EnableAllowMultipleValue = Flag(p, "multiple"),
                    EnableAllowEditingDefaultValue = Attr(p, "editable") != "false", EditMask = Attr(p, "mask", string.Empty),
                    ParameterFieldUsage2 = Attr(p, "used") == "false" ? ParameterFieldUsage2.NotInUse : ParameterFieldUsage2.InUse
                };
                if (Attr(p, "min") != null) param.MinimumValue = param.Convert(Attr(p, "min"));
                if (Attr(p, "max") != null) param.MaximumValue = param.Convert(Attr(p, "max"));
                foreach (XElement d in p.Elements("Default"))
                    param.DefaultValues.Add(new ParameterDiscreteValue { Value = param.Convert(d.Value), Description = Attr(d, "description") });
                doc.DataDefinition.ParameterFields.Items.Add(param);
            }
            foreach (XElement f in root.Elements("Formula"))
                doc.DataDefinition.FormulaFields.Items.Add(new FormulaFieldDefinition { Name = Attr(f, "name"), Text = f.Value });
            doc.Selection = (string)root.Element("Select");
            foreach (XElement a in root.Elements("Area"))
            {
                Area area = new Area { Owner = doc, Kind = Enum(a, "kind", AreaSectionKind.Detail), GroupField = Attr(a, "group") };
                area.Name = Attr(a, "name", area.Kind + "Area" + (doc.ReportDefinition.Areas.Count + 1));
                area.AreaFormat.EnableSuppress = Flag(a, "suppress");
                area.AreaFormat.EnableHideForDrillDown = Flag(a, "hide");
                foreach (XElement s in a.Elements("Section"))
                    area.Sections.Items.Add(ReadSection(doc, area, s));
                doc.ReportDefinition.Areas.Items.Add(area);
            }
            foreach (XElement s in root.Elements("Subreport"))
            {
                ReportDocument sub = new ReportDocument { Parent = doc };
                Read(sub, s);
                doc.Subreports.Items.Add(sub);
                doc.DataDefinition.ParameterFields.Items.AddRange(sub.DataDefinition.ParameterFields);
            }
            foreach (XElement l in root.Elements("Link"))
            {
                string subName = Attr(l, "subreport"), subField = Attr(l, "sub");
                doc.Links.Add(new KeyValuePair<string, string>(subName, Attr(l, "main")));
                foreach (ParameterFieldDefinition p in doc.DataDefinition.ParameterFields)
                    if (p.ReportName == subName && p.FormulaName == subField) p.LinkedField = Attr(l, "main");
            }
        }

        static FieldValueType ValueTypeOf(ParameterValueKind kind)
        {
            FieldValueType[] types = { FieldValueType.NumberField, FieldValueType.CurrencyField, FieldValueType.BooleanField, FieldValueType.DateField, FieldValueType.StringField, FieldValueType.DateTimeField, FieldValueType.TimeField };
            return types[(int)kind];
        }

        static Section ReadSection(ReportDocument doc, Area area, XElement s)
        {
            Section section = new Section { Area = area, Name = Attr(s, "name", area.Kind + "Section" + (area.Sections.Count + 1)) };
            section.SectionFormat.EnableSuppress = Flag(s, "suppress");
            section.SectionFormat.EnableUnderlaySection = Flag(s, "underlay");
            if (Attr(s, "background") != null) section.SectionFormat.BackgroundColor = ColorTranslator.FromHtml(Attr(s, "background"));
            foreach (XElement o in s.Elements())
            {
                ReportObject obj;
                switch (o.Name.LocalName)
                {
                    case "Text": obj = new TextObject { Text = o.Value }; break;
                    case "Heading": obj = new FieldHeadingObject { Text = o.Value }; break;
                    case "Picture": obj = new PictureObject { FilePath = Attr(o, "file") }; break;
                    case "Subreport": obj = new SubreportObject { SubreportName = Attr(o, "report") }; break;
                    case "Chart":
                        ChartObject chart = new ChartObject();
                        foreach (string key in new[] { "title", "subtitle", "footnote", "groupTitle", "dataTitle" })
                            chart.Texts[key] = Attr(o, key);
                        obj = chart;
                        break;
                    default:
                        obj = new FieldObject { DataSource = FindField(doc, Attr(o, "source")) };
                        break;
                }
                obj.Section = section;
                obj.Name = Attr(o, "name");
                obj.Left = Int(o, "left", 0); obj.Top = Int(o, "top", 0);
                obj.Width = Int(o, "width", 1440); obj.Height = Int(o, "height", 240);
                obj.ObjectFormat.CssClass = Attr(o, "css", string.Empty);
                obj.ObjectFormat.HyperlinkText = Attr(o, "hyperlink");
                obj.ObjectFormat.EnableSuppress = Flag(o, "suppress");
                obj.ObjectFormat.EnableCanGrow = Flag(o, "canGrow");
                obj.ObjectFormat.HorizontalAlignment = Enum(o, "align", Alignment.DefaultAlign);
                LineStyle border = Enum(o, "border", LineStyle.NoLine);
                obj.Border.LeftLineStyle = obj.Border.RightLineStyle = obj.Border.TopLineStyle = obj.Border.BottomLineStyle = border;
                section.ReportObjects.Items.Add(obj);
            }
            return section;
        }

        /// <summary>Resolves {Table.Field}, {?Parameter} or {@Formula} in the document.</summary>
        internal static FieldDefinition FindField(ReportDocument doc, string source)
        {
            if (string.IsNullOrEmpty(source) || source.Length < 3) throw new LoadSaveReportException("Field without a source.");
            string inner = source.Substring(1, source.Length - 2);
            if (inner.StartsWith("?"))
                return doc.DataDefinition.ParameterFields.First(p => p.Name == inner.Substring(1) && p.ReportName == doc.Name);
            if (inner.StartsWith("@"))
                return doc.DataDefinition.FormulaFields.First(f => f.Name == inner.Substring(1));
            int dot = inner.IndexOf('.');
            Table table = doc.Database.Tables.First(t => t.Name == inner.Substring(0, dot));
            return table.Fields.First(f => f.Name == inner.Substring(dot + 1));
        }

        internal static XElement Write(ReportDocument doc, bool saveData)
        {
            XElement root = new XElement(doc.IsSubreport ? "Subreport" : "Report", new XAttribute("name", doc.Name));
            if (doc.SummaryInfo.ReportTitle != null) root.Add(new XAttribute("title", doc.SummaryInfo.ReportTitle));
            if (doc.SummaryInfo.ReportSubject != null) root.Add(new XAttribute("subject", doc.SummaryInfo.ReportSubject));
            if (doc.SummaryInfo.ReportComments != null) root.Add(new XAttribute("comments", doc.SummaryInfo.ReportComments));
            if (doc.SummaryInfo.KeywordsInReport != null) root.Add(new XAttribute("keywords", doc.SummaryInfo.KeywordsInReport));
            PrintOptions o = doc.PrintOptions;
            root.Add(new XElement("Print", new XAttribute("paper", o.PaperSize), new XAttribute("orientation", o.PaperOrientation),
                new XAttribute("width", o.PageContentWidth), new XAttribute("height", o.PageContentHeight),
                new XAttribute("left", o.PageMargins.leftMargin), new XAttribute("right", o.PageMargins.rightMargin),
                new XAttribute("top", o.PageMargins.topMargin), new XAttribute("bottom", o.PageMargins.bottomMargin)));
            foreach (IConnectionInfo c in doc.DataSourceConnections)
            {
                XElement conn = new XElement("Connection", new XAttribute("type", c.Attributes.Collection.Lookup("QE_DatabaseType")),
                    new XAttribute("dll", c.Attributes.Collection.Lookup("Database DLL")), new XAttribute("description", c.Attributes.Collection.Lookup("QE_ServerDescription")),
                    new XAttribute("server", c.ServerName ?? ""), new XAttribute("database", c.DatabaseName ?? ""),
                    new XAttribute("user", c.UserID ?? ""), new XAttribute("trusted", c.IntegratedSecurity ? "true" : "false"));
                foreach (NameValuePair2 p in c.LogonProperties)
                    conn.Add(new XElement("Property", new XAttribute("name", p.Name), new XAttribute("value", Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
                root.Add(conn);
            }
            foreach (Table t in doc.Database.Tables)
            {
                XElement table = new XElement("Table", new XAttribute("name", t.Name), new XAttribute("location", t.Location),
                    new XAttribute("connection", doc.DataSourceConnections.Items.IndexOf(t.Connection)));
                foreach (FieldDefinition f in t.Fields)
                    table.Add(new XElement("Field", new XAttribute("name", f.Name), new XAttribute("type", f.ValueType.ToString().Replace("Field", ""))));
                if (saveData)
                    foreach (Dictionary<string, string> row in t.Rows)
                        table.Add(new XElement("Row", row.Select(kv => new XAttribute(kv.Key, kv.Value))));
                root.Add(table);
            }
            foreach (ParameterFieldDefinition p in doc.DataDefinition.ParameterFields.Where(p => p.ReportName == doc.Name))
            {
                XElement param = new XElement("Parameter", new XAttribute("name", p.Name), new XAttribute("prompt", p.PromptText ?? ""),
                    new XAttribute("type", p.ParameterValueKind.ToString().Replace("Parameter", "")),
                    new XAttribute("kind", p.DiscreteOrRangeKind.ToString().Replace("Value", "")),
                    new XAttribute("optional", p.IsOptionalPrompt ? "true" : "false"), new XAttribute("multiple", p.EnableAllowMultipleValue ? "true" : "false"));
                foreach (ParameterDiscreteValue d in p.DefaultValues.OfType<ParameterDiscreteValue>())
                    param.Add(new XElement("Default", d.Description == null ? null : new XAttribute("description", d.Description), Convert.ToString(d.Value, CultureInfo.InvariantCulture)));
                root.Add(param);
            }
            foreach (FormulaFieldDefinition f in doc.DataDefinition.FormulaFields)
                root.Add(new XElement("Formula", new XAttribute("name", f.Name), f.Text));
            if (doc.Selection != null) root.Add(new XElement("Select", doc.Selection));
            foreach (Area a in doc.ReportDefinition.Areas)
            {
                XElement area = new XElement("Area", new XAttribute("kind", a.Kind), new XAttribute("name", a.Name));
                if (a.GroupField != null) area.Add(new XAttribute("group", a.GroupField));
                if (a.AreaFormat.EnableSuppress) area.Add(new XAttribute("suppress", "true"));
                if (a.AreaFormat.EnableHideForDrillDown) area.Add(new XAttribute("hide", "true"));
                foreach (Section s in a.Sections)
                    area.Add(WriteSection(s));
                root.Add(area);
            }
            foreach (ReportDocument sub in doc.Subreports)
                root.Add(Write(sub, saveData));
            foreach (KeyValuePair<string, string> link in doc.Links)
            {
                ParameterFieldDefinition linked = doc.DataDefinition.ParameterFields.FirstOrDefault(p => p.ReportName == link.Key && p.LinkedField == link.Value);
                root.Add(new XElement("Link", new XAttribute("subreport", link.Key), new XAttribute("main", link.Value), linked == null ? null : new XAttribute("sub", linked.FormulaName)));
            }
            return root;
        }

        static XElement WriteSection(Section s)
        {
            XElement section = new XElement("Section", new XAttribute("name", s.Name));
            if (s.SectionFormat.EnableSuppress) section.Add(new XAttribute("suppress", "true"));
            if (s.SectionFormat.EnableUnderlaySection) section.Add(new XAttribute("underlay", "true"));
            if (s.SectionFormat.BackgroundColor != Color.White) section.Add(new XAttribute("background", ColorTranslator.ToHtml(s.SectionFormat.BackgroundColor)));
            foreach (ReportObject o in s.ReportObjects)
            {
                XElement obj;
                if (o is FieldHeadingObject) obj = new XElement("Heading", ((TextObject)o).Text);
                else if (o is TextObject) obj = new XElement("Text", ((TextObject)o).Text);
                else if (o is PictureObject) obj = new XElement("Picture", ((PictureObject)o).FilePath == null ? null : new XAttribute("file", ((PictureObject)o).FilePath));
                else if (o is SubreportObject) obj = new XElement("Subreport", new XAttribute("report", ((SubreportObject)o).SubreportName));
                else if (o is ChartObject) obj = new XElement("Chart", ((ChartObject)o).Texts.Where(kv => kv.Value != null).Select(kv => new XAttribute(kv.Key, kv.Value)));
                else obj = new XElement("Field", new XAttribute("source", ((FieldObject)o).DataSource.FormulaName));
                obj.Add(new XAttribute("name", o.Name), new XAttribute("left", o.Left), new XAttribute("top", o.Top),
                    new XAttribute("width", o.Width), new XAttribute("height", o.Height));
                if (!string.IsNullOrEmpty(o.ObjectFormat.CssClass)) obj.Add(new XAttribute("css", o.ObjectFormat.CssClass));
                if (o.ObjectFormat.HyperlinkText != null) obj.Add(new XAttribute("hyperlink", o.ObjectFormat.HyperlinkText));
                if (o.ObjectFormat.EnableSuppress) obj.Add(new XAttribute("suppress", "true"));
                if (o.ObjectFormat.EnableCanGrow) obj.Add(new XAttribute("canGrow", "true"));
                if (o.ObjectFormat.HorizontalAlignment != Alignment.DefaultAlign) obj.Add(new XAttribute("align", o.ObjectFormat.HorizontalAlignment));
                if (o.Border.LeftLineStyle != LineStyle.NoLine) obj.Add(new XAttribute("border", o.Border.LeftLineStyle));
                section.Add(obj);
            }
            return section;
        }
    }
}
