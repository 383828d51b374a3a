namespace B1CrystalReportsBridge
{
    /// <summary>
    /// Logon of one database connection. A value type: a copy taken from a field or a dictionary
    /// changes independently of the original.
    /// </summary>
    internal struct DBLogonInfo
    {
        public string dbServerName;
        public string dbCompanyName;
        public string dbUserName;
        public string dbPassword;
        public string dbDriver;
        public bool bUseTrusted;
        public bool tlsEnabled;
        /// <summary>
        /// 0 for the default logon, connection index plus one for a logon set per connection.
        /// </summary>
        public int dbIndex;

        /// <summary>
        /// The password is left out, so the text can be logged.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Server={0}, Company={1}, User={2}, Driver={3}, UseTrusted={4}, TLS={5}, Index={6}",
                dbServerName, dbCompanyName, dbUserName, dbDriver, bUseTrusted, tlsEnabled, dbIndex);
        }
    }
}
