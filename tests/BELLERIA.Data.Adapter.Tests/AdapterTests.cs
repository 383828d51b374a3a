/*
 * Writes report definition files into per-test temporary folders and checks how the adapter reads
 * them: the report tree with its parameters, formats and node paths, the tab-separated value
 * export, its conversion to report-detail XML through RPTExportHelper, and ODBC connection
 * strings. Export2TXTDefaultFormat produces the text file that ExportToXML then reads against the
 * same report, so the XML tests export the text first.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BELLERIA.Data.Adapter;
using BELLERIA.Data.Adapter.CrystalReport2008;
using Xunit;

namespace BELLERIA.Data.Adapter.Tests
{
    public class AdapterTests
    {
        /// <summary>
        /// One connection and a table OINV with string, date, time and date-time fields and two
        /// rows, the second giving only the name and the date. It also has a numeric range
        /// parameter defaulting to 1, a report header of three sections with the middle one
        /// suppressed, a page header, a detail section of the four fields, and a footer with the
        /// marker text and Total.
        /// </summary>
        const string Invoice = "<Report>"
            + "<Connection type=\"ODBC (RDO)\" server=\"old\" database=\"OLDDB\"><Property name=\"Connection String\" value=\"Driver={SQL Server};Server=old;\"/></Connection>"
            + "<Table name=\"OINV\"><Field name=\"CardName\" type=\"String\"/><Field name=\"DocDate\" type=\"Date\"/><Field name=\"DocTime\" type=\"Time\"/><Field name=\"Created\" type=\"DateTime\"/>"
            + "<Row CardName=\"Alpha\" DocDate=\"2024-03-15\" DocTime=\"2024-03-15T13:05:09\" Created=\"2024-03-15T13:05:09\"/><Row CardName=\"Beta\" DocDate=\"2024-03-16\"/></Table>"
            + "<Parameter name=\"Branch\" type=\"Number\" kind=\"Range\" prompt=\"Branch\"><Default>1</Default></Parameter>"
            + "<Area kind=\"ReportHeader\"><Section><Text name=\"Title\">Invoice</Text></Section><Section suppress=\"true\"><Text name=\"Hidden\">x</Text></Section>"
            + "<Section><Field name=\"From\" source=\"{?Branch}\"/></Section></Area>"
            + "<Area kind=\"PageHeader\"><Section><Text name=\"Head\">Page</Text></Section></Area>"
            + "<Area kind=\"Detail\"><Section><Field name=\"Card\" source=\"{OINV.CardName}\"/><Field name=\"Date\" source=\"{OINV.DocDate}\"/>"
            + "<Field name=\"Time\" source=\"{OINV.DocTime}\"/><Field name=\"Stamp\" source=\"{OINV.Created}\"/></Section></Area>"
            + "<Area kind=\"ReportFooter\"><Section><Text name=\"Mark__\">$EndDetails$</Text><Text name=\"Total\">Total</Text></Section></Area>"
            + "</Report>";

        static string Write(string xml)
        {
            // A fresh GUID-named folder on each call keeps every written report apart from the
            // others.
            string folder = Path.Combine(Path.GetTempPath(), "adaptertest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "Invoice.rpt");
            File.WriteAllText(path, xml);
            return path;
        }

        [Fact]
        public void ExportsTheReportTreeWithValuesAsXml()
        {
            string rpt = Write(Invoice);
            // Runs the export with TEMP pointing at this test's folder.
            Environment.SetEnvironmentVariable("TEMP", Path.GetDirectoryName(rpt));
            string text = RPTAdapter.Export2TXTDefaultFormat(rpt, true);
            // One CRLF line for each printed section, with tab-separated values: text in quotes,
            // dates as yyyyMMdd, times as HH:mm:ss, and "" for the parameter field and for the
            // second row's missing values. The page header and the suppressed section give no
            // line.
            Assert.Equal("\"Invoice\"\r\n\"\"\r\n\"Alpha\"\t20240315\t13:05:09\t20240315 13:05:09\r\n\"Beta\"\t20240316\t\"\"\t\"\"\r\n\"$EndDetails$\"\t\"Total\"\r\n", File.ReadAllText(text));

            string xmlFile = new RPTExportHelper().ExportToXML(rpt, text);

            XNamespace ns = "urn:crystal-reports:schemas:report-detail";
            XElement root;
            using (Stream xml = File.OpenRead(xmlFile)) root = XElement.Load(xml);
            XElement[] details = root.Elements(ns + "Details").ToArray();
            Assert.Equal(2, details.Length);
            XElement[] first = details[0].Element(ns + "Section").Elements(ns + "Field").ToArray();
            // In the XML the values take ISO forms, unlike the compact forms used in the text.
            Assert.Equal(new[] { "Alpha", "2024-03-15", "13:05:09", "2024-03-15T13:05:09" }, first.Select(f => (string)f.Element(ns + "Value")));
            Assert.Equal("{OINV.CardName}", (string)first[0].Attribute("FieldName"));
            // The suppressed section is skipped, but the others keep their own numbers, 0 and 2.
            Assert.Equal(new[] { "0", "2" }, root.Element(ns + "ReportHeader").Elements(ns + "Section").Select(s => (string)s.Attribute("SectionNumber")));
            // Only Total appears as a footer value; the marker text is not written.
            Assert.Equal("Total", (string)root.Element(ns + "ReportFooter").Descendants(ns + "TextValue").Single());
            // A text file that cannot be found yields an empty path instead of an exception.
            Assert.Equal(string.Empty, new RPTExportHelper().ExportToXML(rpt, text + ".missing"));
        }

        [Fact]
        public void ExportsTheValuesOfEachTextFileWithOneHelper()
        {
            string rpt = Write(Invoice);
            Environment.SetEnvironmentVariable("TEMP", Path.GetDirectoryName(rpt));
            string text = RPTAdapter.Export2TXTDefaultFormat(rpt, true);
            string longer = text + ".longer.txt";
            File.WriteAllText(longer, File.ReadAllText(text) + "\"Notes\"\r\n");
            string other = text + ".other.txt";
            File.WriteAllText(other, File.ReadAllText(text).Replace("Alpha", "Gamma"));

            RPTExportHelper helper = new RPTExportHelper();
            // The longer file goes first, then the one with Alpha replaced, so the reused helper
            // must give the values of the second file.
            helper.ExportToXML(rpt, longer);
            string xmlFile = helper.ExportToXML(rpt, other);

            XNamespace ns = "urn:crystal-reports:schemas:report-detail";
            XElement root;
            using (Stream xml = File.OpenRead(xmlFile)) root = XElement.Load(xml);
            Assert.Equal("Gamma", (string)root.Elements(ns + "Details").First().Element(ns + "Section").Element(ns + "Field").Element(ns + "Value"));
        }

        [Fact]
        public void ReadsTreeParametersAndDateTimeFormats()
        {
            Report tree = RPTAdapter.GetRPTTree(Write(Invoice));

            Assert.True(tree.HasSampleData);
            ReportParameter branch = tree.ReportParameters.Single();
            // Kind Range maps to RangeValue, type Number maps to NumberParameter, and the default
            // text 1 becomes the decimal 1m.
            Assert.Equal(new object[] { ReportParameter.RPInputType.RangeValue, ReportParameter.RPValueType.NumberParameter, 1m },
                new object[] { branch.InputType, branch.ValueType, branch.DefaultValues.Single().Value });
            // The page header does not appear among Childs.
            Assert.Equal(new[] { ReportNodeType.ReportHeader, ReportNodeType.Detail, ReportNodeType.ReportFooter }, tree.Childs.Select(c => c.Type).ToArray());
            ReportField[] fields = tree.Childs.ElementAt(1).Childs.Single().Childs.Cast<ReportField>().ToArray();
            // String fields get no format; date, time and date-time fields get the compact formats
            // that the text export used.
            Assert.Equal(new[] { "", "yyyyMMdd", "HH':'mm':'ss", "yyyyMMdd' 'HH':'mm':'ss" }, fields.Select(f => f.FormatString));
            Assert.Equal(FieldDefinitionType.DatabaseField, fields[0].DefinitionType);
            // The area number counts the page header: report header 1, page header 2, detail 3,
            // footer 4.
            Assert.Equal("Report\\ReportFooterArea4", tree.Childs.Last().NodePath);
            // With the rows renamed the report has no saved data, and this export throws
            // RPTNoDataException.
            Assert.Throws<RPTNoDataException>(() => RPTAdapter.Export2TXTDefaultFormat(Write(Invoice.Replace("<Row ", "<Unsaved ")), false));
        }

        [Fact]
        public void ReportsASubreportThatFailsToOpenWhileReadingTheTree()
        {
            string rpt = Write("<Report><Area kind=\"Detail\"><Section><Subreport name=\"Lines\" report=\"Missing\"/></Section></Area></Report>");

            // The subreport names a report that does not exist, so reading the tree fails with
            // RPTTreeParsingException.
            Assert.Throws<RPTTreeParsingException>(() => RPTAdapter.GetRPTTree(rpt));
        }

        [Fact]
        public void KeepsTheAfternoonHourOfDateTimeAndTimeDefaults()
        {
            Report tree = RPTAdapter.GetRPTTree(Write("<Report><Parameter name=\"Stamp\" type=\"DateTime\"><Default>2024-03-15T13:05:09</Default></Parameter>"
                + "<Parameter name=\"Cutoff\" type=\"Time\"><Default>2024-03-15T13:05:09</Default></Parameter></Report>"));

            // The date-time default reads as MM/dd/yyyy HH:mm:ss and the time default as HH:mm:ss,
            // both on a 24-hour clock, so hour 13 is not turned into 01.
            Assert.Equal(new object[] { "03/15/2024 13:05:09", "13:05:09" }, tree.ReportParameters.Select(p => p.DefaultValues.Single().Value));
        }

        [Fact]
        public void BuildsOdbcConnectionStringsForSqlServerAndHana()
        {
            string sql = ConnectionStringHelper.GetConnectionString(DBM_ServerTypes.MSSQL2016, "srv", "SBODEMO", "sa", "pw", false);
            // The int overload gives the same driver; with trusted set, Trusted_Connection=yes
            // takes the place of Uid and Pwd.
            string trusted = ConnectionStringHelper.GetConnectionString((int)DBM_ServerTypes.MSSQL, "srv", "SBODEMO", "sa", "pw", true);
            string hana = ConnectionStringHelper.GetConnectionString((int)DBM_ServerTypes.HANA, "hana:30015", "SBODEMO", "SYSTEM", "pw", false, true);

            Assert.Equal("Driver={SQL Server Native Client 10.0};Server=srv;Database=SBODEMO;Uid=sa;Pwd=pw;", sql);
            Assert.Equal("Driver={SQL Server Native Client 10.0};Server=srv;Database=SBODEMO;Trusted_Connection=yes;", trusted);
            // The extra true adds encrypt=true, and the driver name takes a 32 suffix in a 32-bit
            // process.
            Assert.Equal("DRIVER={" + (Environment.Is64BitProcess ? "B1CRHPROXY" : "B1CRHPROXY32") + "};SERVERNODE=hana:30015;DATABASE=SBODEMO;UID=SYSTEM;PWD=pw;encrypt=true;", hana);
            // Assert.Throws matches the exact type, so an unsupported server type must throw a
            // plain Exception.
            Assert.Throws<Exception>(() => ConnectionStringHelper.GetConnectionString((int)DBM_ServerTypes.DB2, "srv", "db", "u", "p", false));
            // A password containing ';' or '}' is wrapped in braces with each '}' doubled, as ODBC
            // connection strings require.
            Assert.Equal("Driver={SQL Server Native Client 10.0};Server=srv;Database=SBODEMO;Uid=sa;Pwd={p;w}}};", ConnectionStringHelper.GetConnectionString(DBM_ServerTypes.MSSQL2016, "srv", "SBODEMO", "sa", "p;w}", false));

            ReportDocumentWrappper wrapper = RPTAdapter.GetReportWrapper(Write(Invoice));
            // Sets the connection at index 0; the report still lists one connection and one
            // parameter.
            wrapper.SetDBConnectionInfo(0, "hana:30015", "SBODEMO", "SYSTEM", "pw", false);
            Assert.Single(wrapper.GetDBConnectionInfo());
            Assert.Equal(1, wrapper.GetRPTParameter().Count);
        }
    }
}
