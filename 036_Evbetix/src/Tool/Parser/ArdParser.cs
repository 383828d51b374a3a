/*
 * Reads an add-on description XML file in one forward pass and turns it into an Extension. Each
 * start tag is matched by its local name, its attributes are copied into a name-to-value map, and
 * a handler stores the values in protected fields that stay on the parser instance. Repository,
 * Deployment and Assignment choose which property list later Property elements join, and
 * Installation and Uninstallation do the same for File elements. The last Property and File read
 * are kept so that ValidValue and Actions elements attach to them. At the end of the document, the
 * collected fields go to the Extension constructor.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using Tool.Model;
using FileInfo = Tool.Model.FileInfo;

namespace Tool.Parser
{
    public class ArdParser
    {
        /// <summary>
        /// Stays OnDemandPremise unless handleAddOnRegData finds exactly one of the OnDemand and
        /// OnPremise flags true.
        /// </summary>
        protected Mode mode = Mode.OnDemandPremise;
        protected string name;
        protected string addonName;
        protected string version;
        protected string vendor;
        protected string partnerNamespace;
        protected string group;
        protected string contactData;
        protected string type;
        protected string schemaVersion;

        protected string addonExecutable;
        protected string addonExecutableSignature;
        protected string addonExecutableDir;

        protected string x64AddonExecutable;
        protected string x64AddonExecutableSignature;
        protected string x64AddonExecutableDir;

        protected string installer;
        protected string installerSignature;
        protected string installerParameters;
        protected string installerParamsFile;
        protected string installerParamsFileSignature;
        protected string upgrader;
        protected string upgraderSignature;
        protected string upgraderParameters;
        protected string upgraderParamsFile;
        protected string upgraderParamsFileSignature;
        protected string uninstaller;
        protected string uninstallerSignature;
        protected string uninstallerParameters;
        protected string uninstallerParamsFile;
        protected string uninstallerParamsFileSignature;
        protected bool silentInstall;
        protected bool silentUpgrade;
        protected bool silentUninstall;
        protected int installEstimatedTime;
        protected int upgradeEstimatedTime;
        protected int uninstallEstimatedTime;
        protected bool autoAssign;
        protected bool visible;
        protected bool selfUpgrade;
        protected bool multiVersion;
        protected bool force;
        /// <summary>
        /// These lists are created once per instance and never cleared, so a second parse on the
        /// same instance adds to the entries left by the first.
        /// </summary>
        protected List<Validity> validities = new List<Validity>();

        protected List<Property> repositoryProperties = new List<Property>();
        protected List<Property> deploymentProperties = new List<Property>();
        protected List<Property> assignmentProperties = new List<Property>();

        protected List<FileInfo> installationFiles = new List<FileInfo>();
        protected List<FileInfo> uninstallationFiles = new List<FileInfo>();

        /// <summary>
        /// ArdParser itself never adds to these two lists.
        /// </summary>
        protected List<FileInfo> x64InstallationFiles = new List<FileInfo>();
        protected List<FileInfo> x64UninstallationFiles = new List<FileInfo>();

        public String SchemaVersion { get { return schemaVersion; } }

        /// <summary>
        /// Only start tags are acted on; end tags, text and whitespace are passed over. A list
        /// chosen by Repository or Installation therefore stays chosen until another such element
        /// appears, even after its end tag. Element names are compared case-sensitively, so an
        /// Addon element is not matched here.
        /// </summary>
        public virtual Extension parse(String ardFilePath)
        {
            using (XmlTextReader reader = new XmlTextReader(ardFilePath))
            {
                // properties and fileInfos start null and stay so until a context element sets
                // them, so a Property or File element must come after one of those elements.
                List<Property> properties = null;
                List<FileInfo> fileInfos = null;
                Property property = null;
                FileInfo fileInfo = null;
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            string localName = reader.LocalName;

                            // Attributes are read for every element, including ones no case
                            // handles. getAttributes returns the reader to the element, so
                            // handlers that read further still start there.
                            Dictionary<string, string> nvMap = getAttributes(reader);

                            switch (localName)
                            {
                                case "AddOnRegData":
                                    handleAddOnRegData(nvMap);
                                    break;
                                case "addon":
                                    handleAddon(nvMap);
                                    break;
                                case "Version":
                                    handleVersion(nvMap);
                                    break;
                                case "Property":
                                    // The returned property is kept so that each following
                                    // ValidValue element adds to it, until the next Property
                                    // replaces it.
                                    property = handleProperty(nvMap, properties);
                                    break;
                                case "ValidValue":
                                    handleValidValue(nvMap, property);
                                    break;
                                case "Repository":
                                    properties = repositoryProperties;
                                    break;
                                case "Deployment":
                                    properties = deploymentProperties;
                                    break;
                                case "Assignment":
                                    properties = assignmentProperties;
                                    break;
                                case "Installation":
                                    fileInfos = installationFiles;
                                    break;
                                case "Uninstallation":
                                    fileInfos = uninstallationFiles;
                                    break;
                                case "File":
                                    fileInfo = handleFile(nvMap, fileInfos);
                                    break;
                                case "Actions":
                                    // handleActions reads through the Actions end tag, so the
                                    // outer loop resumes after it.
                                    handleActions(reader, fileInfo);
                                    break;
                            }
                            break;

                    }
                }

                Extension extension = new Extension
                (
                    name,
                    version,
                    vendor,
                    partnerNamespace,
                    contactData,
                    group,
                    type,
                    schemaVersion,
                    mode,
                    addonExecutable,
                    addonExecutableSignature,
                    installer,
                    installerSignature,
                    installerParameters,
                    installerParamsFile,
                    installerParamsFileSignature,
                    upgrader,
                    upgraderSignature,
                    upgraderParameters,
                    upgraderParamsFile,
                    upgraderParamsFileSignature,
                    uninstaller,
                    uninstallerSignature,
                    uninstallerParameters,
                    uninstallerParamsFile,
                    uninstallerParamsFileSignature,
                    silentInstall,
                    silentUpgrade,
                    silentUninstall,
                    installEstimatedTime,
                    upgradeEstimatedTime,
                    uninstallEstimatedTime,
                    autoAssign,
                    visible,
                    selfUpgrade,
                    multiVersion,
                    validities,
                    repositoryProperties,
                    deploymentProperties,
                    assignmentProperties,
                    installationFiles,
                    uninstallationFiles
                );
                return extension;
            } 
        }

        /// <summary>
        /// Reads type, schema version and the multiple-version flag, then sets mode from the two
        /// flags. OnDemand true with OnPremise not true gives OnDemand; OnPremise true with
        /// OnDemand not true gives OnPremise; both true or neither true leaves mode as it was.
        /// Example: OnDemand="True" with OnPremise missing gives OnDemand, since boolValue ignores
        /// case and treats a missing value as false.
        /// </summary>
        protected virtual void handleAddOnRegData(Dictionary<string, string> nvMap)
        {
            // TryGetValue writes null into the field when the attribute is missing, so an absent
            // attribute clears any earlier value.
            nvMap.TryGetValue("Type", out type);
            nvMap.TryGetValue("SchemaVersion", out schemaVersion);
            multiVersion = boolValue(getValueFromMap(nvMap, "MultipleVersion"));
            string onDemand = getValueFromMap(nvMap, "OnDemand");
            string onPremise = getValueFromMap(nvMap, "OnPremise");
            if (boolValue(onDemand))
            {
                if (!boolValue(onPremise))
                {
                    mode = Mode.OnDemand;
                }
            }
            else
            {
                if (boolValue(onPremise))
                {
                    mode = Mode.OnPremise;
                }
            }
        }

        /// <summary>
        /// Copies the addon element's attributes into the fields. The three silent flags are true
        /// only for exactly "Y", autoAssign and selfUpgrade need text that bool.TryParse accepts as
        /// true, and visible is true unless the attribute reads "false" in any case. A missing
        /// visible attribute therefore gives true.
        /// </summary>
        protected virtual void handleAddon(Dictionary<string, string> nvMap)
        {
            nvMap.TryGetValue("addonname", out name);
            nvMap.TryGetValue("addonver", out version);
            nvMap.TryGetValue("partnername", out vendor);
            nvMap.TryGetValue("partnernmsp", out partnerNamespace);
            nvMap.TryGetValue("addongroup", out group);
            nvMap.TryGetValue("contdata", out contactData);

            nvMap.TryGetValue("addonexe", out addonExecutable);
            nvMap.TryGetValue("addonsig", out addonExecutableSignature);

            nvMap.TryGetValue("instname", out installer);
            nvMap.TryGetValue("instsig", out installerSignature);
            nvMap.TryGetValue("instparams", out installerParameters);
            nvMap.TryGetValue("zipnameinst", out installerParamsFile);
            nvMap.TryGetValue("zipsiginst", out installerParamsFileSignature);

            nvMap.TryGetValue("ugdname", out upgrader);
            nvMap.TryGetValue("ugdsig", out upgraderSignature);
            nvMap.TryGetValue("ugdcmdargs", out upgraderParameters);
            nvMap.TryGetValue("zipnameugd", out upgraderParamsFile);
            nvMap.TryGetValue("zipsigugd", out upgraderParamsFileSignature);

            nvMap.TryGetValue("uninstname", out uninstaller);
            nvMap.TryGetValue("uninstsig", out uninstallerSignature);
            nvMap.TryGetValue("uncmdarg", out uninstallerParameters);
            nvMap.TryGetValue("zipnameuninst", out uninstallerParamsFile);
            nvMap.TryGetValue("zipsiguninst", out uninstallerParamsFileSignature);

            nvMap.TryGetValue("addonname", out name);
            // int.TryParse leaves 0 when the attribute is missing or not a whole number; for
            // example, esttime="5 min" gives 0.
            int.TryParse(getValueFromMap(nvMap, "esttime"), out installEstimatedTime);
            int.TryParse(getValueFromMap(nvMap, "ugdesttime"), out upgradeEstimatedTime);
            int.TryParse(getValueFromMap(nvMap, "unesttime"), out uninstallEstimatedTime);
            silentInstall = "Y".Equals(getValueFromMap(nvMap, "silentinst"));
            silentUpgrade = "Y".Equals(getValueFromMap(nvMap, "silentugd"));
            silentUninstall = "Y".Equals(getValueFromMap(nvMap, "silentuninst"));
            autoAssign = boolValue(getValueFromMap(nvMap, "autoassgn"));
            selfUpgrade = boolValue(getValueFromMap(nvMap, "selfupgrd"));
            visible = !"false".Equals(getValueFromMap(nvMap, "visible"), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Each Version element adds one range in document order, so a file may list several.
        /// </summary>
        protected void handleVersion(Dictionary<string, string> nvMap)
        {
            var from = getValueFromMap(nvMap, "From");
            var to = getValueFromMap(nvMap, "To");
            Validity validity = new Validity(from, to);
            validities.Add(validity);
        }

        /// <summary>
        /// Builds a Property from the Name, Value, Description and Configurable attributes, with
        /// missing ones becoming null or false. It is appended to the list the last context element
        /// chose.
        /// </summary>
        protected Property handleProperty(Dictionary<string, string> nvMap, List<Property> properties)
        {
            string name = getValueFromMap(nvMap, "Name");
            string value = getValueFromMap(nvMap, "Value");
            string description = getValueFromMap(nvMap, "Description");
            bool configurable = boolValue(getValueFromMap(nvMap, "Configurable"));

            Property property = new Property(name, value, description, configurable);
            properties.Add(property);
            return property;
        }

        protected void handleValidValue(Dictionary<string, string> nvMap, Property property)
        {
            var value = getValueFromMap(nvMap, "Value");
            var displayValue = getValueFromMap(nvMap, "DisplayValue");
            // Dictionary.Add throws ArgumentException when the same Value appears twice under one
            // property, and ArgumentNullException when the Value attribute is missing.
            property.ValidValues.Add(value, displayValue);
        }

        /// <summary>
        /// The MD5 attribute becomes the signature, and the new entry joins the list chosen by the
        /// last Installation or Uninstallation element.
        /// </summary>
        protected FileInfo handleFile(Dictionary<string, string> nvMap, List<FileInfo> fileInfos)
        {
            string fileName = getValueFromMap(nvMap, "FileName");
            string signature = getValueFromMap(nvMap, "MD5");
            bool isShared = boolValue(getValueFromMap(nvMap, "IsShared"));
            FileInfo file = new FileInfo(fileName, signature, isShared);

            fileInfos.Add(file);
            return file;
        }

        /// <summary>
        /// Reads forward from the Actions start tag and records the local name of each element
        /// inside, nested ones included, until the Actions end tag. Example:
        /// &lt;Actions&gt;&lt;Copy/&gt;&lt;Register/&gt;&lt;/Actions&gt; gives Copy and Register.
        /// An empty Actions element has no end tag, hence the early return; reading on would take
        /// the elements after it as actions.
        /// </summary>
        protected virtual void handleActions(XmlReader reader, FileInfo fileInfo)
        {
            if (reader.IsEmptyElement)
            {
                return;
            }
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        fileInfo.Actions.Add(reader.LocalName);
                        break;
                    case XmlNodeType.EndElement:
                        if ("Actions".Equals(reader.LocalName))
                        {
                            return;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Keys are the qualified attribute names, so a prefixed attribute is stored with its
        /// prefix. MoveToElement puts the reader back on the element, which IsEmptyElement and the
        /// ReadTo methods used later depend on.
        /// </summary>
        protected Dictionary<string, string> getAttributes(XmlReader reader)
        {
            Dictionary<string, string> nvMap = new Dictionary<string, string>();
            if (reader.HasAttributes)
            {
                for (int i = 0; i < reader.AttributeCount; i++)
                {
                    reader.MoveToAttribute(i);
                    nvMap.Add(reader.Name, reader.Value);
                }
                reader.MoveToElement();
            }
            return nvMap;
        }

        protected int integerValue(String valString)
        {
            int value = 0;
            int.TryParse(valString, out value);
            return value;
        }

        /// <summary>
        /// bool.TryParse accepts "true" or "false" in any case; anything else, including null,
        /// gives false.
        /// </summary>
        protected bool boolValue(String valString)
        {
            bool value = false;
            bool.TryParse(valString, out value);
            return value;
        }

        /// <summary>
        /// Returns null for a missing key, where the indexer would throw KeyNotFoundException.
        /// </summary>
        protected string getValueFromMap(Dictionary<string, string> nvMap, string key)
        {
            if (!nvMap.ContainsKey(key)) return null;
            return nvMap[key];
        }
    }
}
