/*
 * Keeps the add-ons installed on this client in step with the extensions deployed on the server,
 * polling from a one-shot timer that re-arms itself after each pass. Start registers a logger for
 * unhandled exceptions and runs Initialize once, which copies server IDs into the local
 * registration file. It then schedules Run. Each Run calls InternalRun, which reads that file,
 * compares it with OData.GetDeployedExtensions, reports statuses, and then removes, installs and
 * upgrades add-ons in that order. Failures go to HandleError, which doubles the delay up to a cap
 * and, after repeated failures, resets the settings and the OData client. The single
 * ExecutionContext carries that delay and count from one run to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Threading;
using System.Diagnostics;
using Evbetix.ClientAgent.Model;
using Evbetix.Models;
using Evbetix.ClientAgent.Service;
using ODataClient;
using SAP.JalbeVio.Upgrade;

namespace Evbetix.ClientAgent
{
    internal class ClientAgentService
    {
        /// <summary>
        /// Delay in milliseconds before the next poll after a successful run; it is also the
        /// starting value that back-off doubles.
        /// </summary>
        private const int interval = 40 * 1000;
        /// <summary>
        /// Cap on the back-off delay: 40 s doubles to 80, 160, 320, 640 and 1280 s, and the next
        /// doubling (2560 s) is cut to 1800 s.
        /// </summary>
        private const int maxDueTime = 30 * 60 * 1000;
        /// <summary>
        /// HandleError tests this with &lt;=, so the count climbs from 0 to 6 and the reset happens
        /// on the seventh consecutive failure.
        /// </summary>
        private const int maxFailureCount = 5;
        /// <summary>
        /// Created in Start with an infinite period, so at most one callback is pending; Run
        /// re-arms it through Change after every pass.
        /// </summary>
        private static Timer timer;
        private static ILog logger = LogManager.Instance.GetLogger();

        public static void Start()
        {
            logger.Debug("ClientAgentService::Start()");
            // Outside the hosting environment nothing is registered or scheduled, so no polling
            // happens at all.
            if (Settings.IsHostingEnvironment())
            {
                // The handler only writes the exception object to the log.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                try
                {
                    logger.Info("Initializing");
                    // A failure here is logged below and polling still starts, so ID back-filling
                    // is simply skipped for this process.
                    Initialize();
                    logger.Info("Initialized");
                }
                catch (Exception ex)
                {
                    logger.Error(ex.ToString());
                }
                
                // Due time 0 fires the first Run at once, and the Timeout.Infinite period makes it
                // one-shot, so passes never overlap. The context starts at the 40 s interval with
                // no failures.
                timer = new Timer(new TimerCallback(Run), new ExecutionContext(interval, 0), 0, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Matches local entries to deployed extensions by "Namespace.Name.Version" and copies the
        /// deployed ID into Common.ID. This lets InternalRun later match the entry by ID alone.
        /// </summary>
        private static void Initialize()
        {
            logger.Debug("ClientAgentService::Initialize()");
            InstalledAddOnCollection installedAddOns = GetInstalledAddOns();
            
            if (installedAddOns == null)
            {
                // No registration file, or one that could not be read, means there is nothing to
                // back-fill.
                return;
            }

            Dictionary<string, InstalledAddOn> dic = new Dictionary<string, InstalledAddOn>();
            if (installedAddOns != null && installedAddOns.AddOns != null)
            {
                foreach (InstalledAddOn installedAddOn in installedAddOns.AddOns)
                {
                    // The key includes the version, for example "Ns.Tool.2.0"; a later entry with
                    // the same key overwrites an earlier one in the dictionary.
                    string key = installedAddOn.Namespace + "." + installedAddOn.Name + "." + installedAddOn.Version;
                    dic[key] = installedAddOn;
                    logger.Debug(string.Format("ClientAgentService::Initialize(): Added addon into dictionary. The dic[key = {0}].", key));
                }
            }

            List<Extension> deployedExtensions = OData.GetDeployedExtensions();
            if (deployedExtensions != null)
            {
                bool isModified = false;
                foreach (Extension deployedExtension in deployedExtensions)
                {
                    // An extension with an empty namespace is kept only if
                    // LoadDataFromRegisterationFile returns true; otherwise it cannot form a key
                    // and is skipped.
                    if (string.IsNullOrEmpty(deployedExtension.Namespace) && !deployedExtension.LoadDataFromRegisterationFile())
                    {
                        continue;
                    }

                    string key = deployedExtension.Namespace + "." + deployedExtension.Name + "." + deployedExtension.Version;
                    InstalledAddOn addon;
                    if (dic.TryGetValue(key, out addon))
                    {
                        // A missing Common element is created so the ID has somewhere to live, and
                        // this alone counts as a change to save.
                        if (addon.Common == null)
                        {
                            addon.Common = new CommonData();
                            isModified = true;
                        }

                        if (addon.Common.ID != deployedExtension.ID)
                        {
                            addon.Common.ID = deployedExtension.ID;
                            isModified = true;
                        }
                    }
                }

                // The file is rewritten only when at least one entry gained a Common element or a
                // different ID.
                if (isModified)
                {
                    ExtensionRegistration.Save(installedAddOns);
                }
            }
        }

        /// <summary>
        /// Handles the UnhandledException event of the CurrentDomain control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.UnhandledExceptionEventArgs"/> instance containing the event data.</param>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            logger.Error(e.ExceptionObject.ToString());
        }

        /// <summary>
        /// Timer callback: runs one reconciliation pass and sets the delay for the next one through
        /// the shared context.
        /// </summary>
        private static void Run(object state)
        {
            ExecutionContext context = (ExecutionContext)state;
            try
            {
                InternalRun();
                // On success the delay returns to the base interval and the failure streak is
                // cleared, undoing any back-off.
                context.DueTime = interval;
                context.FailureCount = 0;
            }
            catch (ODataClient.ODataException ex)
            {
                HandleError(ex, context);

                // After the usual back-off, an HTTP 401 also re-initializes the OData client
                // before the next attempt.
                if (ex.httpStatus == 401)
                    OData.Initialize();
            }
            catch (Exception ex)
            {
                HandleError(ex, context);
            }
            finally
            {
                // Placed in finally so the one-shot timer is re-armed after success and after any
                // caught exception alike.
                timer.Change(context.DueTime, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Logs the error, advances the failure streak or resets it, and then doubles the delay.
        /// Example: a first failure at 40000 ms leaves FailureCount 1 and DueTime 80000.
        /// </summary>
        private static void HandleError(Exception ex, ExecutionContext context)
        {
            logger.Error(ex.ToString());

            // The count goes 0 to 6 over six failures; the seventh finds 6 > 5 and takes the reset
            // branch.
            if (context.FailureCount <= maxFailureCount)
            {
                context.FailureCount++;
            }
            else
            {
                // Resets settings and reinitializes OData, and zeroes the streak so the next reset
                // needs another seven failures. The delay is not reset here.
                Reset();
                context.FailureCount = 0;
            }

            // Doubling is capped: at 1280000 ms the next value is min(2560000, 1800000) = 1800000,
            // and it stays there until a success.
            context.DueTime = Math.Min(context.DueTime * 2, maxDueTime);
        }

        private static void Reset()
        {
            Settings.Reset();
            OData.Initialize();
        }

        /// <summary>
        /// Single reconciliation pass. It builds two views of the local file, walks each deployed
        /// extension to decide between reporting, skipping, upgrading or installing, and then acts
        /// on the collected lists.
        /// </summary>
        private static void InternalRun()
        {

            InstalledAddOnCollection installedAddOns = GetInstalledAddOns();

            Dictionary<string, InstalledAddOn> installedAddOnsDic = new Dictionary<string, InstalledAddOn>();

            if (installedAddOns != null && installedAddOns.AddOns != null)
            {
                foreach (InstalledAddOn installedAddOn in installedAddOns.AddOns)
                {
                    // This key has no version, so each add-on name maps to one entry whatever its
                    // version; with duplicates the last one read wins.
                    string key = installedAddOn.Namespace + "." + installedAddOn.Name;
                    installedAddOnsDic[key] = installedAddOn;
                }
            }

            // Removal candidates. Every add-on with a Common ID starts here, entries are taken out
            // as deployed extensions account for them, and whatever is left after the loop is
            // uninstalled.
            Dictionary<int, InstalledAddOn> installedAddOnsDicWithID = new Dictionary<int, InstalledAddOn>();
            if (installedAddOns != null && installedAddOns.AddOns != null)
            {
                foreach (InstalledAddOn installedAddOn in installedAddOns.AddOns)
                {
                    if (installedAddOn.Common != null)
                    {
                        installedAddOnsDicWithID[installedAddOn.Common.ID] = installedAddOn;
                    }
                }
            }

            List<Extension> deployedExtensions = OData.GetDeployedExtensions();

            List<Extension> multipleVersionInstallationList = new List<Extension>();
            List<ExtensionUpgrade> upgradeList = new List<ExtensionUpgrade>();

            if (deployedExtensions != null)
            {
                foreach (Extension ext in deployedExtensions)
                {
                    // Matched by ID: the add-on is already in place, so its status is reported as
                    // Installed and it stops being a removal candidate.
                    if (installedAddOnsDicWithID.ContainsKey(ext.ID))
                    {
                        OData.UpdateStatus(ext.ID, InstallationStatus.Installed);
                        installedAddOnsDicWithID.Remove(ext.ID);
                        continue;
                    }

                    // Solutions are never installed or upgraded by this loop. When the server
                    // status is "ToInstall", only the pending entry is removed from the installing
                    // file; errors are logged so one solution cannot stop the pass.
                    if (ext.ExtensionType == ExtensionType.Solution)
                    {
                        try
                        {
                            if (OData.GetStatus(ext.ID) == "ToInstall")
                            {
                                logger.Info("Removing from AddOnsInstall.evbetix");
                                ExtensionRegistration.RemoveInstalling(ext.ID);
                                logger.Info("Done");
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.ToString());
                        }
                        continue;
                    }

                    if (ext.ExtensionType != ExtensionType.Solution)
                    {
                        // Without a namespace no full key exists, so installed entries are
                        // searched by name alone.
                        if (string.IsNullOrEmpty(ext.Namespace) && !ext.LoadDataFromRegisterationFile())
                        {
                            bool hasFound = false;

                            //check addon has existed
                            if (installedAddOnsDic != null)
                            {
                                foreach (string k in installedAddOnsDic.Keys) {
                                    // For example, key "Ns.Tool" splits into ["Ns", "Tool"], and
                                    // the second part is compared with ext.Name.
                                    var splitresult = k.Split('.');
                                    if (splitresult.Length >= 2 && splitresult[1] == ext.Name)
                                    {
                                        hasFound = true;
                                        InstalledAddOn foundAddOn = installedAddOnsDic[k];

                                        // An entry without Common is not among the removal
                                        // candidates, so there is nothing to take off.
                                        if (foundAddOn.Common != null)
                                            installedAddOnsDicWithID.Remove(foundAddOn.Common.ID);
                                        // A name-only match is reported as UpgradeFailed and the
                                        // extension is skipped for this pass.
                                        OData.UpdateStatus(ext.ID, InstallationStatus.UpgradeFailed);
                                        break;
                                    }
                                }                                
                            }
                            
                            if (hasFound)
                            {
                                continue;
                            }
                        }

                        string key = ext.Namespace + "." + ext.Name;

                        //If the add-on has existed
                        InstalledAddOn installedAddOn;
                        if (installedAddOnsDic.TryGetValue(key, out installedAddOn))
                        {
                            // Versions are compared as plain strings. Equal versions queue
                            // nothing, so an extension already in place at the same version needs
                            // no action.
                            if (installedAddOn.Version != ext.Version)
                            {
                                if (ext.ExtensionType == ExtensionType.MultipleVersionAddOn)
                                {
                                    // Multiple-version add-ons are installed side by side. The old
                                    // entry is not taken off the removal candidates here, so it is
                                    // uninstalled later unless another deployed extension matches
                                    // its ID or its status exempts it.
                                    multipleVersionInstallationList.Add(ext);
                                }
                                else
                                {
                                    // The upgrade runs after this loop ends, so the delegate
                                    // captures these per-iteration copies.
                                    InstalledAddOn toUpgradeAddOn = installedAddOn;
                                    Extension toUpgradeExt = ext;
                                    if (installedAddOn.Common != null)
                                        installedAddOnsDicWithID.Remove(installedAddOn.Common.ID);
                                    // Only queued here; upgrades run last, after removals and
                                    // installs.
                                    upgradeList.Add(new ExtensionUpgrade(() =>
                                        {
                                            ExtensionUpgrader upgrader = ExtensionUpgrader.Create(toUpgradeExt.ExtensionType);
                                            upgrader.Upgrade(toUpgradeAddOn, toUpgradeExt);
                                        }));
                                }
                            }
                        }
                        else if (OData.GetStatus(ext.ID) == "ToUpgrade")
                        {
                            // No local entry carries this key, but the server marks the extension
                            // "ToUpgrade", so an upgrade is queued anyway.
                            InstalledAddOn toUpgradeAddOn = installedAddOn;
                            Extension toUpgradeExt = ext;
                            upgradeList.Add(new ExtensionUpgrade(() =>
                                {
                                    ExtensionUpgrader upgrader =
                                        ExtensionUpgrader.Create(toUpgradeExt.ExtensionType);
                                    upgrader.Upgrade(toUpgradeAddOn, toUpgradeExt);
                                }));
                        }
                        else
                        {
                            // Not installed under any key, so the extension is installed fresh.
                            multipleVersionInstallationList.Add(ext);
                        }
                    }
                }

                foreach (InstalledAddOn addon in installedAddOnsDicWithID.Values)
                {
                    // An add-on whose uninstall already failed, or whose name is flagged as
                    // upgrade-failed, is kept rather than removed again.
                    var status = OData.GetStatus(addon.Common.ID);
                    if (status != "UninstallationFailed" && !OData.IsUpgradeFailed(addon.Name))
                    {
                        Remove(addon);
                    }
                }

                // Installs run after removals, so a candidate being uninstalled is gone before a
                // new version arrives.
                foreach (Extension ext in multipleVersionInstallationList)
                {
                    // The factory chooses the installer class from the extension type.
                    ExtensionInstaller installer = ExtensionInstallerFactory.Create(ext.ExtensionType);

                    installer.Install(ext);
                }

                foreach (var upgrade in upgradeList)
                {
                    // An exception from any upgrade leaves InternalRun, skips the remaining
                    // upgrades, and reaches Run's handlers, which then apply back-off.
                    upgrade.Invoke();
                }
            }
        }

        /// <summary>
        /// Only entries with no Uninstaller value are uninstalled, using the lightweight
        /// uninstaller; an entry that names an uninstaller is left untouched by this method.
        /// </summary>
        private static void Remove(InstalledAddOn addon)
        {
            if (string.IsNullOrEmpty(addon.Uninstaller))
            {
                ExtensionUninstaller uninstaller = new LightweightUninstaller();
                uninstaller.Uninstall(addon);
            }
        }

        private static InstalledAddOnCollection GetInstalledAddOns()
        {
            // The registration file sits in the same directory as the client executable that
            // B1Client reports.
            string assemblyPath = System.IO.Path.GetDirectoryName(B1Client.GetB1ClientInstalledFullPath_OD());
            string registrationFilePath = System.IO.Path.Combine(assemblyPath, "AddOnsLocalRegistration.evbetix");


            if (!System.IO.File.Exists(registrationFilePath))
            {
                // A missing file returns null; both callers then treat the client as having no
                // registered add-ons.
                return null;
            }

            StreamReader sr = null;
            try
            {
                sr = new StreamReader(registrationFilePath);
                XmlSerializer serializer = new XmlSerializer(typeof(InstalledAddOnCollection));

                // Malformed XML or a value of the wrong type throws; the error is logged and null
                // is returned for the whole file.
                InstalledAddOnCollection addons = (InstalledAddOnCollection)serializer.Deserialize(sr);
                return addons;
            }
            catch (Exception ex)
            {
                logger.Error(ex.ToString());
            }
            finally
            {
                // Disposing in finally closes the file on both the success and the failure path.
                if (sr != null)
                {
                    sr.Dispose();
                }
            }

            return null;
        }
    }
}
