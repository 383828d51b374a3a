/*
 * Wraps a late-bound SAP B1 DI API Company COM object, created from the ProgID SAPbobsCOM.Company,
 * to list company databases and to open and close a session. GetCompanyList uses a short-lived
 * Company object through dynamic calls, while Connect and Disconnect keep one in _Company and
 * drive it by member name through ComInvoke. Settings come from the DIConnectionInfo passed to the
 * constructor, so GetCompanyList and Connect both need that constructor. A successful Connect or
 * Disconnect also updates the shell window title and shared static state: DBType here and
 * DIMetaDataProvider.hasListUDO.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using GALTEREL.Data.Interfaces;
using GALTEREL.Data.ComInvokes;

using GALTEREL.Data.Base;

using DrataZo.UI;
using DrataZo.UI.ShellUIControl;
using DrataZo.Designer.Workflow.Resources.Globalization;


namespace GALTEREL.Data.DI
{
    /// <summary>
    /// DI connection entity for SAP B1
    /// </summary>
    public class DIConnection : IConnection
    {
        /// <summary>
        /// field
        /// </summary>
        public static SQLHana DBType;

        /// <summary>
        /// Company object
        /// </summary>
        private object _Company;


        /// <summary>
        /// Connection info
        /// </summary>
        private DIConnectionInfo _ConnectionInfo;


        /// <summary>
        /// Connection status
        /// </summary>
        private ConnectionStatus _Status = ConnectionStatus.DisConnect;

        /// <summary>
        /// method
        /// </summary>
        public DIConnection()
        {
            // Every new instance starts disconnected; after that, only Connect and Disconnect
            // change the status.
            _Status = ConnectionStatus.DisConnect;
        }

        /// <summary>
        /// method
        /// </summary>
        /// <param name="connInfo"></param>
        public DIConnection(DIConnectionInfo connInfo)
            : this()
        {
            _ConnectionInfo = connInfo;
        }


        /// <summary>
        /// Lists the company database names available on the configured server. It uses DBServer,
        /// DBType and LicenseServer but no user credentials.
        /// </summary>
        public List<string> GetCompanyList()
        {
            #region
            dynamic company;
            List<string> companyNames = new List<string>();
            Type compType = null;
            try
            {
                // With throwOnError set to true, an unregistered ProgID raises COMException, which
                // is rethrown with an install hint. The same message is used if creating the
                // instance fails.
                compType = Type.GetTypeFromProgID("SAPbobsCOM.Company", true);
            }
            catch (COMException)
            {
                throw new Exception("Make sure you have installed both SAP JalbeVio Studio and DI API in 32-bit or 64-bit.");
            }

            if (compType == null)
            {
                throw new Exception("Make sure you have installed both SAP JalbeVio Studio and DI API in 32-bit or 64-bit.");
            }

            try
            {

                company = Activator.CreateInstance(compType, true);

            }
            catch (Exception ex)
            {
                throw new Exception("Make sure you have installed both SAP JalbeVio Studio and DI API in 32-bit or 64-bit.");
            }

            company.Server = _ConnectionInfo.DBServer;
            company.DbServerType = _ConnectionInfo.DBType;
            company.LicenseServer = _ConnectionInfo.LicenseServer;

            dynamic oCompanyList;
            oCompanyList = company.GetCompanyList();
            // Reads the returned recordset row by row until EoF, taking the first field of each
            // row as a database name. If the server lists none, the result is an empty list.
            while (!oCompanyList.EoF)
            {
                companyNames.Add(oCompanyList.Fields.Item(0).Value);
                oCompanyList.MoveNext();
            }
            // Both COM objects are released at once, because this Company was needed only for the
            // lookup and was never connected.
            Marshal.FinalReleaseComObject(company);
            Marshal.FinalReleaseComObject(oCompanyList);
            return companyNames;
            #endregion
        }


        /// <summary>
        /// Connect to SAP B1 for management
        /// </summary>
        /// <returns></returns>
        public bool Connect()
        {
            #region
            bool result = false;


            Type compType = null;
            try
            {
                compType = Type.GetTypeFromProgID("SAPbobsCOM.Company", true);
            }
            catch (COMException)
            {
                throw new Exception("Make sure you have installed both SAP JalbeVio Studio and DI API in 32-bit or 64-bit.");
            }

            if (compType == null)
            {
                throw new Exception("Make sure you have installed both SAP JalbeVio Studio and DI API in 32-bit or 64-bit.");
            }

            try
            {
                _Company = Activator.CreateInstance(compType, true);
            }
            catch (Exception ex)
            {
                throw new Exception("Make sure you have installed both SAP JalbeVio Studio and DI API in 32-bit or 64-bit.");
            }

            // Each setting is set on the COM object by member name before Connect is called.
            // DbServerType receives the code string produced by the login form's ConvertSQLType.
            ComInvoke.Put(_Company, "Server", _ConnectionInfo.DBServer);
            ComInvoke.Put(_Company, "CompanyDB", _ConnectionInfo.DBName);
            ComInvoke.Put(_Company, "UserName", _ConnectionInfo.B1UserName);
            ComInvoke.Put(_Company, "Password", _ConnectionInfo.B1UserPassword);
            ComInvoke.Put(_Company, "DbServerType", _ConnectionInfo.DBType);
            ComInvoke.Put(_Company, "LicenseServer", _ConnectionInfo.LicenseServer);

            // The DI API Connect call returns 0 on success; any other return code is treated as
            // failure.
            int errorCode = Convert.ToInt32(ComInvoke.Call(_Company, "Connect"));
            if (errorCode == 0)
            {
                _Status = ConnectionStatus.Connect;
                result = true;


                //set the session information in the ShellUI.main form title.
                ShellUIDisplayInfo shellUIDisplayInfoObj = ShellUIDisplayInfo.GetInstance();
                // The company database name is appended to the shell title so the active session
                // is visible.
                shellUIDisplayInfoObj.TitleName = " --" + _ConnectionInfo.DBName;
                // DBType is static, so the latest successful connect decides HANA or SQL for every
                // instance. "9" is the HANA code from ConvertSQLType.
                if (_ConnectionInfo.DBType.Equals("9"))
                {
                    DBType = SQLHana.isHANA;
                }
                else
                {
                    DBType = SQLHana.isSQL;
                }
                
            }
            else
            {
                // Failure never returns false: the status is reset and the DI API's last error
                // description is thrown, so callers must catch it.
                _Status = ConnectionStatus.DisConnect;
                result = false;
                throw new Exception(Convert.ToString(ComInvoke.Call(_Company, "GetLastErrorDescription")));
            }
            return result;
            #endregion
        }


        /// <summary>
        /// Disconnect the SAP B1 for management
        /// </summary>
        /// <returns></returns>
        public bool Disconnect()
        {

            #region
            // Acts only on a connected session that has a live Company object; otherwise it
            // returns false and changes no state.
            if (_Status == ConnectionStatus.Connect && _Company != null)
            {
                ComInvoke.Call(_Company, "DisConnect");
                // The COM object is released and the field cleared, so a later Connect has to
                // create a new one.
                Marshal.ReleaseComObject(_Company);
                _Company = null;
                _Status = ConnectionStatus.DisConnect;


                //set the session info in ShellUI.main title.
                ShellUIDisplayInfo shellUIDisplayInfoObj = ShellUIDisplayInfo.GetInstance();
                // Resets the shell title to the not-connected text and clears the UDO-list flag
                // kept by DIMetaDataProvider.
                shellUIDisplayInfoObj.TitleName = " -- " + GeneralResources.MESSAGE_STR_4;


                DIMetaDataProvider.hasListUDO = false;
                return true;
            }
            return false;
            #endregion

        }


        /// <summary>
        /// conn status
        /// </summary>
        public ConnectionStatus Status
        {
            get
            {
                return _Status;
            }
        }

        /// <summary>
        /// Exposes the raw COM Company object; assigning it does not change Status.
        /// </summary>
        public object Company
        {
            get
            {
                return _Company;
            }
            set
            {
                _Company = value;
            }
        }
    };
}
