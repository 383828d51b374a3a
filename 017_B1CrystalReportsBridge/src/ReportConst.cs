/*
 * Holds internal string constants for report data sources, such as the "B1_CR_" name prefix and
 * the ".dbo." separator.
 */
namespace B1CrystalReportsBridge
{
    class ReportConst
    {
        internal const string STR_DATA_SOURCE_XML_FILE_PATH = "File Path ";
        internal const string STR_DOT = ".";
        internal const string STR_DBO = ".dbo.";
        internal const string STR_COMMANDABLE = "Command";
        internal const string STR_B1CRXML_DATA_SOURCE_NAME_PREFIX = "B1_CR_";
    }
}
