using System;
using Evbetix.Models;
using System.IO;
using Microsoft.Win32;
namespace Evbetix.ClientAgent
{
    /// <summary>
    /// Install multiple version add-on
    /// </summary>
    internal class MultipleVersionAddOnInstaller : LightweightAddOnInstaller
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleVersionAddOnInstaller"/> class.
        /// </summary>
        public MultipleVersionAddOnInstaller()
            : this(true)
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleVersionAddOnInstaller"/> class.
        /// </summary>
        /// <param name="updatingStatus">Determines whether the installer to update the 
        /// installation status for the add-on.</param>
        public MultipleVersionAddOnInstaller(bool updatingStatus)
            : base(updatingStatus)
        {
        }

        /// <summary>
        /// Returns the installations path of the add-on.
        /// </summary>
        /// <param name="extension">The extension instance.</param>
        /// <returns>The installation path of the add-on.</returns>
        protected override string GetAddOnInstallationPath(Extension extension)
        {
            // Every version gets its own folder under AddOns\<Namespace>\<Name>\<Version>, so
            // several versions can sit side by side. For example, "Acme", "Tool" and "2.1" give
            // ...\AddOns\Acme\Tool\2.1.
            string assemblyPath = System.IO.Path.GetDirectoryName(B1Client.GetB1ClientInstalledFullPath_OD());
            string path = System.IO.Path.Combine(assemblyPath, "AddOns");
            path = System.IO.Path.Combine(path, extension.Namespace);
            path = System.IO.Path.Combine(path, extension.Name);
            path = System.IO.Path.Combine(path, extension.Version);
            return path;
        }
        #endregion
    }
}
