/*
 * Names of layout parameters such as document key, object id, user code and schema; the trailing
 * '@' is part of each value.
 */
namespace B1CrystalReportsBridge
{
    class LayoutParameterConst
    {
        internal const string TOKEN_DOCKEY = "DocKey@";
        internal const string TOKEN_OBJECTID = "ObjectId@";
        internal const string TOKEN_USERCODE = "UserCode@";
        internal const string TOKEN_FOLIOPREF = "FolioPref@";
        internal const string TOKEN_FOLIONUM = "FolioNum@";
        internal const string TOKEN_EXTPARAM = "ExtParam@";
        internal const string TOKEN_SCHEMA = "Schema@";
        internal const string TOKEN_PACKAGE = "Package@";
    }
}
