/*
 * Installs and uninstalls add-on extensions on the client. ExtensionInstallerFactory picks an
 * installer by extension type. ExtensionInstaller.Install reports status through OData and reads
 * the extension's .ard registration file, from a folder or an extracted zip. That read also fills
 * the extension's namespace, executables and Path; Install then calls the subclass's
 * InstallInternal and records the add-on with ExtensionRegistration. The lightweight installer
 * copies the package into an AddOns folder, places shared files in a common folder and registers
 * COM files with regsvr32, while the multiple-version installer only changes the target folder.
 * The uninstaller runs the reverse steps from the installed folder, and the updatingStatus flag
 * decides whether failures become a reported status or are rethrown.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using Ionic.Zip;
using Tool;
using Tool.Model;
using Tool.Parser;
using SAP.JalbeVio.Upgrade;

namespace Evbetix.ClientAgent
{
    /// <summary>
    /// Maps an extension type to its installer. Only the three add-on types have one; XApp,
    /// LightweightAddOnXApp and EVBETIXScript fall to the default branch and throw.
    /// </summary>
    class ExtensionInstallerFactory
    {
        public static ExtensionInstaller Create(ExtensionType type)
        {
            // Passes updatingStatus true, so the installer reports its own statuses and turns
            // failures into InstallationFailed instead of throwing.
            return Create(type, true);
        }

        public static ExtensionInstaller Create(ExtensionType type, bool updatingStatus)
        {
            switch (type)
            {
                case ExtensionType.TraditionalAddOn:
                    return new CompatibleAddOnInstaller(updatingStatus);
                case ExtensionType.LightweightAddOn:
                    return new LightweightAddOnInstaller(updatingStatus);
                case ExtensionType.MultipleVersionAddOn:
                    return new MultipleVersionAddOnInstaller(updatingStatus);
                default:
                    throw new System.Exception();
            }
        }
    }

    /// <summary>
    /// Install fixes the order of status updates, ard parsing, copying and registration. Subclasses
    /// supply only InstallInternal and, in the lightweight case, the target folder.
    /// </summary>
    abstract class ExtensionInstaller
    {       
        public ExtensionInstaller(bool updatingStatus)
        {
            this.updatingStatus = updatingStatus;
        }

        /// <summary>
        /// With updatingStatus false, the parse-failure exception thrown below lands in the catch
        /// of the same try, where it is logged and rethrown. With true, both failure paths set
        /// InstallationFailed and return before Installed is set.
        /// </summary>
        public virtual void Install(Evbetix.Models.Extension extension)
        {
            if (updatingStatus)
            {
                OData.UpdateStatus(extension.ID, InstallationStatus.Installing);
            }

						// Stays null when InstallInternal returns null, as
						// CompatibleAddOnInstaller does, and is then stored as the registered
						// add-on's Path.
						string installPath=null;
            try
            {
                // Parsing must come first because GetExtensionModel sets extension.Namespace and
                // Path, which InstallInternal uses to choose and fill the target folder. For a zip
                // package, Path becomes the extracted temporary folder.
                if (ParseRegisterationFile(extension) == false)
                {
                    if (updatingStatus)
                    {
                        OData.UpdateStatus(extension.ID, InstallationStatus.InstallationFailed);
                        return;
                    }
                    else
                    {
                        throw new Exception("Parsing ard file failed.");
                    }
                }               
                installPath=InstallInternal(extension);
            }
            catch (Exception e)
            {
                logger.Error(e.ToString());
                if (updatingStatus)
                {
                    OData.UpdateStatus(extension.ID, InstallationStatus.InstallationFailed);
                    return;
                }
                else
                {
                    throw;
                }
            }

            // Installed is set before registration. Any failure in CreateAddOn or
            // ExtensionRegistration.Register is swallowed, so the status stays Installed either
            // way.
            if (updatingStatus)
            {
                OData.UpdateStatus(extension.ID, InstallationStatus.Installed);
            }
            try{
	            Evbetix.ClientAgent.Model.InstalledAddOn addon=CreateAddOn(extension);
	            addon.Path=installPath;
	            ExtensionRegistration.Register(addon);
            }catch{
            	
            }
        }

        protected abstract string InstallInternal(Evbetix.Models.Extension extension);

        /// <summary>
        /// Succeeds only when GetExtensionModel returns a model. The caller relies on that call's
        /// side effects on extension.
        /// </summary>
        private bool ParseRegisterationFile(Evbetix.Models.Extension extension)
        {
            if (GetExtensionModel(extension) == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resolves to &lt;dir&gt;\AddOns\&lt;Namespace&gt;\Common, where &lt;dir&gt; is the
        /// directory part of the path from B1Client.GetB1ClientInstalledFullPath_OD. Namespace must
        /// already be filled from the ard file.
        /// </summary>
        protected string GetCommonFolderPath(Evbetix.Models.Extension extension)
        {
            string commonFolderPath = System.IO.Path.GetDirectoryName(B1Client.GetB1ClientInstalledFullPath_OD());

            commonFolderPath = System.IO.Path.Combine(commonFolderPath, "AddOns");
            commonFolderPath = System.IO.Path.Combine(commonFolderPath, extension.Namespace);
            commonFolderPath = System.IO.Path.Combine(commonFolderPath, "Common");

            return commonFolderPath;
        }
        
        protected Extension GetExtensionModel(Evbetix.Models.Extension extension)
        {
            // The model is cached on the installer. After one successful parse, later calls return
            // it without reading any file, whatever extension is passed.
            if (ext == null)
            {
                // GetArdFile sits outside the try, so a missing directory or an unreadable zip
                // throws to the caller instead of returning null.
                string xmlPath = GetArdFile(extension.Path);
                if (xmlPath == null)
                {
                    logger.Error("Ard file does not exist");
                    return null;
                }

                try
                {
                    ArdParser ardParser = new ArdParser();
                    Extension ard = ardParser.parse(xmlPath);

                    // The first parse always runs because it is what reads SchemaVersion. A
                    // version that is empty or 3.0 or above is parsed again with NewArdParser:
                    // "2.0" keeps the first result, while "3.1" or "" uses the new parser.
                    if (ardParser.SchemaVersion == "" || Tool.Version.VersionUtility.compareVersion(ardParser.SchemaVersion, "3.0") >= 0)
                    {
                        ardParser = new NewArdParser();
                        ard = ardParser.parse(xmlPath);
                    }
                    extension.Namespace = ard.PartnerNamespace;
                    extension.ExecutableFile = ard.AddonExecutable;
                    extension.ExecutableDir = ard.AddonExecutableDir;
                    extension.X64ExecutableFile = ard.X64AddonExecutable;
                    extension.X64ExecutableDir = ard.X64AddonExecutableDir;
                    // Path moves to the folder holding the ard file, so from here on a zip package
                    // is treated as its extracted folder.
                    extension.Path = Path.GetDirectoryName(xmlPath);
                    ext = ard;
                }
                catch (Exception e)
                {
                    logger.Error("Failed to parse ard file");
                    logger.Error(e.ToString());
                    return null;
                }
            }
            return ext;
        }

        /// <summary>
        /// An existing file ending in .zip, in any case, is extracted into a new random folder
        /// under the temp path and searched there. Any other path is searched as a directory. Only
        /// the top level is searched for *.ard, the first match from Directory.GetFiles is used,
        /// and null means none was found.
        /// </summary>
        private string GetArdFile(string path)
        {
            string[] ardFiles;
            if (File.Exists(path) && path.EndsWith(".zip", StringComparison.InvariantCultureIgnoreCase))
            {
                string fileFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                using (ZipFile zip = new ZipFile(path))
                {
                    foreach (ZipEntry entry in zip)
                    {
                        // Each entry name is checked before ExtractAll, so an entry that resolves
                        // outside the temp folder throws before anything is extracted. The
                        // combined path itself is not used.
                        CombineWithin(fileFolder, entry.FileName);
                    }
                    zip.ExtractAll(fileFolder);
                }
                ardFiles = System.IO.Directory.GetFiles(fileFolder, "*.ard");
                if (ardFiles.Length <= 0)
                {
                        return null;
                }
            }
            else
            {
                ardFiles = System.IO.Directory.GetFiles(path, "*.ard");
                if (ardFiles.Length <= 0)
                {
                    return null;
                }
            }

            return ardFiles[0];
        }

        /// <summary>
        /// Normalizes both paths and requires the result to start with the folder plus a trailing
        /// separator, then returns the unnormalized combination. For example, folder C:\t with
        /// "..\x.dll" resolves to C:\x.dll, which lacks the prefix C:\t\ and throws. The separator
        /// also keeps C:\tx\a.dll from counting as inside C:\t.
        /// </summary>
        private static string CombineWithin(string folder, string fileName)
        {
            string baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(Path.Combine(folder, fileName));
            if (!full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("File " + fileName + " is outside of " + folder);
            }
            return Path.Combine(folder, fileName);
        }
        
        /// <summary>
        /// The ard-derived values are set only if GetExtensionModel ran first, and Path is set by
        /// the caller.
        /// </summary>
        private Evbetix.ClientAgent.Model.InstalledAddOn CreateAddOn(Evbetix.Models.Extension extension)
        {
            Evbetix.ClientAgent.Model.InstalledAddOn addon = new Evbetix.ClientAgent.Model.InstalledAddOn();
            addon.Common = new Evbetix.ClientAgent.Model.CommonData();
            addon.Common.ID = extension.ID;
            addon.Name = extension.Name;
            addon.Version = extension.Version;
            addon.ExecutableFile = extension.ExecutableFile;
            addon.ExecutableDir = extension.ExecutableDir;
            addon.Namespace = extension.Namespace;
            addon.Type = extension.ExtensionType;
            addon.X64ExecutableFile = extension.X64ExecutableFile;
            addon.X64ExecutableDir = extension.X64ExecutableDir;

            return addon;
        }

        private static ILog logger = LogManager.Instance.GetLogger();

        /// <summary>
        /// Holds the parsed ard model after the first successful GetExtensionModel.
        /// </summary>
        private Extension ext;
        // If update status is false, the status of extension is left remains in the 'InstallationFailed' or throw exception.
        private bool updatingStatus;
    }

    abstract class ExtensionUninstaller
    {
        public ExtensionUninstaller(bool updatingStatus)
        {
            this.updatingStatus = updatingStatus;
        }

        /// <summary>
        /// UninstallInternal and ExtensionRegistration.Remove share the try, so a throw from either
        /// one reports UninstallationFailed, or rethrows when not updating status, and skips
        /// Uninstalled. Nothing is logged here.
        /// </summary>
        public virtual void Uninstall(Evbetix.ClientAgent.Model.InstalledAddOn addon)
        {
            if (updatingStatus)
            {
                OData.UpdateStatus(addon.Common.ID, InstallationStatus.Uninstalling);
            }

            try
            {
                UninstallInternal(addon);
                ExtensionRegistration.Remove(addon.Common.ID);

                if (updatingStatus)
                {
                    OData.UpdateStatus(addon.Common.ID, InstallationStatus.Uninstalled);
                }
            }
            catch
            {
                if (updatingStatus)
                {
                    OData.UpdateStatus(addon.Common.ID, InstallationStatus.UninstallationFailed);
                }
                else
                {
                    throw;
                }
            }
        }

        protected abstract void UninstallInternal(Evbetix.ClientAgent.Model.InstalledAddOn addon);

        // If update status is false, the status of extension is left remains in the 'UninstallationFailed' or throw exception.
        private bool updatingStatus;
    }

    class CompatibleAddOnInstaller : ExtensionInstaller
    {
        public CompatibleAddOnInstaller() : this(true)
        {
        }

        public CompatibleAddOnInstaller(bool updatingStatus) : base(updatingStatus)
        {
        }

        /// <summary>
        /// Copies nothing and returns null. Install still parses the ard file, sets statuses and
        /// registers the add-on with a null Path.
        /// </summary>
        protected override  string InstallInternal(Evbetix.Models.Extension extension)
        {
        	return null;
        }

    }

    class LightweightAddOnInstaller : ExtensionInstaller
    {
        public LightweightAddOnInstaller() : this(true)
        {
        }

        public LightweightAddOnInstaller(bool updatingStatus) : base(updatingStatus)
        {
        }

        /// <summary>
        /// The target is &lt;dir&gt;\AddOns\&lt;Namespace&gt;\&lt;Name&gt;, so every version of an
        /// add-on maps to one folder. The method is virtual so the multiple-version installer can
        /// add the version to the name.
        /// </summary>
        protected virtual string GetAddOnInstallationPath(Evbetix.Models.Extension extension)
        {
            string dest = Path.GetDirectoryName(B1Client.GetB1ClientInstalledFullPath_OD());
            dest = Path.Combine(dest, "AddOns");
            dest = Path.Combine(dest, extension.Namespace);
            dest = Path.Combine(dest, extension.Name);
            return dest;
        }

        protected override string InstallInternal(Evbetix.Models.Extension extension)
        {
            string installationPath = GetAddOnInstallationPath(extension);
            // extension.Path here is the folder set by GetExtensionModel, which is the extracted
            // folder for a zip package.
            DirectoryUtils.CopyFolder(extension.Path, installationPath);

            string commonPath = GetCommonFolderPath(extension);
            try
            {
                // Failures are logged here and rethrown so that Install's own catch decides
                // between reporting a status and throwing.
                RegisterFiles(extension, installationPath, commonPath);
            }
            catch (Exception e)
            {
                logger.Error("Registering files failed");
                logger.Error(e.ToString());
                throw;
            }
            return installationPath;
        }

        private void RegisterFiles(Evbetix.Models.Extension extension, string installationPath, string commonFolderPath)
        {
            // Both paths go through CombineWithin, so a listed file name that resolves outside the
            // install or common folder throws.
            foreach (Tool.Model.FileInfo fileinfo in GetExtensionModel(extension).InstallationFiles)
            {                
                string installedFile = CombineWithin(installationPath, fileinfo.FileName);
                string commonFile = CombineWithin(commonFolderPath, fileinfo.FileName);
                // A shared file with no actions is copied to the common folder with no version
                // check. A non-shared file with no actions gets no handling at all.
                if (fileinfo.IsShared && fileinfo.Actions.Count <= 0)
                {
                    DirectoryUtils.CopyFile(installedFile, commonFolderPath);
                }
                else
                {
                    foreach (string action in fileinfo.Actions)
                    {
                        bool keep = fileinfo.IsShared;

                        if (fileinfo.IsShared && File.Exists(commonFile))
                        {
                            FileVersionInfo commonFileVi = FileVersionInfo.GetVersionInfo(commonFile);
                            string commonFileVersion = commonFileVi.FileVersion;
                            FileVersionInfo installationFileVi = FileVersionInfo.GetVersionInfo(installedFile);
                            string installationFileVersion = installationFileVi.FileVersion;
                            if (compareVersion(installationFileVersion, commonFileVersion) <= 0)
                            {
                                keep = false;
                            }
                        }

                        if (keep)
                        {
                            DirectoryUtils.CopyFile(installedFile, commonFolderPath);
                        }

                        // Shared files are registered from the common folder whether or not this
                        // install replaced them, and other files from the install folder. Actions
                        // other than Register32bit and Register64bit are ignored.
                        string filepath = fileinfo.IsShared ? commonFile : installedFile;
                        if (string.Equals(action, "Register32bit", StringComparison.InvariantCultureIgnoreCase))
                        {
                            RegisterCom(filepath, false);
                        }
                        else if (string.Equals(action, "Register64bit", StringComparison.InvariantCultureIgnoreCase))
                        {
                            RegisterCom(filepath, true);
                        }
                    }
                }
            }
        }
       
        /// <summary>
        /// Compare version by # section
        /// </summary>
        /// <param name="v1">First version to compare</param>
        /// <param name="v2">Second version to compare</param>
        /// <returns>
        ///      -1, Version 1 is older than Version 2
        ///       1, Version 1 is newer than Version 2
        ///       0, Version 1 and Version 2 are equal.
        /// </returns>
        private int compareVersion(string v1, string v2)
        {
            if (v1 == null && v2 != null)
                return -1;

            if (v1 != null && v2 == null)
                return 1;

            if (v1 == null && v2 == null)
                throw new System.ArgumentException("Two compared versions cannot be both null");

            if (v1.Length == 0 && v2.Length == 0)
                return 0;

            if (v1.Length > 0 && v2.Length == 0)
                return 1;

            if (v1.Length == 0 && v2.Length > 0)
                return -1;

            char[] separator = { '.' };
            string[] v1_vector = v1.Split(separator);
            string[] v2_vector = v2.Split(separator);

            int len1 = v1_vector.Length;
            int len2 = v2_vector.Length;

            // The loop has no condition. It ends only with a return, once both vectors are used up
            // or a segment differs, or with an exception.
            for (int i = 0; ; i++)
            {
                if ((i < len1) && (i < len2))
                {
                    int left = System.Convert.ToInt32(v1_vector[i]);
                    int right = System.Convert.ToInt32(v2_vector[i]);

                    if (left == right)
                        continue;

                    if (left > right)
                        return 1;
                    else
                        return -1;
                }
                else
                {
                    if (i >= len1 && i >= len2)
                        return 0;

                    if (i >= len1)
                    {
                        int right = System.Convert.ToInt32(v2_vector[i]);
                        if (right == 0)
                            continue;
                        else
                            return -1;
                    }

                    if (i >= len2)
                    {
                        int left = System.Convert.ToInt32(v1_vector[i]);
                        if (left == 0)
                            continue;
                        else
                            return 1;
                    }
                }
            }
        }

        private static string CombineWithin(string folder, string fileName)
        {
            string baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(Path.Combine(folder, fileName));
            if (!full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("File " + fileName + " is outside of " + folder);
            }
            return Path.Combine(folder, fileName);
        }

        /// <summary>
        /// Uses the SysWOW64 copy of regsvr32 for a 32-bit registration on a 64-bit OS and the
        /// system32 copy otherwise. It runs silently (/s) and waits for exit. A nonzero exit code
        /// throws, which travels up through InstallInternal and fails the install.
        /// </summary>
        public static void RegisterCom(string filePath, bool is64Bit)
        {
            logger.Info("Registering " + filePath);
            string windows = System.Environment.GetEnvironmentVariable("WINDIR");
		
		string sysWow;
            if (!is64Bit && Settings.Is64BitOperatingSystem()/*Register32bit on a 64 bit OS*/)
            {
                sysWow = "SysWOW64";
            }
            else
            {
                sysWow = "system32";
            }

            string fullPath = System.IO.Path.Combine(windows, sysWow);
            fullPath = System.IO.Path.Combine(fullPath, "regsvr32.exe");

            ProcessStartInfo processInfo = new ProcessStartInfo(fullPath, "/s \"" + filePath + "\"");
            processInfo.UseShellExecute = false;
            using (Process process = new Process())
            {
                process.StartInfo = processInfo;
                process.Start();
                process.WaitForExit();

                if (process.ExitCode == 0)
                {
                    logger.Info("Register COM successfully.");
                }
                else
                {
                    logger.Warn("Register COM failed.");
                    throw new Exception("Failed to register COM, exit code " + process.ExitCode);
                }
            }
        }

        /// <summary>
        /// A static field of this class, separate from the base class's private logger, though both
        /// come from the shared LogManager.
        /// </summary>
        private static ILog logger = LogManager.Instance.GetLogger();
    }

    class LightweightUninstaller : Evbetix.ClientAgent.ExtensionUninstaller
    {
        public LightweightUninstaller() : this(true)
        {
        }

        public LightweightUninstaller(bool updatingStatus) : base(updatingStatus)
        {
        }

        /// <summary>
        /// Unregistration uses the ard file found in the installed folder, with file names resolved
        /// against that folder rather than the common folder. If no ard file is found,
        /// unregistering is skipped but the folder is still deleted.
        /// </summary>
        protected override void UninstallInternal(Evbetix.ClientAgent.Model.InstalledAddOn addon)
        {
            Tool.Model.Extension ard = Parse(addon.Path);
            if (ard != null)
            {
                foreach (Tool.Model.FileInfo fileinfo in ard.UninstallationFiles)
                {                   
                    string path = CombineWithin(addon.Path, fileinfo.FileName);

                    foreach (string action in fileinfo.Actions)
                    {
                        if (string.Equals(action, "Unregister32bit", StringComparison.InvariantCultureIgnoreCase))
                        {
                            UnregisterCom(path, false);
                        }
                        else if (string.Equals(action, "Unregister64bit", StringComparison.InvariantCultureIgnoreCase))
                        {
                            UnregisterCom(path, true);
                        }
                    }
                }
            }

            // Runs even when unregistering failed, since UnregisterCom only logs the exit code.
            DirectoryUtils.DeleteDirectoryTransacted(addon.Path);
        }

        /// <summary>
        /// Picks regsvr32 the same way as RegisterCom and adds /u. A nonzero exit is logged as
        /// failed but not thrown.
        /// </summary>
        public static void UnregisterCom(string fileName, bool is64Bit)
        {
            string windows = System.Environment.GetEnvironmentVariable("WINDIR");
            string sysWow = (!is64Bit && Evbetix.ClientAgent.Settings.Is64BitOperatingSystem()) ? "SysWOW64" : "system32";
            sysWow = System.IO.Path.Combine(windows, sysWow);
            string fullPath = System.IO.Path.Combine(sysWow, "regsvr32.exe");

            ProcessStartInfo processInfo = new ProcessStartInfo(fullPath, "/s /u \"" + fileName + "\"");
            processInfo.UseShellExecute = false;
            using (Process process = new Process())
            {
                process.StartInfo = processInfo;

                logger.Info("Unregistering \"" + fileName + "\"" + (is64Bit ? " (64 bit)" : " (32 bit)"));
                process.Start();
                process.WaitForExit();
                logger.Info("Unregistering " + ((process.ExitCode == 0) ? "succeeded" : "failed"));
            }
        }

        private static string CombineWithin(string folder, string fileName)
        {
            string baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(Path.Combine(folder, fileName));
            if (!full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("File " + fileName + " is outside of " + folder);
            }
            return Path.Combine(folder, fileName);
        }

        /// <summary>
        /// Returns null when the folder or any *.ard file is missing. There is no try here, so a
        /// parse error throws into Uninstall. The schema-version rule matches GetExtensionModel.
        /// </summary>
        private Extension Parse(string addOnPath)
        {
            if (Directory.Exists(addOnPath))
            {
                string[] ardFiles = Directory.GetFiles(addOnPath, "*.ard");
                if (ardFiles.Length > 0)
                {
                    string xmlPath = ardFiles[0];
                    ArdParser ardParser = new ArdParser();
                    Extension ard = ardParser.parse(xmlPath);
                    if (ardParser.SchemaVersion == "" || Tool.Version.VersionUtility.compareVersion(ardParser.SchemaVersion, "3.0") >= 0)
                    {
                        ardParser = new NewArdParser();
                        ard = ardParser.parse(xmlPath);
                    }

                    return ard;
                }
            }
            return null;
        }

        private static ILog logger = LogManager.Instance.GetLogger();
    }

    class MultipleVersionAddOnInstaller : LightweightAddOnInstaller
    {
        public MultipleVersionAddOnInstaller() : this(true)
        {
        }

        public MultipleVersionAddOnInstaller(bool updatingStatus) : base(updatingStatus)
        {
        }

        /// <summary>
        /// Appends "_" and the version to the folder name: Name Foo with Version 1.2 gives
        /// ...\AddOns\&lt;Namespace&gt;\Foo_1.2. Different versions therefore get separate folders,
        /// and everything else is inherited.
        /// </summary>
        protected override string GetAddOnInstallationPath(Evbetix.Models.Extension extension)
        {
            string dest = Path.GetDirectoryName(B1Client.GetB1ClientInstalledFullPath_OD());
            dest = Path.Combine(dest, "AddOns");
            dest = Path.Combine(dest, extension.Namespace);
            dest = Path.Combine(dest, extension.Name + "_" + extension.Version);
            return dest;
        }
    }
}
