using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.Odbc;
using System.Security.Principal;
using System.Security;

namespace B1CrystalReportsBridge
{
    // enums synchronized with B1
    // PR738 - 2013.04.12 - The name of the enum must be the same lower and upper case fonts in Android and iOS
    internal enum B1CrystalReportsSourceType
    {
        /// <summary>
        /// Numeric values are shared with B1 and must not be renumbered. Only OLEDB, ODBC, CRDB and
        /// IMCE count as database sources in Utilities.IsSupportedDBDataBase.
        /// </summary>
        B1CR_XML = 1,
        B1CR_CRDB = 2,
        B1CR_ODBC = 3,
        B1CR_OLEDB = 4,
        B1CR_IMCE = 5, // 5 = B1CR_HANA
        B1CR_Others = 100, /*reserved*/ //add new type before this line 
    }

    internal enum B1ParameterType
    {
        dtInteger = 0,
        dtFloat = 1,
        dtString = 2,
        dtDate = 3,
        dtBoolean = 4,
        dtUnknown = 5,
    }

    internal enum ExportType
    {
        PDF = 0,
        Word = 1,
        XLS = 2,
        XLSX = 3,
        XML = 4,
        TXT = 5,
    }
}
