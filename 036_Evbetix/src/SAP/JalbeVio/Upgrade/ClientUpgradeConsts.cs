namespace SAP.JalbeVio.Upgrade
{
    /// <summary>
    /// Names and numbers shared by the client upgrade and the logger. The registry layout is the
    /// setup's: under REG_KEY, the "sap" key names the client's product code in REG_CLIENT_NAME, and
    /// the key of that product code holds its install folder, ending with a backslash.
    /// </summary>
    public static class ClientUpgradeConsts
    {
        public const string REG_KEY = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
        public const string REG_KEY_WOW64 = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
        public const string REG_CLIENT_NAME = "ClientProductCode";
        public const string REG_INSTALL_LOCATION_NAME = "InstallLocation";
        public const string B1_PROC_NAME = "SAP JalbeVio.exe";
        public const string B1_PROC_NAME_DEBUG = "SAP JalbeVio_d.exe";

        /// <summary>
        /// Folder under Program Files that keeps each product's setup.exe by product code.
        /// </summary>
        public const string UNINST_INST_INFO = "InstallShield Installation Information";

        public const string LS_DEFAULT_ADDRESS = "localhost:30000";

        /// <summary>
        /// Kept in the download folder when it is cleaned up after an upgrade.
        /// </summary>
        public const string UPGRADE_TOOL_NAME = "UpgradeTool.exe";
        public const string LOG_PATH_FILE = "AgentLogPath.txt";

        public const string TMP_ENV_VAR = "TEMP";
        public const string UPDATE_INFO_FILE_NAME = "B1ClientUpgradeInfo.dat";
        public const string UPDATE_INFO_SEPERATER = "|";
        public const int maxFileLength = 4096;

        public const string UPG_VERFICATION_COMPLETE_EVENT = "Global\\B1ClientUpgradeVerificationComplete";
        public const uint PROCESS_ALL_ACCESS = 0x1F0FFF;
        public const uint EVENT_MODIFY_STATE = 0x0002;
    }
}
