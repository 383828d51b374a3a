// Stand-in for the report engine's renderer: lays a report's data out by area, group, detail row and
// section from what the caller set (parameter values, logons, XML data files, texts), and writes it
// as PDF, RTF (Word), SpreadsheetML (Excel), XLSX, the engine's XML, tab-separated or plain text.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Linq;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal class RenderNode
    {
        public string Kind;
        public int Number;
        public string Name;
        public readonly List<RenderNode> Children = new List<RenderNode>();
        public readonly List<RenderedValue> Values = new List<RenderedValue>();
    }

    internal class RenderedValue
    {
        public ReportObject Source;
        public string Text;
        public object Value;
        public RenderNode Subreport;
        public bool Quoted { get { return Value == null || Value is string; } }
    }

    internal static class ReportRenderer
    {
        /// <summary>
        /// Every page here holds a fixed 50 lines of text, whereas the real engine breaks pages by
        /// paper size, margins and the heights of the sections it lays out.
        /// </summary>
        const int LinesPerPage = 50;

        static ReportDocument Root(ReportDocument doc) { while (doc.Parent != null) doc = doc.Parent; return doc; }

        internal static RenderNode Render(ReportDocument doc)
        {
            bool dummy = Root(doc).ReportOptions.EnableUseDummyData && !Root(doc).HasSavedData;
            if (doc.Parent == null && !dummy && (!doc.HasSavedData || doc.Refreshed))
                foreach (ParameterFieldDefinition p in doc.DataDefinition.ParameterFields)
                    if ((p.ParameterFieldUsage2 & ParameterFieldUsage2.InUse) != 0 && !p.IsLinked() && !p.HasCurrentValue && !p.IsOptionalPrompt)
                        throw new ParameterFieldCurrentValueException("Missing parameter values: " + p.Name);

            Table main = MainTable(doc);
            List<Dictionary<string, string>> rows = main == null ? new List<Dictionary<string, string>>() : Rows(main, dummy);
            if (!string.IsNullOrEmpty(doc.Selection))
                rows = rows.Where(r => Selected(doc, main, r)).ToList();
            Dictionary<Table, Dictionary<string, string>> context = new Dictionary<Table, Dictionary<string, string>>();
            foreach (Table t in doc.Database.Tables)
                if (t != main) context[t] = Rows(t, dummy).FirstOrDefault();

            RenderNode root = new RenderNode { Kind = doc.Parent == null ? "CrystalReport" : "Subreport", Name = doc.Name };
            List<Area> headers = doc.ReportDefinition.Areas.Where(a => a.Kind == AreaSectionKind.GroupHeader).ToList();
            List<Area> footers = doc.ReportDefinition.Areas.Where(a => a.Kind == AreaSectionKind.GroupFooter).Reverse().ToList();
            List<Area> details = doc.ReportDefinition.Areas.Where(a => a.Kind == AreaSectionKind.Detail).ToList();
            bool bodyDone = false;
            foreach (Area area in doc.ReportDefinition.Areas)
            {
                switch (area.Kind)
                {
                    case AreaSectionKind.GroupHeader:
                    case AreaSectionKind.GroupFooter:
                    case AreaSectionKind.Detail:
                        if (!bodyDone) Body(doc, main, rows, 0, headers, footers, details, context, root);
                        bodyDone = true;
                        break;
                    default:
                        // Page header and page footer areas are rendered only once for the whole
                        // report here, with the first or last row as context, whereas the real
                        // engine repeats them on every printed page.
                        if (main != null) context[main] = area.Kind == AreaSectionKind.ReportFooter || area.Kind == AreaSectionKind.PageFooter ? rows.LastOrDefault() : rows.FirstOrDefault();
                        AddArea(doc, area, area.Kind.ToString(), 0, context, root);
                        break;
                }
            }
            return root;
        }

        static void Body(ReportDocument doc, Table main, List<Dictionary<string, string>> rows, int level, List<Area> headers, List<Area> footers,
            List<Area> details, Dictionary<Table, Dictionary<string, string>> context, RenderNode parent)
        {
            if (level >= headers.Count)
            {
                foreach (Dictionary<string, string> row in rows)
                {
                    context[main] = row;
                    foreach (Area d in details)
                        AddArea(doc, d, "Details", level + 1, context, parent);
                }
                return;
            }
            string field = headers[level].GroupField;
            foreach (IGrouping<string, Dictionary<string, string>> group in rows.GroupBy(r => GroupKey(doc, r, field)))
            {
                RenderNode node = new RenderNode { Kind = "Group", Number = level + 1 };
                context[main] = group.First();
                AddArea(doc, headers[level], "GroupHeader", 0, context, node);
                Body(doc, main, group.ToList(), level + 1, headers, footers, details, context, node);
                context[main] = group.Last();
                if (level < footers.Count) AddArea(doc, footers[level], "GroupFooter", 0, context, node);
                parent.Children.Add(node);
            }
        }

        static string GroupKey(ReportDocument doc, Dictionary<string, string> row, string field)
        {
            if (field == null) return string.Empty;
            string value;
            return row.TryGetValue(ReportXml.FindField(doc, field).Name, out value) ? value : string.Empty;
        }

        static void AddArea(ReportDocument doc, Area area, string kind, int level, Dictionary<Table, Dictionary<string, string>> context, RenderNode parent)
        {
            if (area.AreaFormat.EnableSuppress || area.AreaFormat.EnableHideForDrillDown) return;
            RenderNode node = new RenderNode { Kind = kind, Number = level, Name = area.Name };
            for (int i = 0; i < area.Sections.Count; i++)
            {
                Section section = area.Sections[i];
                if (section.SectionFormat.EnableSuppress) continue;
                RenderNode sectionNode = new RenderNode { Kind = "Section", Number = i, Name = section.Name };
                foreach (ReportObject obj in section.ReportObjects)
                {
                    if (obj.ObjectFormat.EnableSuppress) continue;
                    if (obj is TextObject)
                        sectionNode.Values.Add(new RenderedValue { Source = obj, Text = ((TextObject)obj).Text, Value = ((TextObject)obj).Text });
                    else if (obj is FieldObject)
                    {
                        FieldObject f = (FieldObject)obj;
                        object value = Evaluate(doc, f.DataSource, context);
                        sectionNode.Values.Add(new RenderedValue { Source = obj, Value = value, Text = value is string ? (string)value : f.FormatValue(value) });
                    }
                    else if (obj is SubreportObject)
                        sectionNode.Values.Add(new RenderedValue { Source = obj, Subreport = Render(((SubreportObject)obj).OpenSubreport(((SubreportObject)obj).SubreportName)) });
                }
                node.Children.Add(sectionNode);
            }
            parent.Children.Add(node);
        }

        static Table MainTable(ReportDocument doc)
        {
            foreach (Area a in doc.ReportDefinition.Areas.Where(a => a.Kind == AreaSectionKind.Detail || a.Kind == AreaSectionKind.GroupHeader))
                foreach (Section s in a.Sections)
                    foreach (FieldObject f in s.ReportObjects.OfType<FieldObject>())
                        if (f.DataSource is DatabaseFieldDefinition)
                            return doc.Database.Tables.First(t => t.Name == ((DatabaseFieldDefinition)f.DataSource).TableName);
            return doc.Database.Tables.FirstOrDefault();
        }

        /// <summary>An XML data source reads the file its logon names; other tables hold their rows in the definition.</summary>
        static List<Dictionary<string, string>> Rows(Table table, bool dummy)
        {
            List<Dictionary<string, string>> rows = table.Rows;
            string file = Convert.ToString(table.Connection.LogonProperties.Lookup("File Path "));
            if (Convert.ToString(table.Connection.Attributes.Collection.Lookup("QE_DatabaseType")).Contains("ADO.NET") && file.Length > 0)
            {
                DataSet data = new DataSet();
                data.ReadXml(file);
                DataTable source = data.Tables[table.Location] ?? data.Tables[table.Name];
                rows = new List<Dictionary<string, string>>();
                if (source != null)
                    foreach (DataRow r in source.Rows)
                        rows.Add(source.Columns.Cast<DataColumn>().Where(c => !r.IsNull(c)).ToDictionary(c => c.ColumnName,
                            c => r[c] is DateTime ? ((DateTime)r[c]).ToString("s", CultureInfo.InvariantCulture) : Convert.ToString(r[c], CultureInfo.InvariantCulture)));
            }
            if (rows.Count == 0 && dummy)
                rows = new List<Dictionary<string, string>> { table.Fields.ToDictionary(f => f.Name, f => DummyValue(f.ValueType)) };
            return rows;
        }

        static string DummyValue(FieldValueType type)
        {
            switch (type)
            {
                case FieldValueType.StringField: return "Abc";
                case FieldValueType.BooleanField: return "true";
                case FieldValueType.DateField: case FieldValueType.DateTimeField: case FieldValueType.TimeField: return "2000-01-01T00:00:00";
                default: return "0";
            }
        }

        static object Evaluate(ReportDocument doc, FieldDefinition field, Dictionary<Table, Dictionary<string, string>> context)
        {
            DatabaseFieldDefinition db = field as DatabaseFieldDefinition;
            if (db != null)
            {
                Dictionary<string, string> row = context.Where(kv => kv.Key.Name == db.TableName).Select(kv => kv.Value).FirstOrDefault();
                string text;
                if (row == null || !row.TryGetValue(db.Name, out text)) return null;
                try { return ValueConverter.ToFieldValue(text, db.ValueType); }
                catch (FormatException) { return text; }
            }
            ParameterFieldDefinition param = field as ParameterFieldDefinition;
            if (param != null)
            {
                if (param.IsLinked())
                    param = Root(doc).DataDefinition.ParameterFields.FirstOrDefault(p => p.FormulaName == param.LinkedField && p.ReportName == "") ?? param;
                if (param.CurrentValues.Count == 0) return null;
                if (param.CurrentValues.Count == 1 && !param.CurrentValues[0].IsRange) return ((ParameterDiscreteValue)param.CurrentValues[0]).Value;
                return string.Join(", ", param.CurrentValues.Cast<ParameterValue>().Select(v => v.IsRange
                    ? Invariant(((ParameterRangeValue)v).StartValue) + " - " + Invariant(((ParameterRangeValue)v).EndValue)
                    : Invariant(((ParameterDiscreteValue)v).Value)));
            }
            // Only a quoted literal or a single braced field reference is worked out. Any other
            // formula text comes back unchanged as the value, whereas the real engine evaluates
            // full Crystal or Basic syntax formulas.
            string formula = (((FormulaFieldDefinition)field).Text ?? string.Empty).Trim();
            if (formula.Length >= 2 && (formula[0] == '"' || formula[0] == '\'') && formula[formula.Length - 1] == formula[0])
                return formula.Substring(1, formula.Length - 2).Replace(new string(formula[0], 2), formula[0].ToString());
            if (formula.StartsWith("{") && formula.EndsWith("}"))
                return Evaluate(doc, ReportXml.FindField(doc, formula), context);
            return formula;
        }

        /// <summary>Record selection: conditions "{Table.Field} = {?Parameter}" joined by "and".</summary>
        static bool Selected(ReportDocument doc, Table main, Dictionary<string, string> row)
        {
            // Only conditions of the shape given above are understood here. The real engine
            // evaluates any record selection formula, with other operators, functions and "or".
            foreach (string condition in doc.Selection.Split(new[] { " and ", " AND " }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] sides = condition.Split('=');
                FieldDefinition field = ReportXml.FindField(doc, sides[0].Trim());
                ParameterFieldDefinition param = (ParameterFieldDefinition)ReportXml.FindField(doc, sides[1].Trim());
                if (param.CurrentValues.Count == 0) continue;
                object value = Evaluate(doc, field, new Dictionary<Table, Dictionary<string, string>> { { main, row } });
                bool any = false;
                foreach (ParameterValue v in param.CurrentValues)
                {
                    if (v.IsRange)
                    {
                        ParameterRangeValue r = (ParameterRangeValue)v;
                        any |= (r.StartValue == null || Compare(value, r.StartValue) >= 0) && (r.EndValue == null || Compare(value, r.EndValue) <= 0);
                    }
                    else any |= Compare(value, ((ParameterDiscreteValue)v).Value) == 0;
                }
                if (!any) return false;
            }
            return true;
        }

        static int Compare(object a, object b)
        {
            if (a is IComparable && a.GetType() == (b == null ? null : b.GetType())) return ((IComparable)a).CompareTo(b);
            return string.CompareOrdinal(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        /// <summary>One line per section instance; subreports are laid out in place.</summary>
        internal static List<List<RenderedValue>> Lines(RenderNode node, bool withPageAreas)
        {
            List<List<RenderedValue>> lines = new List<List<RenderedValue>>();
            AddLines(node, withPageAreas, lines);
            return lines;
        }

        static void AddLines(RenderNode node, bool withPageAreas, List<List<RenderedValue>> lines)
        {
            if (!withPageAreas && (node.Kind == "PageHeader" || node.Kind == "PageFooter")) return;
            if (node.Kind == "Section")
            {
                List<RenderedValue> line = new List<RenderedValue>();
                foreach (RenderedValue v in node.Values)
                {
                    if (v.Subreport == null) { line.Add(v); continue; }
                    if (line.Count > 0) lines.Add(line);
                    AddLines(v.Subreport, withPageAreas, lines);
                    line = new List<RenderedValue>();
                }
                if (line.Count > 0) lines.Add(line);
            }
            foreach (RenderNode child in node.Children) AddLines(child, withPageAreas, lines);
        }

        internal static List<string> Pages(ReportDocument doc)
        {
            List<string> text = Lines(Render(doc), true).Select(l => string.Join("  ", l.Select(v => v.Text))).ToList();
            List<string> pages = new List<string>();
            for (int i = 0; i < Math.Max(1, text.Count); i += LinesPerPage)
                pages.Add(string.Join(Environment.NewLine, text.Skip(i).Take(LinesPerPage)));
            return pages;
        }

        internal static void Export(ReportDocument doc, ExportFormatType type, Stream output)
        {
            RenderNode root = Render(doc);
            switch (type)
            {
                case ExportFormatType.TabSeperatedText:
                case ExportFormatType.Text:
                    bool tabs = type == ExportFormatType.TabSeperatedText;
                    StringBuilder sb = new StringBuilder();
                    foreach (List<RenderedValue> line in Lines(root, !tabs))
                        sb.Append(string.Join(tabs ? "\t" : " ", line.Select(v => tabs && v.Quoted ? "\"" + v.Text + "\"" : v.Text))).Append("\r\n");
                    Write(output, new UTF8Encoding(false).GetBytes(sb.ToString()));
                    break;
                case ExportFormatType.Xml:
                    XNamespace ns = "urn:crystal-reports:schemas:report-detail";
                    new XDocument(XmlNode(root, ns)).Save(output);
                    break;
                case ExportFormatType.PortableDocFormat:
                    Pdf(Pages(doc), output);
                    break;
                case ExportFormatType.WordForWindows:
                case ExportFormatType.RichText:
                case ExportFormatType.EditableRTF:
                    Rtf(Lines(root, true), output);
                    break;
                case ExportFormatType.Excel:
                case ExportFormatType.ExcelRecord:
                    SpreadsheetMl(Lines(root, true), output);
                    break;
                case ExportFormatType.ExcelWorkbook:
                    Xlsx(Lines(root, true), output);
                    break;
                default:
                    throw new InvalidArgumentException("Export format " + type + " is not supported.");
            }
            output.Flush();
        }

        static void Write(Stream output, byte[] bytes) { output.Write(bytes, 0, bytes.Length); }

        static string Invariant(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("s", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        static XElement XmlNode(RenderNode node, XNamespace ns)
        {
            XElement e = new XElement(ns + node.Kind);
            if (node.Kind == "Section") e.Add(new XAttribute("SectionNumber", node.Number));
            if (node.Kind == "Group" || node.Kind == "Details") e.Add(new XAttribute("Level", node.Number));
            if (node.Kind == "Subreport") e.Add(new XAttribute("Name", node.Name));
            foreach (RenderedValue v in node.Values)
            {
                if (v.Subreport != null) e.Add(XmlNode(v.Subreport, ns));
                else if (v.Source is TextObject) e.Add(new XElement(ns + "Text", new XAttribute("Name", v.Source.Name), new XElement(ns + "TextValue", v.Text)));
                else e.Add(new XElement(ns + "Field", new XAttribute("Name", v.Source.Name), new XAttribute("FieldName", ((FieldObject)v.Source).DataSource.FormulaName),
                    new XElement(ns + "FormattedValue", v.Text), new XElement(ns + "Value", Invariant(v.Value))));
            }
            foreach (RenderNode child in node.Children) e.Add(XmlNode(child, ns));
            return e;
        }

        /// <summary>
        /// Each page is written as left-aligned lines of 10 point Helvetica from the top of the
        /// page. The real engine places each report object at its designed position, with its own
        /// font and formatting.
        /// </summary>
        static void Pdf(List<string> pages, Stream output)
        {
            Encoding latin = Encoding.GetEncoding(28591);
            List<long> offsets = new List<long>();
            MemoryStream pdf = new MemoryStream();
            Action<string> put = s => Write(pdf, latin.GetBytes(s));
            Action<int, string> obj = (n, body) => { offsets.Add(pdf.Position); put(n + " 0 obj\n" + body + "\nendobj\n"); };
            put("%PDF-1.4\n");
            obj(1, "<< /Type /Catalog /Pages 2 0 R >>");
            obj(2, "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>");
            obj(3, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int i = 0; i < pages.Count; i++)
            {
                StringBuilder content = new StringBuilder("BT /F1 10 Tf 40 800 Td 14 TL\n");
                foreach (string line in pages[i].Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    string safe = new string(line.Select(c => c > 255 ? '?' : c).ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
                    content.Append("(").Append(safe).Append(") Tj T*\n");
                }
                content.Append("ET");
                obj(4 + 2 * i, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                obj(5 + 2 * i, "<< /Length " + latin.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }
            long xref = pdf.Position;
            put("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
            put("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            pdf.Position = 0;
            pdf.CopyTo(output);
        }

        static void Rtf(List<List<RenderedValue>> lines, Stream output)
        {
            StringBuilder rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs20\n");
            foreach (List<RenderedValue> line in lines)
            {
                foreach (char c in string.Join("\t", line.Select(v => v.Text)))
                {
                    if (c == '\\' || c == '{' || c == '}') rtf.Append('\\').Append(c);
                    else if (c == '\t') rtf.Append("\\tab ");
                    else if (c > 127) rtf.Append("\\u").Append((int)(short)c).Append('?');
                    else rtf.Append(c);
                }
                rtf.Append("\\par\n");
            }
            rtf.Append("}");
            Write(output, Encoding.ASCII.GetBytes(rtf.ToString()));
        }

        static bool IsNumber(RenderedValue v) { return v.Value is decimal || v.Value is long || v.Value is int || v.Value is double; }

        static void SpreadsheetMl(List<List<RenderedValue>> lines, Stream output)
        {
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            XDocument book = new XDocument(new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
                new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", ss),
                    new XElement(ss + "Worksheet", new XAttribute(ss + "Name", "Report"),
                        new XElement(ss + "Table", lines.Select(l => new XElement(ss + "Row", l.Select(v => new XElement(ss + "Cell",
                            new XElement(ss + "Data", new XAttribute(ss + "Type", IsNumber(v) ? "Number" : "String"), IsNumber(v) ? Invariant(v.Value) : v.Text)))))))));
            book.Save(output);
        }

        static void Xlsx(List<List<RenderedValue>> lines, Stream output)
        {
            MemoryStream buffer = new MemoryStream();
            using (ZipArchive zip = new ZipArchive(buffer, ZipArchiveMode.Create, true))
            {
                Action<string, string> part = (name, xml) =>
                {
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(xml);
                };
                const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
                part("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                part("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                part("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Report\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                part("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                StringBuilder sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
                foreach (List<RenderedValue> line in lines)
                {
                    sheet.Append("<row>");
                    foreach (RenderedValue v in line)
                        sheet.Append(IsNumber(v) ? "<c><v>" + Invariant(v.Value) + "</v></c>" : "<c t=\"inlineStr\"><is><t>" + SecurityElement.Escape(v.Text) + "</t></is></c>");
                    sheet.Append("</row>");
                }
                part("xl/worksheets/sheet1.xml", sheet.Append("</sheetData></worksheet>").ToString());
            }
            buffer.Position = 0;
            buffer.CopyTo(output);
        }
    }
}
