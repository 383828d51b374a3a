/*
 * Exercises the flow runtime on packages that Packages builds in a temporary folder: loading and
 * rejecting packages, running a mapping over input and validating its result, legacy bank format
 * projects, number formatting, XBRL output and the translation controller's text round trip. A
 * typical test loads a FlowInstance, sets content on its single tree instance, calls
 * ExecuteAndValidate on the mapping, reads the output, and ends with Clean.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using BELLERIA.Data.Translation.Data;
using Xunit;

namespace BELLERIA.Runtime.Tests
{
    public class FlowTests : IDisposable
    {
        /// <summary>
        /// Sums every Amount through the ext:sum extension and emits an Empty element whose only
        /// child is empty.
        /// </summary>
        const string Totals = "<xsl:template match='/'><Result><Total><xsl:value-of select='ext:sum(//Amount)' /></Total><Empty><Nothing /></Empty></Result></xsl:template>";

        /// <summary>
        /// A single constraint on /Result requires Total to be above 0; its message is a quoted
        /// XPath string, with severity 1 and translation key V_1.
        /// </summary>
        const string Rule = "<validation xmlns='urn:SAPJalbeVio:schemas:validation:schema' version='1.0'><group name='Totals'><constraints context='/Result'>"
            + "<constraint name='Positive' expression='sap:greater(Total, 0)' message=\"'Total is not positive'\" severity='1' translationKey='V_1' />"
            + "</constraints></group></validation>";

        /// <summary>
        /// The amounts 10.5 and -20 total -9.5, which fails the rule.
        /// </summary>
        const string Invoice = "<Invoice><Line><Amount>10.5</Amount></Line><Line><Amount>-20</Amount></Line></Invoice>";

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test, and Dispose
        /// removes the folder after it.
        /// </summary>
        public FlowTests()
        {
            Packages.UseTempFolder();
        }

        public void Dispose()
        {
            Directory.Delete(Packages.Folder, true);
        }

        static FlowInstance Load(string flow, string translation = null)
        {
            // Packages.Encrypted packs the flow, with the optional translation, into the bytes
            // that GetInstance reads.
            return new FlowManager().GetInstance(Packages.Encrypted(flow, translation), false);
        }

        [Fact]
        public void GetInstance_LoadsEncryptedPackage()
        {
            FlowInstance flow = Load(Packages.Flow("XML", Totals, null));

            Assert.Equal("Invoices", flow.GetProperty("name"));
            Assert.Equal("Invoice export", flow.GetProperty("description"));
            Assert.Equal("Invoice", flow.GetMappingInstances().Single().GetTreeInstances().Single().Name);
            flow.Clean();
        }

        [Fact]
        public void GetInstance_RejectsUnreadableContentAndNewerSchema()
        {
            Assert.Throws<FlowRunTimeException>(() => new FlowManager().GetInstance(Encoding.UTF8.GetBytes("not a package"), false));
            // Raising schema_version from 2.52 to 2.53 puts the package above what the runtime
            // accepts.
            string newer = Packages.Flow("XML", Totals, null).Replace("schema_version='2.52'", "schema_version='2.53'");
            Assert.Equal(Errors.ERR_Schema_Higher_Than_Runtime, Assert.Throws<FlowRunTimeException>(() => Load(newer)).Message);
        }

        [Fact]
        public void ExecuteAndValidate_WritesOutputAndReportsFailedRule()
        {
            FlowInstance flow = Load(Packages.Flow("XML", Totals, Rule));
            MappingInstance mapping = flow.GetMappingInstances().Single();
            // SetContent returns the messages for the input, and well-formed input gives none.
            Assert.Empty(mapping.GetTreeInstances().Single().SetContent(Encoding.UTF8.GetBytes(Invoice)));

            ValidateMessage message = mapping.ExecuteAndValidate().Single();
            Assert.Equal("Total is not positive", message.GetText());
            Assert.Equal(1, message.GetSeverity());

            mapping.SetOutputPath(Packages.Folder);
            string path = mapping.GetOutputTempFilePath();
            // The output temp file is result.xml inside the chosen output folder.
            Assert.Equal(Path.Combine(Packages.Folder, "result.xml"), path);
            XmlDocument output = new XmlDocument();
            output.Load(path);
            Assert.Equal("-9.5", output.SelectSingleNode("/Result/Total").InnerText);
            // The Empty element, whose only child is empty, is left out of the output.
            Assert.Null(output.SelectSingleNode("/Result/Empty"));
            flow.Clean();
        }
    
        /// <summary>
        /// A legacy bank format: each non-empty line is a Booking, made of a mandatory 8-digit Date
        /// with reference ID D1 and an Amount with two decimals at the end of the line.
        /// </summary>
        const string Bfp = "<BankFormatProject><RuleProject><Root><FormatName>Sample statement</FormatName><NodeID>Statement</NodeID><Name>Statement</Name>"
            + "<Children><Node><NodeID>Booking</NodeID><Name>Booking</Name><ManualRegex>[^\r\n]+</ManualRegex><Children>"
            + "<Node><NodeID>Date</NodeID><Name>Date</Name><ManualRegex>^\\d{8}</ManualRegex><IsMandatory>true</IsMandatory><ReferenceID>D1</ReferenceID></Node>"
            + "<Node><NodeID>Amount</NodeID><Name>Amount</Name><ManualRegex>-?\\d+\\.\\d\\d$</ManualRegex></Node>"
            + "</Children></Node></Children></Root></RuleProject></BankFormatProject>";

        [Fact]
        public void GetInstance_RunsLegacyBfpThroughItsConversionRule()
        {
            FlowInstance flow = new FlowManager().GetInstance(Encoding.UTF8.GetBytes(Bfp), false);
            Assert.Equal("BSP", flow.GetProperty("category"));
            MappingInstance mapping = flow.GetMappingInstances().Single();

            // The second line starts with X, so its Date is missing, and the one message names the
            // node together with its reference ID.
            ValidateMessage missing = mapping.GetTreeInstances().Single().SetContent(Encoding.UTF8.GetBytes("20240105;Rent;-500.00\nX;Salary;3000.00\n")).Single();
            Assert.Equal("\"Date - D1\" not exist.", missing.GetText());
            // The missing date is reported by SetContent; ExecuteAndValidate adds no further
            // message.
            Assert.Empty(mapping.ExecuteAndValidate());

            XmlDocument output = new XmlDocument();
            output.Load(mapping.Output.XmlContent);
            // The second Booking is still written, with its Amount but without a Date element.
            Assert.Equal(new[] { "20240105", null }, output.SelectNodes("/Statement/Booking").Cast<XmlNode>().Select(x => x.SelectSingleNode("Date")?.InnerText));
            Assert.Equal("3000.00", output.SelectSingleNode("/Statement/Booking[2]/Amount").InnerText);
            flow.Clean();
        }

        [Fact]
        public void SetContent_ReportsAMissingMandatoryNodeWithoutReferenceID()
        {
            FlowInstance flow = new FlowManager().GetInstance(Encoding.UTF8.GetBytes(Bfp.Replace("<ReferenceID>D1</ReferenceID>", "")), false);
            ValidateMessage missing = flow.GetMappingInstances().Single().GetTreeInstances().Single().SetContent(Encoding.UTF8.GetBytes("X;Salary;3000.00\n")).Single();
            // Without a reference ID, the message names the node alone.
            Assert.Equal("\"Date\" not exist.", missing.GetText());
            flow.Clean();
        }

        [Fact]
        public void FormatData_KeepsTheZeroOfALeftZeroPaddedAmountBelowOne()
        {
            // Left-zero padding is stripped down to one zero before the separator, and the comma
            // form comes out with a dot.
            Assert.Equal("0.50", DataFormatHelper.FormatData("0000.50", "Numeric", "_5_LeftZeroPadding_Float_DotSplit"));
            Assert.Equal("0.50", DataFormatHelper.FormatData("0000,50", "Numeric", "_6_LeftZeroPadding_Float_CommaSplit"));
        }

        [Fact]
        public void ExecuteAndValidate_WellformsXbrlOutput()
        {
            string facts = "<xsl:template match='/'><xbrli:xbrl xmlns:xbrli='http://www.xbrl.org/2003/instance' xmlns:t='urn:test'><xsl:for-each select='//Amount'>"
                + "<t:Amount contextRef='c1'><xsl:value-of select='.' /></t:Amount><xbrli:context id='c1'><xbrli:entity /></xbrli:context>"
                + "</xsl:for-each></xbrli:xbrl></xsl:template>";
            FlowInstance flow = Load(Packages.Flow("XBRL", facts, null));
            MappingInstance mapping = flow.GetMappingInstances().Single();
            mapping.GetTreeInstances().Single().SetContent(Encoding.UTF8.GetBytes(Invoice));
            Assert.Empty(mapping.ExecuteAndValidate());

            mapping.SetOutputPath(Packages.Folder);
            XmlDocument output = new XmlDocument();
            output.Load(mapping.GetOutputTempFilePath());
            // The template writes a context after each Amount, so two carry the id c1, yet the
            // output holds one context ahead of both Amount facts.
            Assert.Equal(new[] { "context", "Amount", "Amount" }, output.DocumentElement.ChildNodes.Cast<XmlNode>().Select(x => x.LocalName));
            flow.Clean();
        }

        [Fact]
        public void LoadFromTabSeperatedTXT_TakesAFileWithANewValidationMessage()
        {
            string xml = Path.Combine(Packages.Folder, "translation.xml");
            File.WriteAllText(xml, "<root><item id='M' desc='Menu' itemType='Menu'><content langId='xxXX'>Invoices</content></item></root>");
            TranslationControllerBase controller = new TranslationControllerBase();
            controller.LoadFromXML(xml, false);
            string txt = Path.Combine(Packages.Folder, "translation.txt");
            // The text file is written as UTF-16, so the test reads and rewrites it with
            // Encoding.Unicode and keeps its header line.
            controller.SaveToTabSeperatedTXT(txt);
            // One column for each entry of Languages.Names, filled only for deDE and xxXX.
            string row = string.Join("\t", Languages.Names.Select((name, i) => i == (int)Languages.Code.deDE ? "Rechnungen" : i == (int)Languages.Code.xxXX ? "Invoices" : ""));
            // V_1 is a row that the loaded XML does not contain.
            File.WriteAllLines(txt, new[] { File.ReadAllLines(txt, Encoding.Unicode)[0], "M\tMenu\t" + row, "V_1\tRule\t" + row }, Encoding.Unicode);

            controller.LoadFromTabSeperatedTXT(txt);
            Assert.Equal("Rechnungen", controller.Data.Items["M"].Values[Languages.Code.deDE]);
        }

        [Fact]
        public void LoadFromTabSeperatedTXT_TakesBackATranslationWithATabAndALineBreak()
        {
            string xml = Path.Combine(Packages.Folder, "translation.xml");
            File.WriteAllText(xml, "<root><item id='M' desc='Menu' itemType='Menu'><content langId='xxXX'>Invoices</content><content langId='deDE'>Offene&#9;Rechnungen&#13;&#10;\"alle\"</content></item></root>");
            TranslationControllerBase controller = new TranslationControllerBase();
            controller.LoadFromXML(xml, false);
            string txt = Path.Combine(Packages.Folder, "translation.txt");
            controller.SaveToTabSeperatedTXT(txt);
            // Changing the German value after saving shows that loading the file brings the saved
            // value back.
            controller.Data.Items["M"].UpdateLanguage(Languages.Code.deDE, "Rechnungen");

            controller.LoadFromTabSeperatedTXT(txt);
            // The tab, the CRLF and the double quotes of the saved value survive the round trip.
            Assert.Equal("Offene\tRechnungen\r\n\"alle\"", controller.Data.Items["M"].Values[Languages.Code.deDE]);
        }

        [Fact]
        public void DisplayLanguage_SelectsMenuTextAndRuleMessages()
        {
            string translation = "<root><item id='M' desc='Menu' itemType='Menu'><content langId='xxXX'>Invoices</content><content langId='deDE'>Rechnungen</content></item>"
                + "<item id='V_1' desc='Rule' itemType='ValidationMsg'><content langId='xxXX'>'Total is not positive'</content><content langId='deDE'>'Summe ist nicht positiv'</content></item></root>";
            FlowInstance flow = Load(Packages.Flow("XML", Totals, Rule), translation);
            // Language 9 selects the deDE texts, as the menu and message checks below show.
            flow.SetDisplayLanguageUsingB1Language(9);

            MultipleLanguageInfo info = flow.GetMultiLanguageInfo();
            Assert.Contains(9, info.GetTranslatedLanguagedCodeForMenu());
            Assert.Equal("Rechnungen", info.GetTranslatedTextForMenu(9));
            // A language without a translation gives null rather than the default text.
            Assert.Null(info.GetTranslatedTextForMenu(22));

            MappingInstance mapping = flow.GetMappingInstances().Single();
            mapping.GetTreeInstances().Single().SetContent(Encoding.UTF8.GetBytes(Invoice));
            // The translated message is stored with single quotes, like the rule's own, and comes
            // out without them.
            Assert.Equal("Summe ist nicht positiv", mapping.ExecuteAndValidate().Single().GetText());
            flow.Clean();
        }
    }
}
