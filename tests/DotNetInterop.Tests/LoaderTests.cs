/*
 * Calls the interop loader with an XML request naming an assembly path, a type title, a function
 * and typed parameters, and parses its XML reply. Every request loads the assembly that holds
 * System.Math, which also holds System.String, so Max, Join and a missing method can each be
 * called. The cases cover a plain static call, an array parameter spread over indented lines and a
 * failed method lookup, read from the ReturnResult and Exception elements.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using DotNetInterop;
using Xunit;

namespace DotNetInterop.Tests
{
    public class LoaderTests
    {
        static XmlDocument Call(string title, string function, string parameters)
        {
            string inbound = "<dotnetcall><Assembly path=\"" + typeof(Math).Assembly.Location + "\" title=\"" + title + "\"/>"
                + "<Function name=\"" + function + "\"/><ParameterList>" + parameters + "</ParameterList></dotnetcall>";
            // Console.Out is saved and restored in finally, so whatever the loader sets it to does
            // not outlive the call, even when it throws.
            TextWriter console = Console.Out;
            try
            {
                byte[] outbound = new LoadDotNetAssembly().Loader(Encoding.UTF8.GetBytes(inbound));
                XmlDocument doc = new XmlDocument();
                // The reply bytes are parsed as a document, so a reply that is not well formed
                // fails here.
                doc.Load(new MemoryStream(outbound));
                return doc;
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void Loader_CallsStaticMethodAndReturnsResultXml()
        {
            XmlDocument doc = Call("System.Math", "Max",
                "<Parameter dataType=\"int\"><Value>3</Value></Parameter><Parameter dataType=\"int\"><Value>7</Value></Parameter>");

            XmlElement result = (XmlElement)doc.SelectSingleNode("/dotnetcall/ReturnResult");
            Assert.Equal("int", result.GetAttribute("dataType"));
            Assert.Equal("7", result.SelectSingleNode("Value").InnerText);
            // Even after a successful call the reply carries an Exception element, with
            // exceptionType void.
            Assert.Equal("void", ((XmlElement)doc.SelectSingleNode("/dotnetcall/Exception")).GetAttribute("exceptionType"));
        }

        [Fact]
        public void Loader_ReadsEveryValueOfAnIndentedArrayParameter()
        {
            // The whitespace text between elements must not be read as values, so Join receives
            // only a, b and c and yields a,b,c.
            XmlDocument doc = Call("System.String", "Join",
                "\n  <Parameter dataType=\"string\">\n    <Value>,</Value>\n  </Parameter>\n  <Parameter dataType=\"string\" isArray=\"true\">\n    <Value>a</Value>\n    <Value>b</Value>\n    <Value>c</Value>\n  </Parameter>\n");

            Assert.Equal("a,b,c", doc.SelectSingleNode("/dotnetcall/ReturnResult/Value").InnerText);
        }

        [Fact]
        public void Loader_ReportsExceptionOfMissingMethod()
        {
            XmlDocument doc = Call("System.Math", "NoSuchMethod", "<Parameter dataType=\"int\"><Value>1</Value></Parameter>");

            Assert.Equal("System.MissingMethodException", ((XmlElement)doc.SelectSingleNode("/dotnetcall/Exception")).GetAttribute("exceptionType"));
            // When the lookup fails, the exception's type is reported and the result value begins
            // with RUNTIME ERROR.
            Assert.StartsWith("RUNTIME ERROR", doc.SelectSingleNode("/dotnetcall/ReturnResult/Value").InnerText);
        }
    }
}
