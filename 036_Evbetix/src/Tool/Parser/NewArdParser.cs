/*
 * Parses the newer add-on description layout, where registration data and addon settings use other
 * attribute names and executables and file lists are grouped under x86 and x64 elements. The main
 * loop handles only start tags, as in ArdParser, but has no File or Actions case. Instead, the x86
 * and x64 handlers move the shared reader into their subtrees, copy each Installation or
 * Uninstallation body out as a string, and read its Files with separate readers. AddOnRegData must
 * come before Addon, since handleAddon keeps the name from AddOnRegData unless Addon has its own.
 * The result uses the Extension constructor that also takes the addon name and executable
 * directories.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using Tool.Model;
using FileInfo = Tool.Model.FileInfo;

namespace Tool.Parser
{
    public class NewArdParser : ArdParser
    {
        /// <summary>
        /// Property, ValidValue and the context elements behave as in the base parse, including the
        /// need for a context element before any Property.
        /// </summary>
        public override Extension parse(String ardFilePath)
        {
            using (XmlTextReader reader = new XmlTextReader(ardFilePath))
            {
                List<Property> properties = null;
                Property property = null;
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            string localName = reader.LocalName;

                            Dictionary<string, string> nvMap = getAttributes(reader);

                            switch (localName)
                            {
                                case "AddOnRegData":
                                    handleAddOnRegData(nvMap);
                                    break;
                                case "Addon":
                                    handleAddon(nvMap);
                                    break;
                                case "x86":
                                    // handleX86 consumes the x86 subtree through the main reader,
                                    // so the loop resumes wherever that method leaves it.
                                    handleX86(reader, nvMap);
                                    break;
                                case "x64":
                                    handleX64(reader, nvMap);
                                    break;
                                case "Version":
                                    handleVersion(nvMap);
                                    break;
                                case "Property":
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
                            }
                            break;

                    }
                }

                // addonName and the x86 and x64 executable fields are passed here; the base parse
                // has no such arguments.
                Extension extension = new Extension
                    (
                    name,
                    addonName,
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
                    addonExecutableDir,
                    x64AddonExecutable,
                    x64AddonExecutableSignature,
                    x64AddonExecutableDir,
                    installerParameters,
                    installerParamsFile,
                    installerParamsFileSignature,
                    installer,
                    installerSignature,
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
        /// Repeats the base mode logic, then reads the identity and contact attributes that the
        /// older layout keeps on the addon element. The silent install and upgrade flags come from
        /// here and are true only for exactly "Y", while silentUninstall comes from handleAddon.
        /// </summary>
        protected override void handleAddOnRegData(Dictionary<string, string> nvMap)
        {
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

            // Name and version come from ExtName and ExtVersion here. handleAddon later reads
            // "addonname" into name when the Addon element has that attribute.
            nvMap.TryGetValue("ExtName", out name);
            // ExtVersion fills the same version field that the base parser reads from addonver.
            nvMap.TryGetValue("ExtVersion", out version);

            nvMap.TryGetValue("Contdata", out contactData);
            nvMap.TryGetValue("Partner", out vendor);
            nvMap.TryGetValue("Partnernmsp", out partnerNamespace);
            silentInstall = "Y".Equals(getValueFromMap(nvMap, "SlientInstallation"));
            silentUpgrade = "Y".Equals(getValueFromMap(nvMap, "SlientUpgrade"));
        }

        /// <summary>
        /// Reads Name into addonName, which is kept apart from name, plus the group and the force,
        /// auto-assign, visibility and self-upgrade flags under capitalised attribute names. The
        /// installer, upgrader and uninstaller attributes keep their lowercase names. Vendor,
        /// namespace and contact data are not read here, so they keep the values from AddOnRegData.
        /// </summary>
        protected override void handleAddon(Dictionary<string, string> nvMap)
        {
            nvMap.TryGetValue("Name", out addonName);
            nvMap.TryGetValue("Group", out group);
            // force is true only for exactly "Y".
            force = "Y".Equals(getValueFromMap(nvMap, "ForceFlag"));
            autoAssign = boolValue(getValueFromMap(nvMap, "Autoassgn"));
            // Visible is true unless it reads "false" in any case, so a missing attribute gives
            // true.
            visible = !"false".Equals(getValueFromMap(nvMap, "Visible"), StringComparison.OrdinalIgnoreCase);
            selfUpgrade = boolValue(getValueFromMap(nvMap, "SelfUpgrd"));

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

            // This runs after handleAddOnRegData, so an addonname attribute replaces the result of
            // ExtName; without one, the ExtName stays.
            name = getValueFromMap(nvMap, "addonname") ?? name;
            // As in the base class, a missing or non-numeric time gives 0.
            int.TryParse(getValueFromMap(nvMap, "esttime"), out installEstimatedTime);
            int.TryParse(getValueFromMap(nvMap, "ugdesttime"), out upgradeEstimatedTime);
            int.TryParse(getValueFromMap(nvMap, "unesttime"), out uninstallEstimatedTime);
            silentUninstall = "Y".Equals(getValueFromMap(nvMap, "silentuninst"));

        }

        /// <summary>
        /// The main reader is moved forward inside x86. ReadInnerXml leaves it on the node after
        /// Installation, which is Uninstallation itself when no whitespace comes between them;
        /// otherwise ReadToNextSibling finds Uninstallation when it follows Installation as a
        /// sibling. On the x86 end tag it is not called, as it would skip the elements after x86.
        /// </summary>
        protected virtual void handleX86(XmlReader reader, Dictionary<string, string> nvMap)
        {
            // A missing attribute sets its field to null.
            nvMap.TryGetValue("AddonExe", out addonExecutable);
            nvMap.TryGetValue("AddonSig", out addonExecutableSignature);
            nvMap.TryGetValue("ExeDir", out addonExecutableDir);
            // ReadToDescendant moves the main reader to the first Installation inside x86. When
            // there is none, it returns false and leaves the reader on the x86 end tag, which the
            // check below guards against.
            if (reader.ReadToDescendant("Installation"))
            {
                // ReadInnerXml returns the Installation body as text and moves the main reader
                // past its end tag. The body is then parsed on its own, so reads inside it cannot
                // move the main reader.
                var installationInnerXml = reader.ReadInnerXml();
                using (var installationReader = XmlReader.Create(new StringReader(installationInnerXml)))
                {
                    // ReadToFollowing takes the first Files element anywhere in the body; without
                    // one, no installation entries are added.
                    if (installationReader.ReadToFollowing("Files"))
                    {
                        installationFiles.AddRange(handleFiles(installationReader));
                    }
                }
            }

            if ((reader.NodeType == XmlNodeType.Element && reader.Name == "Uninstallation")
                || (reader.NodeType != XmlNodeType.EndElement && reader.ReadToNextSibling("Uninstallation")))
            {
                // Like the Installation body, the Uninstallation body is copied out as text, and
                // its Files become uninstallationFiles.
                var uninstallationInnerXml = reader.ReadInnerXml();

                using (var uninstallationReader = XmlReader.Create(new StringReader(uninstallationInnerXml)))
                {
                    if (uninstallationReader.ReadToFollowing("Files"))
                    {
                        uninstallationFiles.AddRange(handleFiles(uninstallationReader));
                    }
                }
            }
        }
        /// <summary>
        /// Stores the x64 element's AddonExe, AddonSig and ExeDir in the x64 fields and its file
        /// entries in the x64 lists, so they stay apart from the x86 values.
        /// </summary>
        protected virtual void handleX64(XmlReader reader, Dictionary<string, string> nvMap)
        {
            nvMap.TryGetValue("AddonExe", out x64AddonExecutable);
            nvMap.TryGetValue("AddonSig", out x64AddonExecutableSignature);
            nvMap.TryGetValue("ExeDir", out x64AddonExecutableDir);

            reader.ReadToFollowing("Files");

            if (reader.ReadToDescendant("Installation"))
            {
                var installationInnerXml = reader.ReadInnerXml();
                using (var installationReader = XmlReader.Create(new StringReader(installationInnerXml)))
                {
                    if (installationReader.ReadToFollowing("Files"))
                    {
                        x64InstallationFiles.AddRange(handleFiles(installationReader));
                    }
                }
            }

            if ((reader.NodeType == XmlNodeType.Element && reader.Name == "Uninstallation") || reader.ReadToNextSibling("Uninstallation"))
            {
                var uninstallationInnerXml = reader.ReadInnerXml();

                using (var uninstallationReader = XmlReader.Create(new StringReader(uninstallationInnerXml)))
                {
                    if (uninstallationReader.ReadToFollowing("Files"))
                    {
                        x64UninstallationFiles.AddRange(handleFiles(uninstallationReader));
                    }
                }
            }
        }

        /// <summary>
        /// Reads the File elements below the node the reader is on and returns them in document
        /// order; without any File the list is empty. Each File is copied out with ReadOuterXml and
        /// read by its own reader, so reading its Actions cannot move the outer reader.
        /// </summary>
        protected List<FileInfo> handleFiles(XmlReader reader)
        {
            var rs = new List<FileInfo>();
            if (reader.ReadToDescendant("File"))
            {
                do
                {
                    // ReadOuterXml copies the whole File element and moves the outer reader past
                    // it. When the next File follows without whitespace the reader already sits on
                    // it, and ReadToNextSibling would skip it.
                    using (var fileReader = XmlReader.Create(new StringReader(reader.ReadOuterXml())))
                    {
                        // A new reader starts before the first node, so it is moved onto the File
                        // root before its attributes are read.
                        fileReader.ReadToFollowing("File");
                        Dictionary<string, string> nvMap = getAttributes(fileReader);
                        string fileName = getValueFromMap(nvMap, "FileName");
                        string signature = getValueFromMap(nvMap, "MD5");
                        bool isShared = boolValue(getValueFromMap(nvMap, "IsShared"));
                        FileInfo file = new FileInfo(fileName, signature, isShared);
                        // ReadToDescendant looks only inside this File, so another file's Actions
                        // cannot be picked up; a File without Actions keeps an empty list.
                        if (fileReader.ReadToDescendant("Actions"))
                        {
                            handleActions(fileReader, file);
                        }

                        rs.Add(file);
                    }
                }
                while ((reader.NodeType == XmlNodeType.Element && reader.Name == "File") || reader.ReadToNextSibling("File"));
            }
            return rs;
        }


        /// <summary>
        /// ReadSubtree yields the Actions element and everything under it, ending at its end tag,
        /// so no empty-element check is needed. Every element name other than Actions is added,
        /// nested ones included. Example:
        /// &lt;Actions&gt;&lt;Copy/&gt;&lt;Register/&gt;&lt;/Actions&gt; gives Copy and Register.
        /// </summary>
        protected override void handleActions(XmlReader reader, FileInfo fileInfo)
        {
            var actionsReader = reader.ReadSubtree();
            while (actionsReader.Read())
            {
                if (actionsReader.NodeType.Equals(XmlNodeType.Element))
                {
                    if (!actionsReader.LocalName.Equals("Actions"))
                    {
                        fileInfo.Actions.Add(actionsReader.LocalName);
                    }
                }
            }
        }
    }
}
