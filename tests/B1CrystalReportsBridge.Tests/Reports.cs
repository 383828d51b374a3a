/*
 * Holds an XML report definition and a connection template for the report bridge tests, and writes
 * them as files into a new, uniquely named temporary folder. Connection is written for
 * string.Format: {0} is the server, {1} the database, and the doubled braces come out as single
 * braces once formatted. Invoice has one table with two rows, a number parameter used by the
 * selection formula, a multi-value string parameter, a date range parameter with a default, a
 * formula, a hyperlink picture and four areas.
 */
using System;
using System.IO;

namespace B1CrystalReportsBridge.Tests
{
    /// <summary>Report definitions in the report engine stand-in's XML, written to a fresh folder.</summary>
    static class Reports
    {
        public const string Connection = "<Connection type=\"ODBC (RDO)\" dll=\"crdb_odbc.dll\" server=\"{0}\" database=\"{1}\" user=\"u\">"
            + "<Property name=\"Connection String\" value=\"Driver={{SQL Server}};Server={0};Database={1};Uid=u;\"/></Connection>";

        /// <summary>
        /// The selection formula keeps the rows whose DocEntry equals {?DocKey@}, so with DocKey@
        /// set to 1 the viewer test expects the Alpha row. The ampersand in the hyperlink is
        /// written as &amp;amp; so the XML stays well formed.
        /// </summary>
        public const string Invoice = "<Report title=\"Invoice\">"
            + "<Connection type=\"ODBC (RDO)\" dll=\"crdb_odbc.dll\" server=\"old\" database=\"OLDDB\" user=\"u\">"
            + "<Property name=\"Connection String\" value=\"Driver={SQL Server};Server=old;Database=OLDDB;Uid=u;\"/></Connection>"
            + "<Table name=\"OINV\" connection=\"0\"><Field name=\"DocEntry\" type=\"Number\"/><Field name=\"CardName\" type=\"String\"/><Field name=\"DocDate\" type=\"Date\"/>"
            + "<Row DocEntry=\"1\" CardName=\"Alpha\" DocDate=\"2024-03-15\"/><Row DocEntry=\"2\" CardName=\"Beta\" DocDate=\"2024-03-16\"/></Table>"
            + "<Parameter name=\"DocKey@\" type=\"Number\"/>"
            + "<Parameter name=\"Cards\" type=\"String\" multiple=\"true\" optional=\"true\"/>"
            + "<Parameter name=\"Dates\" type=\"Date\" kind=\"Range\" optional=\"true\" prompt=\"Posting dates\"><Default description=\"Start\">2024-01-01</Default></Parameter>"
            + "<Formula name=\"__Caption\">\"Invoice\"</Formula>"
            + "<Select>{OINV.DocEntry} = {?DocKey@}</Select>"
            + "<Area kind=\"ReportHeader\"><Section><Text name=\"Title\">Invoice</Text><Field name=\"Caption\" source=\"{@__Caption}\"/>"
            + "<Field name=\"Key\" source=\"{?DocKey@}\"/><Field name=\"CardList\" source=\"{?Cards}\"/><Field name=\"DateRange\" source=\"{?Dates}\"/></Section></Area>"
            + "<Area kind=\"PageHeader\"><Section><Heading name=\"CardHead\">Customer</Heading></Section></Area>"
            + "<Area kind=\"Detail\"><Section><Field name=\"CardName\" source=\"{OINV.CardName}\"/><Field name=\"DocDate\" source=\"{OINV.DocDate}\"/>"
            + "<Picture name=\"Link\" hyperlink=\"http://$b1$/link?table=OINV&amp;key=1\"/></Section></Area>"
            + "<Area kind=\"ReportFooter\"><Section><Text name=\"End\">Thank you</Text></Section></Area>"
            + "</Report>";

        public static string Folder()
        {
            // The GUID in "N" form is 32 hex digits with no dashes, so folders made by separate
            // runs or tests do not collide.
            string folder = Path.Combine(Path.GetTempPath(), "b1crtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string Write(string folder, string name, string xml)
        {
            string path = Path.Combine(folder, name);
            // WriteAllText replaces any file of the same name, and the full path returned is what
            // callers hand to Load.
            File.WriteAllText(path, xml);
            return path;
        }
    }
}
