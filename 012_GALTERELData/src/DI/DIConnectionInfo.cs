/*
 * Holds the settings a DIConnection is built from: database server, name, type and login, the B1
 * user login, license server and language, all as plain strings.
 */
namespace GALTEREL.Data.DI
{
    /// <summary>
    /// DI connection info
    /// </summary>
    public class DIConnectionInfo
    {
        public string DBServer { get; set; }
        public string DBName { get; set; }
        public string DBType { get; set; }
        public string DBUserName { get; set; }
        public string DBPassword { get; set; }
        public string B1UserName { get; set; }
        public string B1UserPassword { get; set; }
        public string LicenseServer { get; set; }
        public string Language { get; set; }
    }
}
