/*
 * Holds one extension's descriptive metadata, per-phase installer, upgrader and uninstaller
 * settings, flags, estimated times and attached lists. Every scalar is set once through a
 * constructor and exposed only by a getter, while the six list properties also have setters. The
 * shorter constructor leaves addonName and all executable-directory and x64 executable fields
 * null. The longer constructor takes the installer parameter arguments before the installer path,
 * so positional arguments must follow each constructor's own order. Lists are stored by reference,
 * not copied, so changes made through the caller's list show up here.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Tool.Model
{
    /// <summary>
    /// There is no parameterless constructor, so an instance can only be built through one of the
    /// two full constructors. Neither one validates, trims or defaults any argument, so null or
    /// empty strings pass through unchanged.
    /// </summary>
    public class Extension
    {
        /// <summary>
        /// Identity and descriptive strings. Both constructors assign every one of these except
        /// addonName.
        /// </summary>
        private string name;
        /// <summary>
        /// Set only by the longer constructor. An instance built with the shorter one returns null
        /// from AddonName.
        /// </summary>
        private string addonName;
        private string version;
        private string vendor;
        private string partnerNamespace;
        private string group;
        private string contactData;
        /// <summary>
        /// Kept as the raw string passed in; nothing here parses it or checks it against a fixed
        /// set of kinds.
        /// </summary>
        private string type;
        /// <summary>
        /// Both constructors require a Mode argument, so this always holds the value the caller
        /// passed.
        /// </summary>
        private Mode mode;

        /// <summary>
        /// Stored as text, with no format check.
        /// </summary>
        private string schemaVersion;

        /// <summary>
        /// The shorter constructor sets only addonExecutable and its signature. addonExecutableDir
        /// and the three x64 fields are written only by the longer constructor and otherwise stay
        /// null.
        /// </summary>
        private string addonExecutable;
        private string addonExecutableSignature;
        private string addonExecutableDir;
        private string x64AddonExecutable;
        private string x64AddonExecutableSignature;
        private string x64AddonExecutableDir;

        /// <summary>
        /// Each of the three phases (install, upgrade, uninstall) carries the same five strings:
        /// the program, its signature, parameters, a parameters file and that file's signature.
        /// Each is copied exactly as given.
        /// </summary>
        private string installer;
        private string installerSignature;
        private string installerParameters;
        private string installerParamsFile;
        private string installerParamsFileSignature;

        private string upgrader;
        private string upgraderSignature;
        private string upgraderParameters;
        private string upgraderParamsFile;
        private string upgraderParamsFileSignature;

        private string uninstaller;
        private string uninstallerSignature;
        private string uninstallerParameters;
        private string uninstallerParamsFile;
        private string uninstallerParamsFileSignature;

        /// <summary>
        /// Per-phase flags. Both constructors take all three in install, upgrade, uninstall order.
        /// </summary>
        private bool silentInstall;
        private bool silentUpgrade;
        private bool silentUninstall;

        /// <summary>
        /// Plain ints with no range check: zero or negative values are stored as passed, and no
        /// unit is fixed in this code.
        /// </summary>
        private int installEstimatedTime;
        private int upgradeEstimatedTime;
        private int uninstallEstimatedTime;

        /// <summary>
        /// Both constructors take autoAssign, visible, selfUpgrade and multiVersion in this order,
        /// right after the three estimated times.
        /// </summary>
        private bool autoAssign;
        private bool visible;

        /// <summary>
        /// Only stored and returned; nothing in this class acts on these flags.
        /// </summary>
        private bool selfUpgrade;
        private bool multiVersion;

        /// <summary>
        /// The list fields hold the caller's own list objects. Null is accepted and returned as it
        /// is, and the setters below can replace them later.
        /// </summary>
        private List<Validity> validities;
        private List<Property> repositoryProperties;
        private List<Property> deploymentProperties;
        private List<Property> assignmentProperties;

        private List<FileInfo> installationFiles;
        private List<FileInfo> uninstallationFiles;
                
        /// <summary>
        /// Read-only, like every scalar property here. Changing a scalar value means building a new
        /// Extension.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        public string AddonName
        {
            get { return addonName; }
        }

        public string Version
        {
            get { return version; }
        }

        public string Vendor
        {
            get { return vendor; }
        }

        public string PartnerNamespace
        {
            get { return partnerNamespace; }
        }

        public string Group
        {
            get { return group; }
        }

        public string ContactData
        {
            get { return contactData; }
        }

        public string Type
        {
            get { return type; }
        }

        public Mode Mode
        {
            get { return mode; }
        }

        public string SchemaVersion
        {
            get { return schemaVersion; }
        }

        public string AddonExecutable
        {
            get { return addonExecutable; }
        }

        public string AddonExecutableSignature
        {
            get { return addonExecutableSignature; }
        }

        /// <summary>
        /// AddonExecutableDir and the X64 properties return null for instances built by the shorter
        /// constructor.
        /// </summary>
        public string AddonExecutableDir
        {
            get { return addonExecutableDir; }
        }

        public string X64AddonExecutable
        {
            get { return x64AddonExecutable; }
        }

        public string X64AddonExecutableSignature
        {
            get { return x64AddonExecutableSignature; }
        }

        public string X64AddonExecutableDir
        {
            get { return x64AddonExecutableDir; }
        }

        public string Installer
        {
            get { return installer; }
        }

        public string InstallerSignature
        {
            get { return installerSignature; }
        }

        public string InstallerParameters
        {
            get { return installerParameters; }
        }

        public string InstallerParamsFile
        {
            get { return installerParamsFile; }
        }

        public string InstallerParamsFileSignature
        {
            get { return installerParamsFileSignature; }
        }

        public string Upgrader
        {
            get { return upgrader; }
        }

        public string UpgraderSignature
        {
            get { return upgraderSignature; }
        }

        public string UpgraderParameters
        {
            get { return upgraderParameters; }
        }

        public string UpgraderParamsFile
        {
            get { return upgraderParamsFile; }
        }

        public string UpgraderParamsFileSignature
        {
            get { return upgraderParamsFileSignature; }
        }

        public string Uninstaller
        {
            get { return uninstaller; }
        }

        public string UninstallerSignature
        {
            get { return uninstallerSignature; }
        }

        public string UninstallerParameters
        {
            get { return uninstallerParameters; }
        }

        public string UninstallerParamsFile
        {
            get { return uninstallerParamsFile; }
        }

        public string UninstallerParamsFileSignature
        {
            get { return uninstallerParamsFileSignature; }
        }

        public bool SilentInstall
        {
            get { return silentInstall; }
        }

        public bool SilentUpgrade
        {
            get { return silentUpgrade; }
        }

        public bool SilentUninstall
        {
            get { return silentUninstall; }
        }

        public int InstallEstimatedTime
        {
            get { return installEstimatedTime; }
        }

        public int UpgradeEstimatedTime
        {
            get { return upgradeEstimatedTime; }
        }

        public int UninstallEstimatedTime
        {
            get { return uninstallEstimatedTime; }
        }

        public bool AutoAssign
        {
            get { return autoAssign; }
        }

        public bool Visible
        {
            get { return visible; }
        }

        public bool SelfUpgrade
        {
            get { return selfUpgrade; }
        }

        public bool MultiVersion
        {
            get { return multiVersion; }
        }

        /// <summary>
        /// The list properties are the only settable members. Assigning replaces the reference
        /// without copying, and null is allowed.
        /// </summary>
        public List<Validity> Validities
        {
            get { return validities; }
            set { validities = value; }
        }

        public List<Property> RepositoryProperties
        {
            get { return repositoryProperties; }
            set { repositoryProperties = value; }
        }

        public List<Property> DeploymentProperties
        {
            get { return deploymentProperties; }
            set { deploymentProperties = value; }
        }

        public List<Property> AssignmentProperties
        {
            get { return assignmentProperties; }
            set { assignmentProperties = value; }
        }

        /// <summary>
        /// Getters return the stored list itself, so callers can add or remove items in place
        /// without using the setter.
        /// </summary>
        public List<FileInfo> InstallationFiles
        {
            get { return installationFiles; }
            set { installationFiles = value; }
        }

        public List<FileInfo> UninstallationFiles
        {
            get { return uninstallationFiles; }
            set { uninstallationFiles = value; }
        }

        /// <summary>
        /// Shorter constructor: it has no addonName, addonExecutableDir or x64 parameters, and it
        /// takes installer and installerSignature before installerParameters.
        /// </summary>
        public Extension(string name, string version, string vendor, string partnerNamespace, string contactData, 
                         string group, string type, string schemaVersion, Mode mode,
                         string addonExecutable, string addonExecutableSignature,
                         string installer, string installerSignature, string installerParameters, string installerParamsFile, string installerParamsFileSignature, 
                         string upgrader, string upgraderSignature, string upgraderParameters, string upgraderParamsFile, string upgraderParamsFileSignature, 
                         string uninstaller, string uninstallerSignature, string uninstallerParameters, string uninstallerParamsFile, string uninstallerParamsFileSignature, 
                         bool silentInstall, bool silentUpgrade, bool silentUninstall,
                         int installEstimatedTime, int upgradeEstimatedTime, int uninstallEstimatedTime,
                         bool autoAssign, bool visible, bool selfUpgrade, bool multiVersion,
                         List<Validity> validities, 
                         List<Property> repositoryProperties, List<Property> deploymentProperties, List<Property> assignmentProperties,
                         List<FileInfo> installationFiles, List<FileInfo> uninstallationFiles)
        {
            // Each parameter is copied into the field of the same name, with no validation or
            // conversion.
            this.name = name;
            this.version = version;
            this.vendor = vendor;
            this.partnerNamespace = partnerNamespace;
            this.contactData = contactData;
            this.group = group;
            this.type = type;
            this.schemaVersion = schemaVersion;
            this.mode = mode;

            this.addonExecutable = addonExecutable;
            this.addonExecutableSignature = addonExecutableSignature;

            this.installer = installer;
            this.installerSignature = installerSignature;
            this.installerParameters = installerParameters;
            this.installerParamsFile = installerParamsFile;
            this.installerParamsFileSignature = installerParamsFileSignature;

            this.upgrader = upgrader;
            this.upgraderSignature = upgraderSignature;
            this.upgraderParameters = upgraderParameters;
            this.upgraderParamsFile = upgraderParamsFile;
            this.upgraderParamsFileSignature = upgraderParamsFileSignature;

            this.uninstaller = uninstaller;
            this.uninstallerSignature = uninstallerSignature;
            this.uninstallerParameters = uninstallerParameters;
            this.uninstallerParamsFile = uninstallerParamsFile;
            this.uninstallerParamsFileSignature = uninstallerParamsFileSignature;

            this.silentInstall = silentInstall;
            this.silentUpgrade = silentUpgrade;
            this.silentUninstall = silentUninstall;

            this.installEstimatedTime = installEstimatedTime;
            this.upgradeEstimatedTime = upgradeEstimatedTime;
            this.uninstallEstimatedTime = uninstallEstimatedTime;

            this.autoAssign = autoAssign;
            this.visible = visible;
            this.selfUpgrade = selfUpgrade;
            this.multiVersion = multiVersion;

            // Stored by reference. A caller that keeps its list and later clears it also clears
            // this instance's data.
            this.validities = validities;

            this.repositoryProperties = repositoryProperties;
            this.deploymentProperties = deploymentProperties;
            this.assignmentProperties = assignmentProperties;

            this.installationFiles = installationFiles;
            this.uninstallationFiles = uninstallationFiles;
        }

        /// <summary>
        /// Longer constructor: it adds addonName after name, plus the directory and x64 executable
        /// fields. It takes installerParameters, installerParamsFile and
        /// installerParamsFileSignature before installer and installerSignature, the reverse of the
        /// shorter constructor. All of these are strings, so a positional call that follows the
        /// wrong order compiles and silently stores a path in a parameter field.
        /// </summary>
        public Extension(string name, string addonName, string version, string vendor, string partnerNamespace, string contactData,
                         string group, string type, string schemaVersion, Mode mode,
                         string addonExecutable, string addonExecutableSignature, string addonExecutableDir,
                         string x64AddonExecutable, string x64AddonExecutableSignature, string x64AddonExecutableDir,
                         string installerParameters, string installerParamsFile, string installerParamsFileSignature,
                         string installer, string installerSignature, 
                         string upgrader, string upgraderSignature, string upgraderParameters, string upgraderParamsFile, string upgraderParamsFileSignature,
                         string uninstaller, string uninstallerSignature, string uninstallerParameters, string uninstallerParamsFile, string uninstallerParamsFileSignature,
                         bool silentInstall, bool silentUpgrade, bool silentUninstall,
                         int installEstimatedTime, int upgradeEstimatedTime, int uninstallEstimatedTime,
                         bool autoAssign, bool visible, bool selfUpgrade, bool multiVersion,
                         List<Validity> validities,
                         List<Property> repositoryProperties, List<Property> deploymentProperties, List<Property> assignmentProperties,
                         List<FileInfo> installationFiles, List<FileInfo> uninstallationFiles)
        {
            this.name = name;
            this.addonName = addonName;
            this.version = version;
            this.vendor = vendor;
            this.partnerNamespace = partnerNamespace;
            this.contactData = contactData;
            this.group = group;
            this.type = type;
            this.schemaVersion = schemaVersion;
            this.mode = mode;

            this.addonExecutable = addonExecutable;
            this.addonExecutableSignature = addonExecutableSignature;
            // Only this constructor fills the directory and x64 executable fields.
            this.addonExecutableDir = addonExecutableDir;
            this.x64AddonExecutable = x64AddonExecutable;
            this.x64AddonExecutableSignature = x64AddonExecutableSignature;
            this.x64AddonExecutableDir = x64AddonExecutableDir;

            // Although the parameters arrive in a different order here, each still lands in its
            // same-named field. Calls with named arguments therefore fill the installer fields
            // identically through either constructor.
            this.installer = installer;
            this.installerSignature = installerSignature;
            this.installerParameters = installerParameters;
            this.installerParamsFile = installerParamsFile;
            this.installerParamsFileSignature = installerParamsFileSignature;

            this.upgrader = upgrader;
            this.upgraderSignature = upgraderSignature;
            this.upgraderParameters = upgraderParameters;
            this.upgraderParamsFile = upgraderParamsFile;
            this.upgraderParamsFileSignature = upgraderParamsFileSignature;

            this.uninstaller = uninstaller;
            this.uninstallerSignature = uninstallerSignature;
            this.uninstallerParameters = uninstallerParameters;
            this.uninstallerParamsFile = uninstallerParamsFile;
            this.uninstallerParamsFileSignature = uninstallerParamsFileSignature;

            this.silentInstall = silentInstall;
            this.silentUpgrade = silentUpgrade;
            this.silentUninstall = silentUninstall;

            this.installEstimatedTime = installEstimatedTime;
            this.upgradeEstimatedTime = upgradeEstimatedTime;
            this.uninstallEstimatedTime = uninstallEstimatedTime;

            this.autoAssign = autoAssign;
            this.visible = visible;
            this.selfUpgrade = selfUpgrade;
            this.multiVersion = multiVersion;

            this.validities = validities;

            this.repositoryProperties = repositoryProperties;
            this.deploymentProperties = deploymentProperties;
            this.assignmentProperties = assignmentProperties;

            this.installationFiles = installationFiles;
            this.uninstallationFiles = uninstallationFiles;
        }
    }
}
