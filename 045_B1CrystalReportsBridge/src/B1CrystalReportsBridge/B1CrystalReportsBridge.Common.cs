/*
 * Declares the shared enums for report source kinds, parameter data types and export formats, and
 * three dual COM interfaces. The interfaces expose connection details, report-editing entry points
 * and parameter metadata to native callers. The enums stay internal to the assembly. The
 * interfaces are public and carry fixed GUIDs, so COM clients always bind to the same identity.
 */
using System;
using System.Runtime.InteropServices;
using CrystalDecisions.CrystalReports.Engine;

namespace B1CrystalReportsBridge
{
    #region Defines

    /// <summary>
    /// Values are numbered explicitly so they stay stable when passed as integers.
    /// Utilities.IsSupportedDBDataBase accepts OLEDB, ODBC, CRDB and IMCE as database sources and
    /// rejects XML and Others.
    /// </summary>
    enum B1CrystalReportsSourceType
    {
        B1CR_XML = 1,
        B1CR_CRDB = 2,
        B1CR_ODBC = 3,
        B1CR_OLEDB = 4,
        B1CR_IMCE = 5,
        B1CR_Others = 100
    }

    enum B1ParameterType
    {
        dtInteger = 0,
        dtFloat = 1,
        dtString = 2,
        dtDate = 3,
        dtBoolean = 4,
        dtUnknown = 5
    }

    enum ExportType
    {
        PDF = 0,
        Word = 1,
        XLS = 2,
        XLSX = 3, //CR20131 support Excel XLSX format
        XML = 4,
        TXT = 5
    }
    #endregion

    #region COM interface

    /// <summary>
    /// Read-only view of a connection's server, database and user; no password member is exposed.
    /// </summary>
    [Guid("4D0A8895-AA89-4A18-930B-13426F363D9E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICRConnectionInfo
    {
        string ServerName
        {
            get;
        }

        string DatabaseName
        {
            get;
        }

        string UserName
        {
            get;
        }
    }

    [Guid("BA4B5D28-E15A-4229-98FF-7DB0152C46CF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICRDesigner
    {
        /// <summary>
        /// Takes the same connection arguments, in the same order, as
        /// IB1CrystalReportsDesigner.ChangeConnectionInfo.
        /// </summary>
        void EditReport(
                String reportFile
                , String DBServerName
                , String CompanyDBName
                , String DBUserName
                , String DBPassword
                , String DBDriver
                , bool UseTrusted
                , bool tlsEnabled
                );

        void SetEnvironment(String var, String str);
    }

    [Guid("CB8E5CD7-4DD5-472C-9FE1-F048A1A41685")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICRParameter
    {
        string ParamName
        {
            get;
        }

        string PromptText
        {
            get;
        }

        int DataType
        {
            get;
        }

        bool AllowMultipleValues
        {
            get;
        }

        bool AllowUserValue
        {
            get;
        }

        int DiscreteOrRangeKind
        {
            get;
        }

        string EditMask
        {
            get;
        }

        string DefaultValue
        {
            get;
        }

        bool IsOptionalPrompt
        {
            get;
        }

        /// <summary>
        /// Typed as object so the bound can hold whatever value type the parameter uses; COM sees
        /// it as a VARIANT.
        /// </summary>
        object MaxValue
        {
            get;
        }

        object MinValue
        {
            get;
        }

        int ValidValueCount
        {
            get;
        }

        /// <summary>
        /// Returns one key/description pair through ref strings instead of a return value, so one
        /// call yields both texts.
        /// </summary>
        void GetValidValue(int index, ref string key, ref string description);
    }
    #endregion
}
