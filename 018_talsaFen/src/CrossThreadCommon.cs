/*
 * Declares the shared types the rest of the program passes around: enums for the Crystal Report
 * database kind, B1 permission values and the state of a language report, plus an interface for
 * company-level report and translation work, an interface for turning a full language name into a
 * short one, and a value struct carrying connection settings across threads.
 */
using SAPbobsCOM;
using System.Collections.Generic;
using talsaFen.CrystalReport;

namespace talsaFen
{
    public enum enumCRKind
    {
        UNKNOWN = 0,
        FOR_SQL_SERVER = 1,
        FOR_SAP_HANA = 2
    }

    public enum enumB1PermissionValue
    {
        Full = 1,
        ReadOnly = 2,
        None = 3,
        Variable = 4
    }

    public interface ICompanyUtil
    {
        void SetCompany(SAPbobsCOM.Company company);

        ////Language related
        List<string> GetLanguageList();

        List<ReportInfo> GetReportList();

        string ExportReport(string reportCode);

        string ExportLangReport(string reportCode, string language);

        void RemoveLangReport(string reportCode, string language);

        /// <summary>
        /// Returns the report's status and hands back its update time through the out parameter.
        /// </summary>
        LangReportStatus GetLangReportStatus(string reportCode, string language, out string updateTime);

        void UpdateLangReport(string reportCode, string language, string rptFilePath, bool bCreated, string reportName);

        ////Translation related
        void AddExtendedTranslation(string reportCode, ReportModel model, bool bNeedAdded);

        List<string> GetExtendedTranslation(string reportCode, ReportModel model);
    }

    public interface ILanguageUtil
    {
        string FullNameToShortName(string fullName);
    }

    public enum LangReportStatus
    {
        NotGenerated = 0,
        Generated = 1,
        Edited = 2
    }

    /// <summary>
    /// Cross-thread-call parameters may use this sharable structure.
    /// </summary>
    public struct CrossThreadParams
    {
        public string licenseServer;
        public int dbServerType;
        public string dbServer;
        public string dbUserName;
        public string dbPassword;
        public bool useTrusted;
        public string companyDB;
        public string userName;
        public string password;
        /// <summary>
        /// A reference field, so every copy of the struct points at the same Company object.
        /// </summary>
        public SAPbobsCOM.Company company;
        public int errCode;
    }
}
