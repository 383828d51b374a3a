/*
 * Upgrades an extension by uninstalling the installed copy, if any, and then installing the new
 * one. It reports Upgrading, then Installed or UpgradeFailed. Create builds both parts with
 * updatingStatus false, so they rethrow instead of reporting their own statuses, and this class's
 * catch sets the single outcome. The uninstaller is always the lightweight one, whatever the type.
 */
using System;

namespace Evbetix.ClientAgent.Service
{
    class ExtensionUpgrader
    {
        private static ILog logger = LogManager.Instance.GetLogger();

        private ExtensionUninstaller uninstaller;
        private ExtensionInstaller installer;

        public ExtensionUpgrader(ExtensionUninstaller uninstaller, ExtensionInstaller installer)
        {
            this.uninstaller = uninstaller;
            this.installer = installer;
        }

        public void Upgrade(Evbetix.ClientAgent.Model.InstalledAddOn addon, Evbetix.Models.Extension ext)
        {
            OData.UpdateStatus(ext.ID, InstallationStatus.Upgrading);
            try
            {
                if (addon != null)
                {
                    uninstaller.Uninstall(addon);
                }

                // Runs only if uninstalling succeeded. An unsupported type has already thrown in
                // Create, before any status is set.
                installer.Install(ext);               

                OData.UpdateStatus(ext.ID, InstallationStatus.Installed);
            }
            catch (Exception e)
            {
                logger.Error(e.ToString());

                OData.UpdateStatus(ext.ID, InstallationStatus.UpgradeFailed);
            }
        }

        public static ExtensionUpgrader Create(ExtensionType type)
        {
            ExtensionUninstaller uninstaller = new LightweightUninstaller(false);
            ExtensionInstaller installer = ExtensionInstallerFactory.Create(type, false);

            return new ExtensionUpgrader(uninstaller, installer);
        }
    }
}
