/*
 * Drives the ICRReport bridge over report files that the Reports helper writes from XML. It covers
 * loading with a default logon and with logons per connection, and setting parameters singly,
 * buffered, as ranges and in batch XML. It also covers exporting to text, PDF, DOC, XLS, XLSX and
 * XML, archiving a printed PDF, translating by key, filling layout, folio and extra parameters,
 * and streaming PLD lines into a data set. The helpers Open and ExportText are shared by every
 * test, and failures are told apart by exception messages such as @5 or @11.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Xml.Linq;
using B1CrystalReportsLanguageTranslation;
using Xunit;

namespace B1CrystalReportsBridge.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Each call rewrites Invoice.rpt in the given folder. The default logon is set before
        /// Load, because the test below expects Load to apply it.
        /// </summary>
        static ICRReport Open(string folder, string xml, out string path)
        {
            path = Reports.Write(folder, "Invoice.rpt", xml);
            ICRReport report = new CRReport();
            report.SetLoginInfo("sqlsrv", "SBODEMO", "sa", "secret", "SQL Server Native Client 11.0", false, false);
            report.Load(path);
            return report;
        }

        /// <summary>
        /// Text export is how these tests read a report's output. It runs the report into out.txt
        /// and reads that file back, and every call overwrites the same file.
        /// </summary>
        static string ExportText(ICRReport report, string folder)
        {
            string txt = Path.Combine(folder, "out.txt");
            report.ExportToTXT(txt);
            return File.ReadAllText(txt);
        }

        [Fact]
        public void LoadAppliesTheDefaultLogonAndAPerConnectionLogon()
        {
            string folder = Reports.Folder(), path;
            ICRReport report = Open(folder, Reports.Invoice, out path);
            report.SetParameterValue("DocKey@", 1);
            ExportText(report, folder);
            // Connection info is read only after an export has run the report, and it then shows
            // the default logon given in Open.
            ICRConnectionInfo applied = report.GetConnectionInfo(0);
            Assert.Equal(new[] { "sqlsrv", "SBODEMO", "sa" }, new[] { applied.ServerName, applied.DatabaseName, applied.UserName });

            // Putting a second Connection element ahead of the first Table gives the report a
            // second server, which HasAnotherDBServer must report.
            Assert.True(Open(folder, Reports.Invoice.Replace("<Table ", string.Format(Reports.Connection, "other", "OTHERDB") + "<Table "), out path).HasAnotherDBServer());
            ICRReport perConnection = Open(folder, Reports.Invoice, out path);
            perConnection.SetDBConnection(0, "srv2", "DB2", "u2", "p2", false, false);
            perConnection.SetParameterValue("DocKey@", 1);
            ExportText(perConnection, folder);
            applied = perConnection.GetConnectionInfo(0);
            Assert.Equal(new[] { "srv2", "DB2", "u2" }, new[] { applied.ServerName, applied.DatabaseName, applied.UserName });
            // The second connection goes in before Select, together with an OCRD table bound to
            // connection 1, so each connection index takes its own logon.
            ICRReport twoConnections = Open(folder, Reports.Invoice.Replace("<Select>", string.Format(Reports.Connection, "other", "OTHERDB")
                + "<Table name=\"OCRD\" connection=\"1\"><Field name=\"CardCode\" type=\"String\"/><Row CardCode=\"C1\"/></Table><Select>"), out path);
            twoConnections.SetDBConnection(0, "srv2", "DB2", "u2", "p2", false, false);
            twoConnections.SetDBConnection(1, "srv3", "DB3", "u3", "p3", false, false);
            twoConnections.SetParameterValue("DocKey@", 1);
            ExportText(twoConnections, folder);
            Assert.Equal("DB2", twoConnections.GetConnectionInfo(0).DatabaseName);
            Assert.Equal("DB3", twoConnections.GetConnectionInfo(1).DatabaseName);
            // A report file that does not exist makes Load fail with the message @5.
            Assert.Equal("@5", Assert.ThrowsAny<Exception>(() => ((ICRReport)new CRReport()).Load(Path.Combine(folder, "missing.rpt"))).Message);
        }

        [Fact]
        public void ParametersAreSetSingleRangeBufferedAndInBatch()
        {
            string folder = Reports.Folder(), path;
            ICRReport report = Open(folder, Reports.Invoice, out path);

            // Index 0 is the numeric DocKey@, so the string "2" is converted and exported as 2.00.
            report.SetDiscreteParameterValue(0, "2");
            report.AddDiscreteParameterValueToBuffer(1, "Alpha");
            report.AddDiscreteParameterValueToBuffer(1, "Beta");
            // Buffered values take effect only when applied, and together they become the
            // multi-value Cards, which exports as "Alpha, Beta".
            report.ApplyParamaterValuesInBuffer(1);
            // A range with a start and a null end exports as the start, a dash and nothing after
            // it.
            report.SetRangeParameterValue(2, "2024-01-01", null, false, true);
            string text = ExportText(report, folder);

            Assert.Contains("2.00\t\"Alpha, Beta\"\t\"2024-01-01T00:00:00 - \"", text);
            // The detail rows follow DocKey@: with key 2 the Beta row dated 20240316 prints and
            // the Alpha row dated 20240315 does not.
            Assert.Contains("\"Beta\"\t20240316", text);
            Assert.DoesNotContain("\"Alpha\"\t20240315", text);
            Assert.Equal(3, report.GetParameterCount());
            Assert.Equal("Posting dates", report.GetParameterByIndex(2).PromptText);

            // A batch sets parameters by name. Cards now holds only Gamma in place of Alpha and
            // Beta, and DocKey 1 brings the Alpha row back.
            report.SetParametersInBatch("<Params><Param Name=\"DocKey@\"><Value>1</Value></Param><Param Name=\"Cards\"><Value>Gamma</Value></Param></Params>");
            Assert.Contains("\"Alpha\"\t20240315", ExportText(report, folder));
            Assert.Contains("1.00\t\"Gamma\"\t", ExportText(report, folder));

            // A value of the wrong type fails with a message containing "not compatible", and
            // misuse fails with a code. A discrete value on the range parameter gives @9, and a
            // second value for the single-value DocKey@, whether buffered or in a batch, gives
            // @11. Batch XML that cannot be read gives @14.
            Exception wrongType = Assert.ThrowsAny<Exception>(() => report.SetDiscreteParameterValue(0, "abc"));
            Assert.Contains("not compatible", wrongType.Message);
            Assert.Equal("@9", Assert.ThrowsAny<Exception>(() => report.SetDiscreteParameterValue(2, "2024-01-01")).Message);
            Assert.Equal("@11", Assert.ThrowsAny<Exception>(() => report.AddDiscreteParameterValueToBuffer(0, 1)).Message);
            Assert.Equal("@11", Assert.ThrowsAny<Exception>(() => report.SetParametersInBatch("<Params><Param Name=\"DocKey@\"><Value>1</Value><Value>2</Value></Param></Params>")).Message);
            Assert.Equal("@14", Assert.ThrowsAny<Exception>(() => report.SetParametersInBatch("<Params><Param")).Message);
        }

        [Fact]
        public void ExportsEachFormatAndArchivesThePrintedPdf()
        {
            string folder = Reports.Folder(), path;
            ICRReport report = Open(folder, Reports.Invoice, out path);
            report.SetParameterValue("DocKey@", 1);

            report.ExportToPDF(Path.Combine(folder, "r.pdf"));
            report.ExportToDOC(Path.Combine(folder, "r.doc"));
            report.ExportToXLS(Path.Combine(folder, "r.xls"));
            report.ExportToXLSX(Path.Combine(folder, "r.xlsx"));
            report.ExportToXML(Path.Combine(folder, "r.xml"));

            // The PDF is checked as text: its header, and a text-showing operator holding the
            // detail row's fields.
            Assert.StartsWith("%PDF-1.4", File.ReadAllText(Path.Combine(folder, "r.pdf")));
            Assert.Contains("(Alpha  20240315) Tj", File.ReadAllText(Path.Combine(folder, "r.pdf")));
            Assert.Contains("Alpha\\tab 20240315\\par", File.ReadAllText(Path.Combine(folder, "r.doc")));
            Assert.Contains(">Alpha</ss:Data>", File.ReadAllText(Path.Combine(folder, "r.xls")));
            using (ZipArchive xlsx = ZipFile.OpenRead(Path.Combine(folder, "r.xlsx")))
                Assert.Contains("<t>Alpha</t>", new StreamReader(xlsx.GetEntry("xl/worksheets/sheet1.xml").Open()).ReadToEnd());
            XNamespace ns = "urn:crystal-reports:schemas:report-detail";
            XElement field = XElement.Load(Path.Combine(folder, "r.xml")).Element(ns + "Details").Element(ns + "Section").Element(ns + "Field");
            Assert.Equal("{OINV.CardName}", (string)field.Attribute("FieldName"));
            Assert.Equal("Alpha", (string)field.Element(ns + "FormattedValue"));
            // The whole text layout: a header row, one detail row and the footer, each ended by
            // CRLF.
            Assert.Equal("\"Invoice\"\t\"Invoice\"\t1.00\t\"\"\t\"\"\r\n\"Alpha\"\t20240315\r\n\"Thank you\"\r\n", ExportText(report, folder));

            string archive = Path.Combine(folder, "archive");
            // The first two arguments fill DocKey@ and ObjectId@, as the layout test shows. The
            // archive file is therefore named object 13, key 1, a varying part, the report name
            // Invoice and the user manager.
            report.SetLayoutSettings("1", "13", "manager", false);
            report.GeneratePDFInPrinting(archive);
            Assert.Single(Directory.GetFiles(Path.Combine(archive, "Archived Documents"), "13_1_*_Invoice_manager.pdf"));
        }

        [Fact]
        public void TranslatesTextsFormulasPromptsAndTitle()
        {
            string folder = Reports.Folder(), path;
            ICRReport report = Open(folder, Reports.Invoice, out path);
            report.SetParameterValue("DocKey@", 1);
            // BuildTK joins the scope, a tag for the field type and the name. For example, R1L0U0,
            // TextObject and Title give R1L0U0_TXT_Title.
            string[] keys =
            {
                CRHelper.BuildTK("R1L0U0", ReportFieldType.TextObject, "Title"),
                CRHelper.BuildTK("R1", ReportFieldType.Formula, "Caption"),
                CRHelper.BuildTK("R1", ReportFieldType.Parameter, "Dates"),
                CRHelper.BuildTK("R1", ReportFieldType.SummaryInfo, "ReportTitle"),
                CRHelper.BuildTK("R1L0U0", ReportFieldType.FieldHeadingObject, "CardHead"),
            };
            Assert.Equal("R1L0U0_TXT_Title", keys[0]);
            string xml = "<Params>";
            // Each translation is the key's type tag plus -de, so the output shows which tag each
            // type got: TXT, FML, PDESC, RINFO and FHEAD.
            foreach (string key in keys)
                xml += "<Param Name=\"" + key + "\"><Value>" + key.Split('_')[1] + "-de</Value></Param>";
            string translated = Path.Combine(folder, "Invoice.de.rpt");

            // Translate saves the translated layout to the given path and also changes the open
            // report, as the text export right after it shows.
            report.Translate(translated, 4, "R1", xml + "</Params>");

            Assert.Contains("\"TXT-de\"\t\"FML-de\"", ExportText(report, folder));
            XElement saved = XElement.Load(translated);
            // The summary-info title goes into the saved file's title attribute, and the parameter
            // translation goes into its prompt attribute.
            Assert.Equal("RINFO-de", (string)saved.Attribute("title"));
            Assert.Contains("FHEAD-de", saved.ToString());
            Assert.Contains("prompt=\"PDESC-de\"", saved.ToString());
            // A key missing from the dictionary falls back to the default text that was passed in.
            Assert.Equal("Thank you", CRHelper.GetTransEntry(new System.Collections.Generic.Dictionary<string, string>(), "R1L0U0_TXT_End", "Thank you"));
            // Translation XML that cannot be read fails with @18.
            Assert.Equal("@18", Assert.ThrowsAny<Exception>(() => report.Translate(translated, 4, "R1", "<Params")).Message);
        }

        [Fact]
        public void LayoutFolioAndExtraParametersReachTheReport()
        {
            string folder = Reports.Folder(), path;
            // Each setting has its own parameter, and each field of the header section prints one
            // of them, so the text export lists them in order A to H.
            string layoutReport = "<Report>" + string.Format(Reports.Connection, "old", "OLDDB") + "<Table name=\"OINV\"><Field name=\"DocEntry\" type=\"Number\"/><Row DocEntry=\"7\"/></Table>"
                + "<Parameter name=\"DocKey@\" type=\"Number\"/><Parameter name=\"ObjectId@\" type=\"Number\"/><Parameter name=\"UserCode@\"/>"
                + "<Parameter name=\"FolioPref@\"/><Parameter name=\"FolioNum@\" type=\"Number\"/><Parameter name=\"ExtParam@\"/>"
                + "<Parameter name=\"Schema@\"/><Parameter name=\"Branch@\" type=\"Number\" multiple=\"true\"/>"
                + "<Area kind=\"ReportHeader\"><Section><Field name=\"A\" source=\"{?DocKey@}\"/><Field name=\"B\" source=\"{?ObjectId@}\"/><Field name=\"C\" source=\"{?UserCode@}\"/>"
                + "<Field name=\"D\" source=\"{?FolioPref@}\"/><Field name=\"E\" source=\"{?FolioNum@}\"/><Field name=\"F\" source=\"{?ExtParam@}\"/>"
                + "<Field name=\"G\" source=\"{?Schema@}\"/><Field name=\"H\" source=\"{?Branch@}\"/></Section></Area></Report>";
            ICRReport report = Open(folder, layoutReport, out path);

            report.SetLayoutSettings("7", "13", "manager", false);
            report.SetFolio("INV", 42);
            report.SetExtParam("x=1");
            report.SetSpecialLayoutSettings("<Params><Param Name=\"Branch@\"><Value>3</Value><Value>4</Value></Param></Params>");

            // SetLayoutSettings fills DocKey@, ObjectId@ and UserCode@ with 7, 13 and manager,
            // SetFolio fills the prefix and number, and SetExtParam fills ExtParam@. Schema@ shows
            // SBODEMO, the database from Open's logon, and the multi-value Branch@ prints as "3,
            // 4".
            Assert.Equal("7.00\t13.00\t\"manager\"\t\"INV\"\t42.00\t\"x=1\"\t\"SBODEMO\"\t\"3, 4\"\r\n", ExportText(report, folder));
        }

        [Fact]
        public void PldLinesStreamIntoTheDataSetAndTheLayoutBecomesRdocAndRitm()
        {
            string folder = Reports.Folder(), path;
            // The PLD report has an ADO.NET (XML) connection and a PLD__ITEMS table whose columns
            // F_12, F_12f and F_12_Format belong to field 12.
            string pld = "<Report><Print paper=\"PaperLetter\" orientation=\"Landscape\"/>"
                + "<Connection type=\"ADO.NET (XML)\" dll=\"crdb_adoplus.dll\"/>"
                + "<Table name=\"PLD__ITEMS\" connection=\"0\"><Field name=\"F_12\" type=\"String\"/><Field name=\"F_12f\" type=\"Number\"/><Field name=\"F_12_Format\" type=\"String\"/></Table>"
                + "<Area kind=\"Detail\"><Section><Field name=\"F_12\" source=\"{PLD__ITEMS.F_12}\" css='Section=\"RAD0\";' left=\"1040\" width=\"2000\" border=\"SingleLine\"/>"
                + "<Field name=\"Amount\" source=\"{PLD__ITEMS.F_12f}\"/></Section></Area></Report>";
            ICRReport report = Open(folder, pld, out path);

            Assert.True(report.IsContainPldDataSource());
            Assert.Equal(1, report.PldGetItemCount());
            // The item is read from the layout field F_12, which gives ApplID 12 and FieldId
            // F_012. Its left of 1040 and width of 2000 come out as 50 and 104.
            Assert.Equal(new object[] { 12, "F_012", 4, 50, 104, 3 }, new object[] { report.PldGetItem(0).ApplID, report.PldGetItem(0).FieldId,
                report.PldGetItem(0).Container, report.PldGetItem(0).ItemLeft, report.PldGetItem(0).Width, report.PldGetItem(0).DataSource });
            // PaperLetter and Landscape come back as Letter and L.
            Assert.Equal("Letter", report.PldGetReportHeader().PaperSize);
            Assert.Equal("L", report.PldGetReportHeader().Oreint);

            // The lines are streamed between PldStart and PldEnd. Each line is a PldLineStart, its
            // data and a PldLineEnd, and the data set is read only after PldEnd.
            report.PldStart();
            report.PldLineStart(4, 0, 1);
            // The amount 12500000 lands in F_12f as 12.5, and 2000000 lands as 2.00, so amounts
            // are divided by a million.
            report.PldLineData(12, "Alpha", 20240315, 12500000, "$", 3);
            report.PldLineEnd();
            report.PldLineStart(4, 0, 1);
            report.PldLineData(12, "Beta", 0, 2000000, "$", 0);
            report.PldLineEnd();
            report.PldEnd();

            System.Data.DataSet data = new System.Data.DataSet();
            data.ReadXml(report.GetPldXMLFilePath());
            System.Data.DataTable items = data.Tables["PLD__ITEMS"];
            Assert.Equal(2, items.Rows.Count);
            // Each row also carries its section, RAD0 from the field's css, and a running _Order
            // that is 2 for the second line.
            Assert.Equal(new object[] { "RAD0", 2, "Alpha", 12.5m, "IB___" }, new object[] { items.Rows[0]["_Section"], items.Rows[1]["_Order"], items.Rows[0]["F_12"], items.Rows[0]["F_12f"], items.Rows[0]["F_12_Format"] });
            Assert.Equal("\"Alpha\"\t12.50\r\n\"Beta\"\t2.00\r\n", ExportText(report, folder));
        }
    }
}
