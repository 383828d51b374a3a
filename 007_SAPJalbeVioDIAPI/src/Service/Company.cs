using Sap.B1Workflow.Engine.DI;
using Sap.B1Workflow.Engine.DI.RemoteUtility;
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Globalization;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Holds the connection details in one CompanyInfo, which is sent whole on login and logout.
    /// ClientStub identifies this client's session to the service.
    /// </summary>
    public class Company
    {
        protected Sap.B1Workflow.Engine.DI.ServiceReference1.CompanyInfo _companyConnectInfo = new Sap.B1Workflow.Engine.DI.ServiceReference1.CompanyInfo();

        protected bool _connected = false;

        public Company()
        {
            // The stub is the hash of a new GUID, so it is only probably unique. Two Company
            // objects can end up with the same stub.
            _companyConnectInfo.ClientStub = (Guid.NewGuid()).GetHashCode();
        }

        /// <summary>
        /// Logout before the Company object is destructed to ensure 
        /// the memory used in kernal is released
        /// </summary>
        ~Company()
        {
            try
            {
                Disconnect();
            }
            catch
            { }
        }

        /// <summary>
        /// Client Stub generated in this particular service client, 
        /// used to identify client connected to services hosted in other app domain
        /// </summary>
        internal int ClientStub
        {
            get
            {
                return _companyConnectInfo.ClientStub;
            }
            set
            {
                _companyConnectInfo.ClientStub = value;
            }
        }

        /// <summary>
        /// The Add-on name to be registered with solution manager
        /// </summary>
        public string AddonIdentifier
        {
            get
            {
                return _companyConnectInfo.AddonIdentifier;
            }
            set
            {
                _companyConnectInfo.AddonIdentifier = value;
            }
        }


        /// <summary>
        /// License server address, usually a combination of IP/Host Name and port number, IP:Port or HostName:Port
        /// </summary>
        public string LicenseServer
        {
            get
            {
                return _companyConnectInfo.LicenseServer;
            }
            set
            {
                _companyConnectInfo.LicenseServer = value;
            }
        }

        /// <summary>
        /// System Landcape Directory service address, usually a combination of IP/Host Name and port number, IP:Port or HostName:Port
        /// </summary>
        public string SLDServer
        {
            get
            {
                return _companyConnectInfo.SLDServer;
            }
            set
            {
                _companyConnectInfo.SLDServer = value;
            }
        }

        /// <summary>
        /// Servername/IP address of the database server
        /// </summary>
        public string DatabaseServer
        {
            get
            {
                return _companyConnectInfo.DatabaseServer;
            }
            set
            {
                _companyConnectInfo.DatabaseServer = value;
            }
        }

        /// <summary>
        /// Name of the database present in the database server specified using DatabaseSever
        /// </summary>
        public string DatabaseName
        {
            get
            {
                return _companyConnectInfo.DatabaseName;
            }
            set
            {
                _companyConnectInfo.DatabaseName = value;
            }
        }

        /// <summary>
        /// Database type
        /// </summary>
        public string DatabaseType
        {
            get
            {
                return _companyConnectInfo.DatabaseType;
            }
            set
            {
                _companyConnectInfo.DatabaseType = value;
            }
        }

        /// <summary>
        /// Username for Database
        /// </summary>
        public string DatabaseUsername
        {
            get
            {
                return _companyConnectInfo.DatabaseUsername;
            }
            set
            {
                _companyConnectInfo.DatabaseUsername = value;
            }
        }

        /// <summary>
        /// Password for Database
        /// </summary>
        public string DatabasePassword
        {
            get
            {
                return _companyConnectInfo.DatabasePassword;
            }
            set
            {
                _companyConnectInfo.DatabasePassword = value;
            }
        }

        /// <summary>
        /// Username to connect to the company
        /// </summary>
        public string CompanyUsername
        {
            get
            {
                return _companyConnectInfo.CompanyUsername;
            }
            set
            {
                _companyConnectInfo.CompanyUsername = value;
            }
        }

        /// <summary>
        /// Password to connect to the company
        /// </summary>
        public string CompanyPassword
        {
            get
            {
                return _companyConnectInfo.CompanyPassword;
            }
            set
            {
                _companyConnectInfo.CompanyPassword = value;
            }
        }

        /// <summary>
        /// Login to the company to access its resources, the client stub passed
        /// from the information hold about the company in the place of connect is used 
        /// to create a new session for the client
        /// </summary>
        public int Connect()
        {
            var client = ClientFactory.CreateClient();
            var retValue = client.login(_companyConnectInfo);
            (client as ClientBase<Sap.B1Workflow.Engine.DI.ServiceReference1.IDIWebKitServer>).Close();
            _connected = true;

            return retValue.ResultCode;
        }

        /// <summary>
        /// Business services carry no connection of their own. They are bound to this session only
        /// through the copied ClientStub, so the stub must not change after they are created.
        /// </summary>
        public T GetBusinessService<T>() where T : DIService, new()
        {
            T businessService = new T();
            businessService.ClientStub = ClientStub;
            return businessService;
        }

        /// <summary>
        /// Query objects take the session stub in the same way, through their Stub property.
        /// </summary>
        public Recordset GetRecordset()
        {
            var recordSet = new Recordset();
            recordSet.Stub = ClientStub;
            return recordSet;
        }
        /// <summary>
        /// The udo name is passed to the GeneralService constructor, and the session stub is then
        /// copied onto the service.
        /// </summary>
        public GeneralService GetGeneralService(string udo)
        {
            var generalService = new GeneralService(udo);
            generalService.ClientStub = ClientStub;
            return generalService;
        }

        /// <summary>
        /// Ends the login session of the current client
        /// </summary>
        public void Disconnect()
        {
            // Logout only happens after a Connect, so a repeat call or the finalizer does nothing
            // once the session has ended.
            if (_connected)
            {
                var client = ClientFactory.CreateClient();
                client.logout(_companyConnectInfo);
                (client as ClientBase<Sap.B1Workflow.Engine.DI.ServiceReference1.IDIWebKitServer>).Close();
                _connected = false;
            }
        }

        /// <summary>
        /// The transaction is tied to the session by ClientStub alone. Each call opens a new
        /// channel, so no channel state carries between StartTransaction and EndTransaction.
        /// </summary>
        public void StartTransaction()
        {
            var client = ClientFactory.CreateClient();
            var commandInfo = new Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo();
            commandInfo.ClientStub = ClientStub;
            client.startTransaction(commandInfo);
            (client as ClientBase<Sap.B1Workflow.Engine.DI.ServiceReference1.IDIWebKitServer>).Close();
        }

        /// <summary>
        /// Comminting or rollingback the transaction
        /// </summary>
        /// <param name="boWfTransOpt">Decideds whether to commit or rollback the transaction</param>
        public void EndTransaction(Sap.B1Workflow.Engine.DI.ServiceReference1.BoWfTransOpt boWfTransOpt)
        {
            var client = ClientFactory.CreateClient();
            var commandInfo = new Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo();
            commandInfo.ClientStub = ClientStub;
            client.endTransaction(boWfTransOpt, commandInfo);
            (client as ClientBase<Sap.B1Workflow.Engine.DI.ServiceReference1.IDIWebKitServer>).Close();
        }

        /// <summary>
        /// Get the database server date
        /// </summary>
        public DateTime GetDBServerDate()
        {
            var client = ClientFactory.CreateClient();
            var commandInfo = new Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo();
            commandInfo.ClientStub = ClientStub;
            var retValue = client.getDBServerDate(commandInfo);
            DateTime serverdate = DateTime.MaxValue;
            // If the result is not exactly eight digits in yyyyMMdd form, TryParseExact sets
            // serverdate to DateTime.MinValue, not MaxValue, and the failure is never reported.
            // For example, "20240131" parses as 31 January 2024.
            DateTime.TryParseExact(retValue.Result, "yyyyMMdd", null, DateTimeStyles.None, out serverdate);
            (client as ClientBase<Sap.B1Workflow.Engine.DI.ServiceReference1.IDIWebKitServer>).Close();

            return serverdate;
        }

        /// <summary>
        /// Get the database server's time
        /// </summary>
        public string GetDBServerTime()
        {
            var client = ClientFactory.CreateClient();
            var commandInfo = new Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo();
            commandInfo.ClientStub = ClientStub;
            var retValue = client.getDBServerTime(commandInfo);
            (client as ClientBase<Sap.B1Workflow.Engine.DI.ServiceReference1.IDIWebKitServer>).Close();

            // The time is returned as the raw string from the service, without any parsing.
            return retValue.Result;
        }
    }
}
