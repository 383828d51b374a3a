/*
 * Contract for the IMCE connector, offering two logins: LoginB1A returns a string, and LoginB1AH
 * takes a server and an existing session id and returns an int. HANA model calls are keyed by a
 * long model AbsEntry and return int codes, with separate status checks by task id or by model.
 * The other members cover permissions, enterprise search, services and IA reports. IMCEErrCode
 * holds its negative error values.
 */
using log4net;
using SAP.JalbeVio.WebBridge.Utils;
using System;
using System.ComponentModel.Composition;
using System.Net.Cache;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Cryptography;

namespace SAP.JalbeVio.WebBridge
{
    enum IMCEErrCode : int
    {
        IMCEServerDown = -600,
        IMCENoAuthentication = -601
    }

    interface IIMCEConnector
    {
        string LoginB1A(string url, string database, string username, string password, int language);

        int LoginB1AH(string url, string server, string database, string username, string password, int locale, string jsessionId);

        void DeployPackage(string packageCode);

        int RedeployHanaModel(long modelAbsEntry, string langCode);

        int UpgradeHanaModel(long modelAbsEntry);

        int DeleteHanaModel(long modelAbsEntry);

        int DeployHanaModel(long modelAbsEntry, string langCode);

        bool CheckB1AMigrated(string companyName);

        int CheckTaskStatus(long taskId);

        int CheckModelStatus(long modelAbsEntry);

        int ChangeLanguage(int locale);

        string GetEnabledCompanyList();

        string GetTargetSchemaPackage(string strURL, string strServer, string strSchema);

        bool EnterpriseSearchPrecheckBO();

        String Request(String url);

        int ApplyModelPermission(string xmlContent);

        int SynchronizePermission(string schemaName);

        string GetEnterpriseSearchTemplates();

        string TestEnabledServices(string serviceUrlList);

        /// <summary>
        /// Optional-parameter defaults declared on an interface are filled in at the call site from
        /// the caller's static type. Calls made through IIMCEConnector therefore get "1" and ""
        /// whatever defaults an implementation declares.
        /// </summary>
        string RunIAReport(string reportID, string type = "1", string paramsValue = "");

        string GetDBUserLength();
        string GetReportParameters(string reportID);
        string GetParameterBackupValues(string reportID, string viewName,string attributeName, bool asc=true);

        string GetSessionIDWithB1AServer();
    }
}
