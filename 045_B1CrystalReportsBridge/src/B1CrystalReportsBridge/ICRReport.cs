/*
 * Declares the dual COM interface through which a client works with one report: login, layout and
 * print settings, file loading and translation, parameters, printing, preview, export, subreports
 * and database connections. It has a fixed Guid and dual binding, so COM clients call either
 * through the vtable, where declared member order fixes each slot, or by name through IDispatch.
 * Reordering, inserting or removing members therefore breaks clients compiled against it. Under
 * default COM marshaling, strings cross as BSTR, bools as VARIANT_BOOL, object arguments as
 * VARIANTs and C# long as a 64-bit integer. Another group exposes PLD metadata and a PLD data feed
 * made of start, line and end calls.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    [Guid("29991D2D-1948-47B2-AC2B-07AC61AC2E2C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICRReport
    {
        //
        // printing
        //
        void SetPrintSettings(IPrintSettings settings);
        void SetLoginInfo(string dbServer, string dbCompany, string dbUser, string dbPassword,
            string dbDriver, bool bUseTrusted, bool tlsEnabled);
        void SetLayoutSettings(string docKey, string docType, string userCode, bool isDraft);
        void SetSpecialLayoutSettings(String parameters);
        void SetFolio(String folioPref, int folioNum);
        void SetExtParam(String extParam);
        void Load(string fileName);
        void Translate(string fileName, long lang, string key, string transStrs);
        void Close();
        bool IsContainXMLDataSource();
        string GetB1_CR_XmlDataSourceNames();
        void InsertBackgroundPicture(string picFilePath);
        void RemoveLinkButton();
        void SetReportTitle(string rptFileName, string reportName);
        string ReportTitle { get; }
        long GetTotalPages();

        void GeneratePDFInPrinting(String archiveFolder);
        void Print();
        void ExportToPDF(string destinationPath);
        void ExportToDOC(string destinationPath);
        void ExportToXLS(string destinationPath);
        void ExportToXLSX(string destinationPath);

        void ExportToXML(string destinationPath);
        void ExportToTXT(string destinationPath);

        //
        // parameter
        //
        ICRParameter GetParameterByIndex(int index);
        /// <summary>
        /// Returns a 64-bit long, while GetParameterByIndex and the index-based setters below take
        /// a 32-bit int.
        /// </summary>
        long GetParameterCount();

        /// <summary>
        /// The value is typed object, so it crosses COM as a VARIANT and the caller picks its
        /// concrete type.
        /// </summary>
        void SetParameterValue(string name, object value);
        
        void SetParametersInBatch(String parameterXml);
        void SetDiscreteParameterValue(int index, object value);
        /// <summary>
        /// Both bound values and both bool flags travel in one call, so every argument must be
        /// supplied whatever the flags hold.
        /// </summary>
        void SetRangeParameterValue(int index, object valueFrom, object valueTo, bool noFrom, bool noTo);
        /// <summary>
        /// The buffer methods repeat the signatures of the two direct setters above, while the
        /// clear and apply calls take only the parameter index.
        /// </summary>
        void AddDiscreteParameterValueToBuffer(int index, object value);
        void AddRangeParameterValueToBuffer(int index, object valueFrom, object valueTo, bool noFrom, bool noTo);
        void ClearParamaterValuesInBuffer(int index);
        void ApplyParamaterValuesInBuffer(int index);
        bool IsParameterLinked(int index);

        //
        // Print Settings
        //
        string GetNameFromPaperSize(int paperSize);
        int GetPaperSizeFromName(string paperName);
        IPrintSettings GetReportPrinterSettings();

        //
        // Subreport
        //
        long GetSubReportCount();
        string GetSubReportName(int subIndex);

        void SetViewerLanguage(int locale);
        /// <summary>
        /// The style arrives as a plain int, so a COM client can pass it without access to the
        /// internal ViewerStyle enum, whose values 0 to 2 are explicit.
        /// </summary>
        void SetViewerStyle(int styleCode); //set the viewer style to report viewer or layout viewer etc

        void PrintCurrentTab();

        bool IsMainReportActive();

        /// <summary>
        /// Returns a raw pointer-sized IntPtr, not a typed object, so nothing in this signature
        /// says what the value refers to.
        /// </summary>
        IntPtr PrintPreview();
        void ShowViewer();

        void TimeOutCallback();

        /// <summary>
        /// The address and the user data are both untyped IntPtr values rather than a delegate, so
        /// the caller supplies native pointers; SetLinkButtonEvent takes the same pair.
        /// </summary>
        void SetPreviewFinishedEvent(IntPtr address, IntPtr userData);

        long GetReportConnectionCount(int reportIndex);
        ICRConnectionInfo GetConnectionInfo(int connIndex);
        void SetDBConnection(int connIndex, string serverName, string database, string userName,
            string password, bool useTrust, bool tlsEnabled);
        bool HasAnotherDBServer();
        bool HasAnotherDBConnection();

        //
        // API-Addon Interface, Link button
        //
        ILinkButtonInfo GetLinkButtonInfo();
        void SetLinkButtonEvent(IntPtr address, IntPtr userData);

        //
        // Progress XML
        //
        void SetXMLFilePath(string xmlFilePath, bool bSetOnly);

        //
        // PLD interface
        //
        PLD.MetaData.IRdoc PldGetReportHeader(); //PLD using this interface to get Meta Data of PLD report
        /// <summary>
        /// PldGetItem takes a zero-based int index, so with a count of 3 the valid indexes are 0, 1
        /// and 2.
        /// </summary>
        int PldGetItemCount();
        PLD.MetaData.IRitm PldGetItem(int zeroBasedIndex);
        bool IsContainPldDataSource();
        void PldStart();
        void PldLineStart(int section, int sectionSlave, int page);
        void PldLineEnd();
        /// <summary>
        /// long and Int64 are the same 64-bit type in C#, so dateTime and value share one
        /// representation.
        /// </summary>
        void PldLineData(int applId, string itemData, long dateTime, Int64 value, string symbol, int format);
        void PldEnd();

        void SetIMCELoginInfo(string serverName, string database, string dbUser, string dbPassword,
            bool userTrust, bool tlsEnabled);
        bool IsIMCEBasedRpt();
        bool IsHDBODBCBasedReport();

        /// <summary>
        /// Takes its index as a 64-bit long, unlike the int indexes of the parameter methods;
        /// SetPackageForParam below does the same.
        /// </summary>
        void SetSchemaForParam(long index);
        void AddSubreportSchemaRelation(string subName, string dbSchema);
        void SetPackageForParam(long index);
        string GetPldXMLFilePath();

    }
}
