/*
 * Defines the installation lifecycle states reported for extensions and converts them to and from
 * their text names. ExtensionStatus.Parse and ToString are inverses because each constant string
 * equals the matching enum member's name. ToString(Parse(s)) returns s for each of the twelve
 * names, and any other input throws.
 */
using System;

namespace Evbetix.ClientAgent
{
    /// <summary>
    /// Members take the implicit values 0 to 11 in declaration order, so reordering or inserting
    /// members shifts those values.
    /// </summary>
    enum InstallationStatus
    {
        /// <summary>
        /// Extension is a ready install but is not installed.
        /// </summary>
        ToInstall,
        /// <summary>
        /// Extension is being installed.
        /// </summary>
        Installing,
        /// <summary>
        /// Extension is installed.
        /// </summary>
        Installed,
        /// <summary>
        /// Extension is ready to be upgraded but has not been upgrade yet.
        /// </summary>
        ToUpgrade,
        /// <summary>
        /// Extension is upgrading.
        /// </summary>
        Upgrading,
        /// <summary>
        /// Extension is upgraded,
        /// </summary>
        Upgraded,
        /// <summary>
        /// Extension is ready to be uninstalled but has not been uninstalled yet.
        /// </summary>
        ToUninstall,
        /// <summary>
        /// Extension is being uninstalled.
        /// </summary>
        Uninstalling,
        /// <summary>
        /// Extesion is uninstalled.
        /// </summary>
        Uninstalled,
        /// <summary>
        /// Installation failed.
        /// </summary>
        InstallationFailed,
        /// <summary>
        /// Upgrade failed.
        /// </summary>
        UpgradeFailed,
        /// <summary>
        /// Uninstallation failed.
        /// </summary>
        UninstallationFailed
    }

    /// <summary>
    /// The mapping is written out by hand. Renaming an enum member leaves the text unchanged, and a
    /// new status needs a constant plus a case in both switches.
    /// </summary>
    class ExtensionStatus
    {
        public const string ToInstall = "ToInstall";
        public const string Installing = "Installing";
        public const string Installed = "Installed";
        public const string ToUpgrade = "ToUpgrade";
        public const string Upgrading = "Upgrading";
        public const string Upgraded = "Upgraded";
        public const string ToUninstall = "ToUninstall";
        public const string Uninstalling = "Uninstalling";
        public const string Uninstalled = "Uninstalled";
        public const string InstallationFailed = "InstallationFailed";
        public const string UpgradeFailed = "UpgradeFailed";
        public const string UninstallationFailed = "UninstallationFailed";

        /// <summary>
        /// Matching is exact and case-sensitive: "Installed" parses, but "installed" or "
        /// Installed" falls to default. A null value matches no case and also throws.
        /// </summary>
        public static InstallationStatus Parse(string value)
        {
            switch (value)
            {
                case ToInstall:
                    return InstallationStatus.ToInstall;
                case Installing:
                    return InstallationStatus.Installing;
                case Installed:
                    return InstallationStatus.Installed;
                case ToUpgrade:
                    return InstallationStatus.ToUpgrade;
                case Upgrading:
                    return InstallationStatus.Upgrading;
                case Upgraded:
                    return InstallationStatus.Upgraded;
                case ToUninstall:
                    return InstallationStatus.ToUninstall;
                case Uninstalling:
                    return InstallationStatus.Uninstalling;
                case Uninstalled:
                    return InstallationStatus.Uninstalled;
                case InstallationFailed:
                    return InstallationStatus.InstallationFailed;
                case UpgradeFailed:
                    return InstallationStatus.UpgradeFailed;
                case UninstallationFailed:
                    return InstallationStatus.UninstallationFailed;
                // The exception carries the parameter name, not the rejected text.
                default:
                    throw new ArgumentOutOfRangeException("value");
            }
        }

        /// <summary>
        /// Every enum member has a case, so default is reached only for a value cast from an
        /// integer outside 0 to 11.
        /// </summary>
        public static string ToString(InstallationStatus status)
        {
            switch (status)
            {
                case InstallationStatus.ToInstall:
                    return ToInstall;
                case InstallationStatus.Installing:
                    return Installing;
                case InstallationStatus.Installed:
                    return Installed;
                case InstallationStatus.ToUpgrade:
                    return ToUpgrade;
                case InstallationStatus.Upgrading:
                    return Upgrading;
                case InstallationStatus.Upgraded:
                    return Upgraded;
                case InstallationStatus.ToUninstall:
                    return ToUninstall;
                case InstallationStatus.Uninstalling:
                    return Uninstalling;
                case InstallationStatus.Uninstalled:
                    return Uninstalled;
                case InstallationStatus.InstallationFailed:
                    return InstallationFailed;
                case InstallationStatus.UpgradeFailed:
                    return UpgradeFailed;
                case InstallationStatus.UninstallationFailed:
                    return UninstallationFailed;
                default:
                    throw new ArgumentOutOfRangeException("status");
            }
        }
    }
}
