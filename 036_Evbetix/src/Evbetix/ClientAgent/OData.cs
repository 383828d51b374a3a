/*
 * Talks to the SLD service through one shared static ODataContext. The context is created and
 * signed in lazily the first time Context is read. Each operation calls a named service function
 * and passes this machine's cached host name. The methods handle errors differently: UpdateStatus
 * logs and swallows them, GetStatus logs and rethrows, GetDeployedExtensions returns null when the
 * call fails and skips bad items, and IsUpgradeFailed returns false.
 */
using ODataClient;
using System;
using System.Collections.Generic;
using Evbetix.Models;
using System.Net;

namespace Evbetix.ClientAgent
{
    class OData
    {
        /// <summary>
        /// Shared by every method through the Context property. It is null until Initialize
        /// finishes its login, and only Initialize assigns it.
        /// </summary>
        static ODataContext context;
        static ILog logger = LogManager.Instance.GetLogger();
        static string hostname;

        public static void Initialize()
        {
            // The address comes from Settings, which returns null when the registry does not mark
            // a hosting environment, has no SLD address, or holds an address that is not an
            // absolute URI.
            ODataContext newContext = new ODataContext(Settings.GetSldUri(), "2.5");
            newContext.Initialize();

            SingleSignOn sso = new SingleSignOn(newContext);
            sso.LogIn();
            // Published only after LogIn returns. If construction or login throws, context stays
            // null and the next read of Context tries again.
            context = newContext;
        }

        public static ODataContext Context
        {
            get
            {
                // Exceptions from Initialize propagate to whoever read Context, and each method
                // below handles them its own way.
                if (context == null)
                    Initialize();
                return context;
            }
        }

        /// <summary>
        /// Failures are logged and swallowed, so callers get no signal that the SLD was not
        /// updated.
        /// </summary>
        public static void UpdateStatus(int extensionId, InstallationStatus status)
        {
            try
            {
                string statusStr = ExtensionStatus.ToString(status);
                logger.Info("Updating status of extension installation to " + statusStr + " (Extension ID: " + extensionId + ", Server Name:" + HostName + ")");
                Context.Call("UpdateExtensionInstallationStatus")
                    .WithParameter("ExtensionId", extensionId)
                    .WithParameter("ServerName", HostName)
                    .WithParameter("Status", statusStr)
                    .Execute();
            }
            catch (Exception err)
            {
                logger.Error(err.ToString());
            }
        }

        public static string GetStatus(int extensionId)
        {
            ODataObject objectExtensionInstallation = null;
            try
            {
                logger.Info("Getting extension status from SLD (Extension ID: " + extensionId + ")");
                // This call passes the host as HostName, whereas UpdateStatus names the same value
                // ServerName.
                objectExtensionInstallation = Context.Call("GetExtensionStatus")
                    .WithParameter("ExtensionId", extensionId)
                    .WithParameter("HostName", HostName)
                    .Execute();
                logger.Info("Status: " + objectExtensionInstallation.ToString());
            }
            catch (Exception err)
            {
                logger.Error(err.ToString());
                // Rethrows after logging, so callers must handle SLD errors themselves; it is the
                // only method here that does not hide them.
                throw;
            }
            // A failed call is rethrown above, so this line runs only after the call
            // has succeeded.
            return objectExtensionInstallation.ToString();
        }

        /// <summary>
        /// Resolved from DNS on first use and reused for every later call, so a host rename is not
        /// picked up within the same process.
        /// </summary>
        public static string HostName
        {
            get
            {
                if (hostname == null)
                {
                    hostname = Dns.GetHostName();
                }

                return hostname;
            }
        }

        /// <summary>
        /// Get list of deployed extensions
        /// </summary>
        /// <returns>
        /// A list contains information of deployed extensions. 
        /// Will be null if an error occurs during getting the list.
        /// </returns>
        public static List<Evbetix.Models.Extension> GetDeployedExtensions()
        {
            ODataObject objectExtensions = null;
            try
            {
                logger.Info("Getting extension list from SLD");
                objectExtensions = Context.Call("GetDeployedExtensionsList")
                    .WithParameter("HostName", HostName)
                    .Execute();
                logger.Info(objectExtensions.Count() + " extensions retrieved from SLD");
            }
            catch (Exception err)
            {
                logger.Error("Failed to get extension list from SLD");
                logger.Error(err.ToString());
                // Null means the list call itself failed. An empty list means the call succeeded
                // but no entry was kept.
                return null;
            }

            List<Evbetix.Models.Extension> extensions = new List<Models.Extension>();
            for (int i = 0; i < objectExtensions.Count(); ++i)
            {
                try
                {
                    // Each item has its own try block. A missing property or unconvertible value
                    // logs the error and skips only that item, and because Add comes last, no
                    // half-filled Extension is added.
                    string typeStr = objectExtensions.Get(i).GetProperty("Type").ToString();
                    ExtensionType type = ExtensionTypes.Parse(typeStr);

                    // Only traditional, lightweight and multi-version add-ons are kept. XApp,
                    // script, LightweightAddOnXApp and Unknown entries are skipped without
                    // logging.
                    if (type != ExtensionType.LightweightAddOn &&
                        type != ExtensionType.MultipleVersionAddOn &&
                        type != ExtensionType.TraditionalAddOn)
                    {
                        continue;
                    }

                    Evbetix.Models.Extension extension = new Models.Extension();
                    extension.ExtensionType = type;
                    extension.ID = objectExtensions.Get(i).GetProperty("ID").ToInt();
                    extension.Name = objectExtensions.Get(i).GetProperty("Name").ToString();
                    extension.Vendor = objectExtensions.Get(i).GetProperty("Vendor").ToString();
                    extension.Version = objectExtensions.Get(i).GetProperty("Version").ToString();
                    extension.Path = objectExtensions.Get(i).GetProperty("Path").ToString();
                    extensions.Add(extension);
                }
                catch (Exception err)
                {
                    logger.Error(err.ToString());
                }
            }
            return extensions;
        }

        /// <summary>
        /// Check if it's an upgrade failure.
        /// </summary>
        public static bool IsUpgradeFailed(string addOnName)
        {
            try
            {
                logger.Info("Getting extension installation from SLD (Extension Name: " + addOnName + ")");
                ODataObject extensionInstallations = Context.Call("GetExtensionInstallation")
                    .WithParameter("ExtensionName", addOnName)
                    .WithParameter("HostName", HostName)
                    .Execute();
                // If several installations match the name, only the first one returned is
                // examined.
                if (extensionInstallations.Count() > 0)
                {
                    ODataObject extensionInstallation = extensionInstallations.Get(0);
                    logger.Info("Status: " + extensionInstallation.GetProperty("Status").ToString());
                    // An exact, case-sensitive match on the status text; any other value,
                    // including the other failure states, gives false.
                    return extensionInstallation.GetProperty("Status").ToString() == "UpgradeFailed";
                }
                return false;
            }
            catch (Exception err)
            {
                logger.Error(err.ToString());
                // Errors also give false, so a failed lookup cannot be told apart from an upgrade
                // that did not fail.
                return false;
            }
        }

    }
}
