/*
 * Tests the rule validator on a small invoice. A rule is built with one constraint checked on each
 * /Invoice/Line, then validated, and its Result XML is read back as messages. Also covers schema
 * and unknown-function failures, the extension functions, and the lookup of built-in function
 * signatures.
 */
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using BELLERIA.Runtime.Formula;
using XmlRuleValidator;
using Xunit;

namespace XmlRuleValidator.Tests
{
    using Assert = Xunit.Assert;

    public class RuleValidatorTests
    {
        /// <summary>
        /// Two lines: Amount 10 with Qty 2, and Amount -5 with Qty 1.
        /// </summary>
        const string Invoice = "<Invoice><Line><Amount>10</Amount><Qty>2</Qty></Line><Line><Amount>-5</Amount><Qty>1</Qty></Line></Invoice>";

        /// <summary>
        /// The expression is inserted into the attribute unescaped, so it must not contain double
        /// quotes. The message XPath is evaluated on the failing Line.
        /// </summary>
        static XRuleValidator Create(string expression)
        {
            string rule = "<validation xmlns=\"urn:SAPJalbeVio:schemas:validation:schema\" version=\"1.0\">"
                + "<group name=\"Lines\"><constraints context=\"/Invoice/Line\">"
                + "<constraint name=\"Positive\" expression=\"" + expression + "\" message=\"concat('Amount ', Amount, ' is negative')\" severity=\"1\" uid=\"U1\"/>"
                + "</constraints></group></validation>";
            return XRuleValidatorCreator.Create(new MemoryStream(Encoding.UTF8.GetBytes(rule)));
        }

        static XmlDocument Document()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Invoice);
            return doc;
        }

        [Fact]
        public void Validate_PassesOrReportsEachFailingNode()
        {
            XRuleValidator passing = Create("sap:greater(Qty, 0)");
            Assert.True(passing.Validate(Document()));
            // Both Qty values are above 0, so there are no messages.
            Assert.Empty(Result(passing).SelectNodes("/Messages/Message"));

            XRuleValidator failing = Create("sap:equalOrGreater(Amount, 0)");
            Assert.False(failing.Validate(Document()));
            XmlNodeList messages = Result(failing).SelectNodes("/Messages/Message");
            // Only the second line has Amount below 0, so there is exactly one message.
            Assert.Equal(1, messages.Count);
            Assert.Equal("Amount -5 is negative", messages[0].SelectSingleNode("Content").InnerText);
            Assert.Equal("U1", ((XmlElement)messages[0]).GetAttribute("uid"));
            // The message carries the failing Line under Data.
            Assert.Equal("-5", messages[0].SelectSingleNode("Data/Line/Amount").InnerText);
        }

        [Fact]
        public void Validate_ReadsDecimalNodesUnderCommaCulture()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Invoice><Line><Amount>1.5</Amount><Qty>1</Qty></Line></Invoice>");
            // 1.5 plus 0 is below 2 only if 1.5 is read with the invariant point. Under de-DE the
            // point is a group separator, and the value would read as 15.
            XRuleValidator validator = Create("sap:less(sap:add(Amount, 0), 2)");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.True(validator.Validate(doc));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        static XmlDocument Result(XRuleValidator validator)
        {
            XmlDocument result = new XmlDocument();
            result.LoadXml(validator.Result);
            return result;
        }

        [Fact]
        public void Create_RejectsRuleThatBreaksTheSchema()
        {
            string rule = "<validation xmlns=\"urn:SAPJalbeVio:schemas:validation:schema\" version=\"1.0\"><group/></validation>";
            // A group without constraints breaks the schema; the schema error is kept as
            // InnerException.
            ValidatorException e = Assert.Throws<ValidatorException>(() => XRuleValidatorCreator.Create(new MemoryStream(Encoding.UTF8.GetBytes(rule))));
            Assert.IsType<XmlSchemaValidationException>(e.InnerException);
        }

        [Fact]
        public void Validate_ReportsUnknownFunction()
        {
            XRuleValidator validator = Create("sap:noSuchFunction(Qty)");
            ValidatorException e = Assert.Throws<ValidatorException>(() => validator.Validate(Document()));
            // The unknown function surfaces two levels down the exception chain.
            Assert.IsType<InvalidRuleException>(e.InnerException.InnerException);
        }

        [Fact]
        public void ExtFunctions_ComputeOverNodesAndStrings()
        {
            XPathNavigator nav = new XPathDocument(new StringReader(Invoice)).CreateNavigator();
            // 10 + (-5) = 5.
            Assert.Equal(5m, ExtFunctions.sum(nav.Select("//Amount")));
            Assert.Equal("10|-5", ExtFunctions.nodeConcat(nav.Select("//Amount"), "|"));
            Assert.Equal("2024/03/05", ExtFunctions.formatDate("20240305", "yyyyMMdd", "yyyy/MM/dd"));
            // An empty date is a parameter error; an unparsable one fails in execution.
            Assert.Throws<InvalidParameterException>(() => ExtFunctions.formatDate("", "yyyyMMdd", "yyyy"));
            Assert.Throws<FunctionExecutionException>(() => ExtFunctions.formatDate("x", "yyyyMMdd", "yyyy"));
        }

        [Fact]
        public void ExtFunctions_RegexMatchTakesWholeInputFromStartat()
        {
            // From index 2 the input is "2", which matches in full.
            Assert.True(ExtFunctions.regexMatch("x12", "[0-9]+", 2));
            // The regex finds "d", but not across the whole input "abd", so the result is false.
            Assert.False(ExtFunctions.regexMatch("abd", "abc|d"));
        }

        [Fact]
        public void EmbededFunctionHelper_ResolvesAndSuggestsSignatures()
        {
            // The "~" prefix resolves to the XPATH1 type with a number result.
            FunctionSignature sum = EmbededFunctionHelper.GetBuiltInFunctionSignature("~sum");
            Assert.Equal(FunctionType.XPATH1, sum.Type);
            Assert.Equal(XPathResultType.Number, sum.ReturnType);
            Assert.Equal("nodeConcat", EmbededFunctionHelper.GetBuiltInFunctionSignature(FunctionNames.nodeConcat).FunctionName);
            // A user: name resolves as a USER function; unknown names give null.
            Assert.Equal(FunctionType.USER, EmbededFunctionHelper.GetBuiltInFunctionSignature("user:f").Type);
            Assert.Null(EmbededFunctionHelper.GetBuiltInFunctionSignature("no-such"));
            // The upper-case prefix still suggests string-length.
            Assert.Contains(EmbededFunctionHelper.SuggestFunctions("STR"), f => f.Name == "string-length");
        }
    }
}
