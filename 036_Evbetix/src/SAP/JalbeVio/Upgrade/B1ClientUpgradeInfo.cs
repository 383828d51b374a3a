namespace SAP.JalbeVio.Upgrade
{
    /// <summary>
    /// What a client upgrade needs after a restart: read back from the protected file that
    /// B1Client writes in the temp folder.
    /// </summary>
    public struct B1ClientUpgradeInfo
    {
        public string InstalledFullPath;
        public string LSAddress;
        public string InstallerName;
    }
}
