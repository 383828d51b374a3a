/*
 * Wraps one SAPbobsCOM Company object to connect to an SAP Business One company through the DI
 * API, run queries and fetch business objects. The connection settings live in static fields, so
 * every instance shares them. A login saved through SaveCompanyConfig or the Config properties on
 * one instance therefore lets a new instance connect later through ConnectDIUsingCacheConfig. The
 * Company object and the two cached recordsets belong to each instance. Queries and business
 * objects need that instance's Company to be connected first, and Disconnect ends the session.
 */
using SAPbobsCOM;

namespace DrataZo.Designer.UDOPackage
{
    internal class B1DIConnection
    {
        private static string m_server = string.Empty;
        /// <summary>
        /// This field has no initializer, so it holds the enum's default value until
        /// SaveCompanyConfig or ServerTypeConfig sets it; IsSetCompanyConfig does not check it.
        /// </summary>
        private static BoDataServerTypes m_serverType;
        private static string m_company = string.Empty;
        private static string m_userID = string.Empty;
        private static string m_password = string.Empty;
        private static string m_licenseServer = string.Empty;
        /// <summary>
        /// Created in the constructor and never replaced, so Connected, B1Company and every query
        /// refer to this one object.
        /// </summary>
        private SAPbobsCOM.Company oCompany;
        private Recordset m_udoRecordset;
        private Recordset m_companyListRecordset;

        public B1DIConnection()
        {
            oCompany = new SAPbobsCOM.Company();
        }

        /// <summary>
        /// Points the Company at a server and license server without logging in, and returns the
        /// company databases it reports; the recordset is also kept in CompanyListRecordset.
        /// ConnectDI overwrites these settings when it connects.
        /// </summary>
        public Recordset GetCompanyList(string server, BoDataServerTypes servertype, string licenseserver)
        {
            this.oCompany.Server = server;
            this.oCompany.DbServerType = servertype;
            this.oCompany.LicenseServer = licenseserver;
            this.m_companyListRecordset = this.oCompany.GetCompanyList();
            return this.m_companyListRecordset;
        }

        /// <summary>
        /// Each call asks the Company for a new Recordset and runs the SQL on it, replacing the one
        /// held in UDORecordset. When not connected it returns null and runs nothing.
        /// </summary>
        public Recordset DoQuery(string SQLString)
        {
            if (oCompany.Connected)
            {
                this.m_udoRecordset = (Recordset)oCompany.GetBusinessObject(BoObjectTypes.BoRecordset);
                this.m_udoRecordset.DoQuery(SQLString);
                return this.m_udoRecordset;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Only fills the shared static settings and does not connect; because the fields are
        /// static, every instance sees the values.
        /// </summary>
        public void SaveCompanyConfig(string server, BoDataServerTypes servertype, string companydb, string username, string password, string licenseserver)
        {
            m_server = server;
            m_serverType = servertype;
            m_company = companydb;
            m_userID = username;
            m_password = password;
            m_licenseServer = licenseserver;
        }

        public static bool IsSetCompanyConfig()
        {
            // Server, company, user and password must all be non-empty; the license server and
            // server type are not checked. For example, "srv", "CO1", "u1" with an empty password
            // gives false.
            if (m_server != "" && m_company != "" && m_userID != "" && m_password != "")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Connect to the company through the DI API.
        /// </summary>
        public int ConnectDI(string server, BoDataServerTypes servertype, string companydb, string username, string password, string licenseserver)
        {
            // When already connected, the arguments are ignored and 0 is returned as if the
            // connect succeeded, so a second call cannot switch companies without Disconnect
            // first. Otherwise it returns Connect's result: 0 on success, or a nonzero code whose
            // text GetLastErrorDescription gives.
            if (!oCompany.Connected)
            {
                oCompany.Server = server;
                oCompany.DbServerType = servertype;
                oCompany.CompanyDB = companydb;
                oCompany.UserName = username;
                oCompany.Password = password;
                oCompany.LicenseServer = licenseserver;
                return oCompany.Connect();
            }
            return 0;
        }

        public int ConnectDIUsingCacheConfig()
        {
            // Returns -1 without touching the Company when the cached settings are incomplete;
            // callers such as SaveUDOSRFToDB treat any nonzero value as failure.
            if (IsSetCompanyConfig())
            {
                return ConnectDI(m_server, m_serverType, m_company, m_userID, m_password, m_licenseServer);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Disconnect.
        /// </summary>
        public void Disconnect()
        {
            // Guarded, so calling Disconnect on an unconnected instance does nothing.
            if (oCompany.Connected)
            {
                oCompany.Disconnect();
            }
        }

        public string GetLastErrorDescription()
        {
            // Reads the Company's last error, for example after ConnectDI returned nonzero.
            return oCompany.GetLastErrorDescription();
        }

        public bool Connected
        {
            get
            {
                return this.oCompany.Connected;
            }
        }

        /// <summary>
        /// These Config properties read and write the same static fields as SaveCompanyConfig, so
        /// setting one here changes the value for every instance.
        /// </summary>
        public string ServerConfig
        {
            get
            {
                return m_server;
            }
            set
            {
                m_server = value;
            }
        }

        public SAPbobsCOM.BoDataServerTypes ServerTypeConfig
        {
            get
            {
                return m_serverType;
            }
            set
            {
                m_serverType = value;
            }
        }

        public string CompanyConfig
        {
            get
            {
                return m_company;
            }
            set
            {
                m_company = value;
            }
        }

        public string UserIDConfig
        {
            get
            {
                return m_userID;
            }
            set
            {
                m_userID = value;
            }
        }

        public string PasswordConfig
        {
            get
            {
                return m_password;
            }
            set
            {
                m_password = value;
            }
        }

        public string LicenseServerConfig
        {
            get
            {
                return m_licenseServer;
            }
            set
            {
                m_licenseServer = value;
            }
        }

        public SAPbobsCOM.Company B1Company
        {
            get
            {
                return oCompany;
            }
        }

        public SAPbobsCOM.Recordset UDORecordset
        {
            get
            {
                // Holds the recordset from the latest DoQuery.
                return m_udoRecordset;
            }
            set
            {
                m_udoRecordset = value;
            }
        }

        public SAPbobsCOM.Recordset CompanyListRecordset
        {
            get
            {
                return m_companyListRecordset;
            }
            set
            {
                m_companyListRecordset = value;
            }
        }

        /// <summary>
        /// Casts the object the Company creates for boType to T. T must be an interface that object
        /// implements, for example IUserObjectsMD for oUserObjectsMD, or the cast throws.
        /// </summary>
        public T GetBusinessObject<T>(BoObjectTypes boType)
        {
            return (T)oCompany.GetBusinessObject(boType);
        }
    }
}
