/*
 * Shared text fragments for report data sources; the trailing space in
 * STR_DATA_SOURCE_XML_FILE_PATH and the dots around dbo are part of the values.
 */
namespace B1CrystalReportsBridge
{
    class ReportConst
    {
        // XML file path tag
        internal const string STR_DATA_SOURCE_XML_FILE_PATH = "File Path ";
        // Value Dot .
        internal const string STR_DOT = ".";
        internal const string STR_DBO = ".dbo.";

        internal const string STR_COMMANDABLE = "Command";

        internal const string STR_B1CRXML_DATA_SOURCE_NAME_PREFIX = "B1_CR_";
    }
}
