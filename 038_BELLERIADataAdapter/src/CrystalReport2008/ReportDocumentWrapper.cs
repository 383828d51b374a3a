/*
 * Wraps a Crystal Reports ReportDocument so callers can load and refresh it, read and rewrite its
 * database connections, and set its parameter values. SetDBConnectionInfo guesses the server type
 * from the host's port when none is given, then builds a connection string through
 * ConnectionStringHelper. It writes that string into each data source connection's attributes and
 * logon properties and records the credentials in _latestLogonInfo. Parameters are listed through
 * RPTAdapter and set by index into DataDefinition.ParameterFields. CRConnectionInfo copies a
 * connection's attributes and logon properties and logs them with password-like values masked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    /// <summary>
    /// Holds the host, database and credentials from the most recent SetDBConnectionInfo call.
    /// </summary>
    public class LogonInfo
    {
        public string User, Pass, Server, DB;
    }

    /// <summary>
    /// Wrapper of CrystalDecisions.CrystalReports.Engine.ReportDocument
    /// </summary>
    public class ReportDocumentWrappper
    {
        /// <summary>
        /// Supplied by the constructor; every member of the wrapper acts on this one instance.
        /// </summary>
        private ReportDocument _rdoc;
        /// <summary>
        /// Overwritten at the end of each SetDBConnectionInfo call, after all connections are set.
        /// If a call throws partway through, the previous values remain.
        /// </summary>
        internal LogonInfo _latestLogonInfo = new LogonInfo();

        internal ReportDocumentWrappper(ReportDocument rdoc)
        {
            _rdoc = rdoc;
        }

        internal ReportDocument GetReportDocument()
        {
            return _rdoc;
        }

        internal void Load(string strRptPath)
        {
            _rdoc.Load(strRptPath);
        }

        #region Public Method
        public bool HasSavedData
        {
            get { return _rdoc.HasSavedData; }
        }

        public void Refresh()
        {
            _rdoc.Refresh();
        }
        #endregion

        #region Connection Related

        /// <summary>
        /// Returns a snapshot. Each CRConnectionInfo copies its values and builds its own lists, so
        /// later changes to the document do not appear in it.
        /// </summary>
        public List<CRConnectionInfo> GetDBConnectionInfo()
        {
            List<CRConnectionInfo> lsInfo = new List<CRConnectionInfo>();

            for (int i = 0; i < _rdoc.DataSourceConnections.Count; i++)
            {
                var crConnInfo = new CRConnectionInfo(_rdoc.DataSourceConnections[i]);
                lsInfo.Add(crConnInfo);
            }

            return lsInfo;
        }

        /// <summary>
        /// Port guess: for srv:30015 the text after the first colon is 30015, which matches
        /// 3[0-9][0-9]15, so a server type of 0 or less becomes HANA. For srv:1433 it becomes
        /// MSSQL. With no colon, IndexOf returns -1 and the whole hostname is tested.
        /// </summary>
        public void SetDBConnectionInfo(int nServerType, string hostname, string databaseName, string username, string password, bool bNTTrusted)
        {
            string strPort = hostname.Substring(hostname.IndexOf(":") + 1);

            // Port follows a pattern: 30015 or 30215
            bool isSql = !System.Text.RegularExpressions.Regex.IsMatch(strPort, @"3[0-9][0-9]15");

            // A positive nServerType overrides the port guess and sets isSql on its own. An
            // unsupported positive value makes GetConnectionString throw, but only if the document
            // has at least one connection.
            if (nServerType <= 0)
                nServerType = isSql ? (int)DBM_ServerTypes.MSSQL : (int)DBM_ServerTypes.HANA;
            else
                isSql = ConnectionStringHelper.IsSql(nServerType);

            for (int i = 0; i < _rdoc.DataSourceConnections.Count; i++)
            {
                // The inputs are fixed for the call, so every connection receives the same string.
                var connString = ConnectionStringHelper.GetConnectionString(nServerType, hostname, databaseName, username, password, bNTTrusted);

                // QE_ServerDescription is used while showing the connection info in CR when setting up Database Log-on
                _rdoc.DataSourceConnections[i].Attributes.Collection.Set("QE_ServerDescription", connString);

                // QE_LogonProperties holds a nested attribute set whose Connection String entry is
                // replaced here. The cast assumes its value is a DbConnectionAttributes.
                NameValuePair2 queryProperty = _rdoc.DataSourceConnections[i].Attributes.Collection.LookupNameValuePair("QE_LogonProperties");
                DbConnectionAttributes attributes = (DbConnectionAttributes)queryProperty.Value;
                attributes.Collection.Set("Connection String", connString);


                // Provider follows the same MSSQL/HANA decision as the connection string:
                // DefaultSqlSrvDriver's provider for MSSQL, otherwise the HANA provider name for
                // the process bitness.
                if (isSql)
                {
                    _rdoc.DataSourceConnections[i].LogonProperties.Set("Provider", DriverConst.DefaultSqlSrvDriver.Provider);
                }
                else
                {
                    if (System.Environment.Is64BitProcess)
                        _rdoc.DataSourceConnections[i].LogonProperties.Set("Provider", DriverConst.STR_B1CRHPROXY_PROVIDER_VER64);
                    else
                        _rdoc.DataSourceConnections[i].LogonProperties.Set("Provider", DriverConst.STR_B1CRHPROXY_PROVIDER_VER32);
                }

                _rdoc.DataSourceConnections[i].LogonProperties.Set("Locale Identifier", 1033);
                // SetConnection is called last, after the attributes and logon properties, with
                // the raw host, database, user and password rather than the built string.
                _rdoc.DataSourceConnections[i].SetConnection(hostname, databaseName, username, password);
            }

            _latestLogonInfo.Server = hostname;
            _latestLogonInfo.DB = databaseName;
            _latestLogonInfo.User = username;
            _latestLogonInfo.Pass = password;
        }

        /// <summary>
        /// Same steps as the overload above, except that the string comes from the TLS-aware
        /// GetConnectionString, so for HANA encrypt=true; is added when bTLSEnbale is set.
        /// </summary>
        public void SetDBConnectionInfo(int nServerType, string hostname, string databaseName, string username, string password, bool bNTTrusted, bool bTLSEnbale)
        {
            string strPort = hostname.Substring(hostname.IndexOf(":") + 1);

            // Port follows a pattern: 30015 or 30215
            bool isSql = !System.Text.RegularExpressions.Regex.IsMatch(strPort, @"3[0-9][0-9]15");

            if (nServerType <= 0)
                nServerType = isSql ? (int)DBM_ServerTypes.MSSQL : (int)DBM_ServerTypes.HANA;
            else
                isSql = ConnectionStringHelper.IsSql(nServerType);

            for (int i = 0; i < _rdoc.DataSourceConnections.Count; i++)
            {
                var connString = ConnectionStringHelper.GetConnectionString(nServerType, hostname, databaseName, username, password, bNTTrusted, bTLSEnbale);

                // QE_ServerDescription is used while showing the connection info in CR when setting up Database Log-on
                _rdoc.DataSourceConnections[i].Attributes.Collection.Set("QE_ServerDescription", connString);

                NameValuePair2 queryProperty = _rdoc.DataSourceConnections[i].Attributes.Collection.LookupNameValuePair("QE_LogonProperties");
                DbConnectionAttributes attributes = (DbConnectionAttributes)queryProperty.Value;
                attributes.Collection.Set("Connection String", connString);


                if (isSql)
                {
                    _rdoc.DataSourceConnections[i].LogonProperties.Set("Provider", DriverConst.DefaultSqlSrvDriver.Provider);
                }
                else
                {
                    if (System.Environment.Is64BitProcess)
                        _rdoc.DataSourceConnections[i].LogonProperties.Set("Provider", DriverConst.STR_B1CRHPROXY_PROVIDER_VER64);
                    else
                        _rdoc.DataSourceConnections[i].LogonProperties.Set("Provider", DriverConst.STR_B1CRHPROXY_PROVIDER_VER32);
                }

                _rdoc.DataSourceConnections[i].LogonProperties.Set("Locale Identifier", 1033);
                _rdoc.DataSourceConnections[i].SetConnection(hostname, databaseName, username, password);
            }

            _latestLogonInfo.Server = hostname;
            _latestLogonInfo.DB = databaseName;
            _latestLogonInfo.User = username;
            _latestLogonInfo.Pass = password;
        }
        #endregion

        #region RPT Parameter Related
        /// <summary>
        /// Keys each parameter by its position in the list RPTAdapter fills, 0 to n-1. A report
        /// with no parameters gives an empty dictionary.
        /// </summary>
        public Dictionary<int, ReportParameter> GetRPTParameter()
        {
            List<ReportParameter> lsParams = new List<ReportParameter>();
            RPTAdapter.GetRPTParameter(_rdoc, lsParams);

            Dictionary<int, ReportParameter> dicStoredProcParams = new Dictionary<int, ReportParameter>();
            for (int i = 0; i < lsParams.Count; i++)
            {
                dicStoredProcParams.Add(i, lsParams[i]);
            }

            return dicStoredProcParams;
        }

        /// <summary>
        /// For an optional-prompt parameter, null or a value whose text is empty marks it IsNoValue
        /// instead of storing a value. A required parameter receives the value as given, even when
        /// it is null or empty. index is used directly on ParameterFields, so it must be a valid
        /// position there.
        /// </summary>
        public void SetDiscreteParameterValue(int index, Object value)
        {
            ParameterValues paramValues = new ParameterValues();

            if (_rdoc.DataDefinition.ParameterFields[index].IsOptionalPrompt &&
                (value == null || string.IsNullOrEmpty(value.ToString())))
            {
                paramValues.IsNoValue = true;
            }
            else
            {
                ParameterDiscreteValue pdVal = new ParameterDiscreteValue();
                pdVal.Value = value;
                paramValues.Add(pdVal);
            }

            // Applies this one-entry set as the parameter's current values.
            _rdoc.DataDefinition.ParameterFields[index].ApplyCurrentValues(paramValues);
        }

        /// <summary>
        /// IsNoValue is used only when the parameter has an optional prompt and both ends are null
        /// or empty text; otherwise a single range value is built. bNoFrom or bNoTo leaves that end
        /// unbounded and ignores its value, so bNoFrom true with valueTo 100 gives a range with no
        /// lower bound ending at 100.
        /// </summary>
        public void SetRangeParameterValue(int index, Object valueFrom, Object valueTo, bool bNoFrom, bool bNoTo)
        {
            ParameterValues paramValues = new ParameterValues();

            if (_rdoc.DataDefinition.ParameterFields[index].IsOptionalPrompt &&
                (valueFrom == null || string.IsNullOrEmpty(valueFrom.ToString())) &&
                (valueTo == null || string.IsNullOrEmpty(valueTo.ToString())))
            {
                paramValues.IsNoValue = true;
            }
            else
            {
                ParameterRangeValue pdVal = new ParameterRangeValue();

                if (bNoFrom)
                    pdVal.LowerBoundType = RangeBoundType.NoBound;
                else
                    pdVal.StartValue = valueFrom;

                if (bNoTo)
                    pdVal.UpperBoundType = RangeBoundType.NoBound;
                else
                    pdVal.EndValue = valueTo;

                paramValues.Add(pdVal);
            }

            _rdoc.DataDefinition.ParameterFields[index].ApplyCurrentValues(paramValues);
        }
        #endregion

        public class CRConnectionInfo
        {
            private string DatabaseName;
            private long DBConnHandler;
            private bool IntegratedSecurity;
            private string Password;
            private string ServerName;
            private ConnectionInfoType Type;
            private string UserID;

            private List<NameValuePair> Attributes;
            private List<NameValuePair> LogonProperties;

            /// <summary>
            /// A null info leaves every field at its default, including null Attributes and
            /// LogonProperties lists. Entries that are not NameValuePair2 are skipped without
            /// logging. Entries with a non-string name or a null value are logged but not copied.
            /// </summary>
            public CRConnectionInfo(IConnectionInfo info)
            {
                if (info == null)
                    return;

                this.DatabaseName = info.DatabaseName;
                this.DBConnHandler = info.DBConnHandler;
                this.IntegratedSecurity = info.IntegratedSecurity;
                this.Password = info.Password;
                this.ServerName = info.ServerName;
                this.Type = info.Type;
                this.UserID = info.UserID;
                this.Attributes = new List<NameValuePair>();
                this.LogonProperties = new List<NameValuePair>();

                for (int i = 0; i < info.Attributes.Collection.Count; i++)
                {
                    object obj = info.Attributes.Collection[i];

                    if (obj is NameValuePair2)
                    {
                        var prop = obj as NameValuePair2;

                        // Exclude Encrypted value by RPT adapter
                        if ((string)prop.Name != "QE_LogonProperties")
                        {
                            // Attributes are logged with an @ prefix and logon properties with #,
                            // and each value passes through GetLoggableValue first.
                            RptLogger.Info("@[{0}]=\"{1}\"", prop.Name, GetLoggableValue(prop));
                            if (prop.Name is string && prop.Value != null)
                                this.Attributes.Add(new NameValuePair((string)prop.Name, prop.Value.ToString()));
                        }
                    }
                }

                for (int i = 0; i < info.LogonProperties.Count; i++)
                {
                    object obj = info.LogonProperties[i];

                    if (obj is NameValuePair2)
                    {
                        var prop = obj as NameValuePair2;
                        RptLogger.Info("#[{0}]=\"{1}\"", prop.Name, GetLoggableValue(prop));
                        if (prop.Name is string && prop.Value != null)
                            this.LogonProperties.Add(new NameValuePair((string)prop.Name, prop.Value.ToString()));
                    }
                }
            }

            /// <summary>
            /// Checks the lowercased name=value text. If it contains pwd or password anywhere, the
            /// whole value is replaced by ******. For example, Connection String with
            /// Driver={x};Pwd=abc is masked, while Server with value host is returned as is.
            /// </summary>
            private static object GetLoggableValue(NameValuePair2 prop)
            {
                string text = string.Format("{0}={1}", prop.Name, prop.Value).ToLowerInvariant();
                if (text.Contains("pwd") || text.Contains("password"))
                    return "******";
                return prop.Value;
            }
        }
    }
}
