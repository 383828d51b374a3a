/*
 * Defines the XML shapes of the client's add-on registration data, mapped with XmlSerializer
 * attributes. InstalledAddOn is one entry of the local registration file read by
 * ClientAgentService. Its attributes use short names such as "Ver" and "Space", and a nested
 * Common element holds the server-side ID that ties the entry to a deployed extension.
 * InstallingAddOnCollection, rooted at "Install", lists InstallingAddOn entries waiting to be
 * installed. Each property is a plain get/set over a private field, so an absent attribute leaves
 * the type default: null strings, zero numbers, false flags and the default enum value.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Evbetix.Models;
namespace Evbetix.ClientAgent.Model
{
    /// <summary>
    /// ClientAgentService keys these entries by Namespace, Name and Version joined with dots, and
    /// separately by Common.ID, so those four values drive all matching against deployed
    /// extensions.
    /// </summary>
    public class InstalledAddOn
    {
        #region Fields
        /// <summary>
        /// Backing fields keep type defaults until the serializer meets the matching attribute.
        /// </summary>
        private string executableFile;
        private string executableDir;
        private string x64ExecutableFile;
        private string x64ExecutableDir;
        private string installationPackageChecksum;
        private string installationPackageName;
        private string installer;
        private string installerChecksum;
        private string name;
        private string path;
        private bool selfUpgrade;
        private string silentInstall;
        private string silentUninstall;
        private string silentUpgrade;
        private string @namespace;
        private string uid;
        private int uninstallationEstimatedTime;
        private string uninstallationParameters;
        private string uninstaller;
        private string uninstallationPackageChecksum;
        private string uninstallationPackageName;
        private string uninstallerChecksum;
        private int upgradeEstimatedTime;
        private string upgradePackageChecksum;
        private string upgradePackageName;
        private string upgrader;
        private string upgradeCommandLine;
        private string upgraderChecksum;
        private string version;
        private CommonData common;
        private ExtensionType type;
        #endregion

        #region Properties
        /// <summary>
        /// XmlSerializer binds by the attribute name given here, not by the property name. Renaming
        /// the attribute would make existing registration files load with this property left null.
        /// </summary>
        [XmlAttribute(AttributeName = "Exe")]
        public string ExecutableFile
        {
            get
            {
                return executableFile;
            }
            set
            {
                executableFile = value;
            }
        }

        [XmlAttribute(AttributeName = "ExeDir")]
        public string ExecutableDir
        {
            get
            {
                return executableDir;
            }
            set
            {
                executableDir = value;
            }
        }

        /// <summary>
        /// The 64-bit executable and directory are stored separately from Exe and ExeDir; nothing
        /// in this class chooses between them.
        /// </summary>
        [XmlAttribute(AttributeName = "X64Exe")]
        public string X64ExecutableFile
        {
            get
            {
                return x64ExecutableFile;
            }
            set
            {
                x64ExecutableFile = value;
            }
        }

        [XmlAttribute(AttributeName = "X64ExeDir")]
        public string X64ExecutableDir
        {
            get
            {
                return x64ExecutableDir;
            }
            set
            {
                x64ExecutableDir = value;
            }
        }

        /// <summary>
        /// Checksums are kept as plain text; no hashing or comparison happens in this class.
        /// </summary>
        [XmlAttribute(AttributeName = "InstallPkgMD5")]
        public string InstallationPackageChecksum
        {
            get
            {
                return installationPackageChecksum;
            }
            set
            {
                installationPackageChecksum = value;
            }
        }

        [XmlAttribute(AttributeName = "InstallPkgName")]
        public string InstallationPackageName
        {
            get
            {
                return installationPackageName;
            }
            set
            {
                installationPackageName = value;
            }
        }

        [XmlAttribute(AttributeName = "Installer")]
        public string Installer
        {
            get
            {
                return installer;
            }
            set
            {
                installer = value;
            }
        }

        [XmlAttribute(AttributeName = "InstallerMD5")]
        public string InstallerChecksum
        {
            get
            {
                return installerChecksum;
            }
            set
            {
                installerChecksum = value;
            }
        }

        /// <summary>
        /// Name is the second part of the "Namespace.Name" key. InternalRun also matches on this
        /// part alone when a deployed extension has no namespace.
        /// </summary>
        [XmlAttribute(AttributeName = "Name")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        [XmlAttribute(AttributeName = "Path")]
        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                path = value;
            }
        }

        /// <summary>
        /// The attribute text must be an xs:boolean such as "true", "false", "1" or "0". Any other
        /// value makes deserialization throw, and GetInstalledAddOns then returns null for the
        /// whole file.
        /// </summary>
        [XmlAttribute(AttributeName = "SelfUpgrd")]
        public bool SelfUpgrade
        {
            get
            {
                return selfUpgrade;
            }
            set
            {
                selfUpgrade = value;
            }
        }
        [XmlAttribute(AttributeName = "SilentInstall")]
        public string SilentInstall
        {
            get
            {
                return silentInstall;
            }
            set
            {
                silentInstall = value;
            }
        }

        [XmlAttribute(AttributeName = "SilentUnInstall")]
        public string SilentUninstall
        {
            get
            {
                return silentUninstall;
            }
            set
            {
                silentUninstall = value;
            }
        }

        [XmlAttribute(AttributeName = "SilentUpgrade")]
        public string SilentUpgrade
        {
            get
            {
                return silentUpgrade;
            }
            set
            {
                silentUpgrade = value;
            }
        }

        /// <summary>
        /// Stored under "Space". InstallingAddOn uses "NameSpace", and XML names are
        /// case-sensitive, so each file must use the exact spelling of its own type.
        /// </summary>
        [XmlAttribute(AttributeName = "Space")]
        public string Namespace
        {
            get
            {
                return @namespace;
            }
            set
            {
                @namespace = value;
            }
        }
        [XmlAttribute(AttributeName = "UID")]
        public string UID
        {
            get
            {
                return uid;
            }
            set
            {
                uid = value;
            }
        }
        /// <summary>
        /// An integer attribute: non-numeric text fails deserialization of the whole file, just
        /// like a bad boolean.
        /// </summary>
        [XmlAttribute(AttributeName = "UnInstEstTime")]
        public int UninstallationEstimatedTime
        {
            get
            {
                return uninstallationEstimatedTime;
            }
            set
            {
                uninstallationEstimatedTime = value;
            }
        }

        [XmlAttribute(AttributeName = "UnInstParams")]
        public string UninstallationParameters
        {
            get
            {
                return uninstallationParameters;
            }
            set
            {
                uninstallationParameters = value;
            }
        }
        
        /// <summary>
        /// ClientAgentService.Remove uninstalls an entry only when this value is null or empty; an
        /// entry that names an uninstaller is not removed by that method.
        /// </summary>
        [XmlAttribute(AttributeName = "UnInstaler")]
        public string Uninstaller
        {
            get
            {
                return uninstaller;
            }
            set
            {
                uninstaller = value;
            }
        }

        [XmlAttribute(AttributeName = "UnInstallPkgMD5")]
        public string UninstallationPackageChecksum
        {
            get
            {
                return uninstallationPackageChecksum;
            }
            set
            {
                uninstallationPackageChecksum = value;
            }
        }

        [XmlAttribute(AttributeName = "UnInstallPkgName")]
        public string UninstallationPackageName
        {
            get
            {
                return uninstallationPackageName;
            }
            set
            {
                uninstallationPackageName = value;
            }
        }

        [XmlAttribute(AttributeName = "UnInstallerMD5")]
        public string UninstallerChecksum
        {
            get
            {
                return uninstallerChecksum;
            }
            set
            {
                uninstallerChecksum = value;
            }
        }

        [XmlAttribute(AttributeName = "UpgradeEstTime")]
        public int UpgradeEstimatedTime
        {
            get
            {
                return upgradeEstimatedTime;
            }
            set
            {
                upgradeEstimatedTime = value;
            }
        }

        [XmlAttribute(AttributeName = "UpgradePkgMD5")]
        public string UpgradePackageChecksum
        {
            get
            {
                return upgradePackageChecksum;
            }
            set
            {
                upgradePackageChecksum = value;
            }
        }

        [XmlAttribute(AttributeName = "UpgradePkgName")]
        public string UpgradePackageName
        {
            get
            {
                return upgradePackageName;
            }
            set
            {
                upgradePackageName = value;
            }
        }

        [XmlAttribute(AttributeName = "Upgrader")]
        public string Upgrader
        {
            get
            {
                return upgrader;
            }
            set
            {
                upgrader = value;
            }
        }

        [XmlAttribute(AttributeName = "UpgraderCmdLine")]
        public string UpgradeCommandLine
        {
            get
            {
                return upgradeCommandLine;
            }
            set
            {
                upgradeCommandLine = value;
            }
        }

        [XmlAttribute(AttributeName = "UpgraderMD5")]
        public string UpgraderChecksum
        {
            get
            {
                return upgraderChecksum;
            }
            set
            {
                upgraderChecksum = value;
            }
        }

        /// <summary>
        /// Compared with the deployed extension's version as a plain string, so "1.0" and "1.0.0"
        /// count as different and trigger an upgrade or a side-by-side install.
        /// </summary>
        [XmlAttribute(AttributeName = "Ver")]
        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }

        /// <summary>
        /// Serialized as a child element, not an attribute, and null when absent. Without it the
        /// entry cannot be matched by ID and never becomes a removal candidate; Initialize creates
        /// it when a key match is found.
        /// </summary>
        [XmlElement("Common")]
        public CommonData Common
        {
            get
            {
                return common;
            }
            set
            {
                common = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the enum out of the XML. TypeAsString reads and writes the same field,
        /// so setting either property changes the other.
        /// </summary>
        [XmlIgnore]
        public ExtensionType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        
        /// <summary>
        /// The serializer writes the "Type" attribute through this string. Which texts are
        /// accepted, and how they convert, is decided by ExtensionTypes.
        /// </summary>
        [XmlAttribute(AttributeName = "Type")]
        public string TypeAsString
        {
            get
            {
                return ExtensionTypes.ToString(type);
            }
            set
            {
                type = ExtensionTypes.Parse(value);
            }
        }
        #endregion
    }

    /// <summary>
    /// Initialize sets ID from the matching deployed extension; an absent ID attribute deserializes
    /// as 0.
    /// </summary>
    public class CommonData
    { 
        private int id;
        private string name;
        [XmlAttribute(AttributeName = "ID")]
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        [XmlAttribute(AttributeName = "Name")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
    }
	/// <summary>
	/// Root element "Install" of the installing list, separate from the installed registration
	/// file.
	/// </summary>
	[XmlRoot("Install")]
    public class InstallingAddOnCollection
    {
        #region Fields
        /// <summary>
        /// Left null by the constructor until the setter or the serializer supplies a list.
        /// </summary>
        private List<InstallingAddOn> addons;
        private XmlSerializerNamespaces namespaces;
        #endregion
        /// <summary>
        /// Builds a single declaration that binds the empty prefix to no namespace.
        /// </summary>
        public InstallingAddOnCollection()
        {
            // With XmlNamespaceDeclarations below, the serializer uses this declaration in place
            // of its default xsi and xsd declarations on the root.
            namespaces = new XmlSerializerNamespaces(new XmlQualifiedName[] {
                new XmlQualifiedName(string.Empty, string.Empty)
            });
        }
        #region Properties
        /// <summary>
        /// XmlElement on a list writes each item as a repeated &lt;AddOn&gt; element directly under
        /// the root, with no wrapper element.
        /// </summary>
        [XmlElement("AddOn")]
        public List<InstallingAddOn> AddOns
        {
            set { addons = value; }
            get { return addons; }
        }

        /// <summary>
        /// Read-only: the serializer only reads the declarations from it, so they are fixed when
        /// the constructor runs.
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces
        {
            get { return namespaces; }
        }
        #endregion
    }

    
    /// <summary>
    /// Represents an installing add-on
    /// </summary>
    public class InstallingAddOn
    {
        #region Fields
        /// <summary>
        /// As in InstalledAddOn, absent attributes leave these fields at their defaults.
        /// </summary>
        private int id;
        private string executableFile;
        private string name;
        private string path;
        private bool selfUpgrade;
        private string @namespace;
        private string uid;
        private int status;
        private string server;
        #endregion

        #region Properties
        /// <summary>
        /// Written as "AddOnID", an integer, unlike InstalledAddOn, which keeps its ID inside the
        /// Common element.
        /// </summary>
        [XmlAttribute(AttributeName = "AddOnID")]
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// The attribute is named "ExeName" here, while InstalledAddOn uses "Exe" for the same
        /// property name.
        /// </summary>
        [XmlAttribute(AttributeName = "ExeName")]
        public string ExecutableFile
        {
            get
            {
                return executableFile;
            }
            set
            {
                executableFile = value;
            }
        }

        [XmlAttribute(AttributeName = "Name")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// The attribute is named "InstallDir" even though the property is called Path.
        /// </summary>
        [XmlAttribute(AttributeName = "InstallDir")]
        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                path = value;
            }
        }

        /// <summary>
        /// Same xs:boolean rule as InstalledAddOn.SelfUpgrade; other text fails deserialization.
        /// </summary>
        [XmlAttribute(AttributeName = "SelfUpgrade")]
        public bool SelfUpgrade
        {
            get { return selfUpgrade; }
            set { selfUpgrade = value; }
        }

        [XmlAttribute(AttributeName = "NameSpace")]
        public string Namespace
        {
            get
            {
                return @namespace;
            }
            set
            {
                @namespace = value;
            }
        }

        /// <summary>
        /// Server is carried only by installing entries; InstalledAddOn has no matching attribute.
        /// </summary>
        [XmlAttribute(AttributeName = "Server")]
        public string Server
        {
            get
            {
                return server;
            }
            set
            {
                server = value;
            }
        }

        /// <summary>
        /// Stored as a raw integer with no conversion or validation in this class.
        /// </summary>
        [XmlAttribute(AttributeName = "Status")]
        public int Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        
        /// <summary>
        /// UID is kept as text, as it is in InstalledAddOn.
        /// </summary>
        [XmlAttribute(AttributeName = "UID")]
        public string UID
        {
            get
            {
                return uid;
            }
            set
            {
                uid = value;
            }
        }
        #endregion
    }
}
