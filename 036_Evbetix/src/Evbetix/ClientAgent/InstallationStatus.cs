namespace Evbetix.ClientAgent
{
    /// <summary>
    /// The explicit values 0 to 11 group into the install, upgrade and uninstall phases (to do, in
    /// progress, done), then one failure value for each phase; keep the numbers stable because they
    /// may be stored or sent.
    /// </summary>
    enum InstallationStatus
    {
        /// <summary>
        /// To be installed
        /// </summary>
        ToInstall = 0,

        /// <summary>
        /// Installing
        /// </summary>
        Installing = 1,

        /// <summary>
        /// Installed
        /// </summary>
        Installed = 2,

        /// <summary>
        /// To be upgraded
        /// </summary>
        ToUpgrade = 3,

        /// <summary>
        /// Upgrading
        /// </summary>
        Upgrading = 4,

        /// <summary>
        /// Upgraded
        /// </summary>
        Upgraded = 5,

        /// <summary>
        /// To be uninstalled
        /// </summary>
        ToUninstall = 6,

        /// <summary>
        /// Uninstalling
        /// </summary>
        Uninstalling = 7,

        /// <summary>
        /// Uninstalled
        /// </summary>
        Uninstalled = 8,

        /// <summary>
        /// Installation failed
        /// </summary>
        InstallationFailed = 9,

        /// <summary>
        /// Upgrade failed
        /// </summary>
        UpgradeFailed = 10,

        /// <summary>
        /// Uninstallation failed
        /// </summary>
        UninstallationFailed = 11
    }
}
