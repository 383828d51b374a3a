/*
 * Holds one extension's catalog data and the details read from its .ard registration file. SetType
 * stores the type parsed by ExtensionTypes.Parse, which throws on unknown text.
 * LoadDataFromRegisterationFile fills the namespace and executable fields from the first .ard file
 * in Path.
 */
using System;
using Tool.Parser;

using Tool.Version;
using Ionic.Zip;

namespace Evbetix.Models
{
    class Extension
    {
        int id;
        string name;
        string vendor;
        string version;
        string path;
        string @namespace;
        string executableFile;
        string executableDir;
        string x64ExecutableFile;
        string x64ExecutableDir;
        Evbetix.ClientAgent.ExtensionType extensionType;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public string Namespace
        {
            get { return @namespace; }
            set { @namespace = value; }
        }

        public string ExecutableFile
        {
            get { return executableFile; }
            set { executableFile = value; }
        }

        public string ExecutableDir
        {
            get { return executableDir; }
            set { executableDir = value; }
        }

        public string X64ExecutableFile
        {
            get { return x64ExecutableFile; }
            set { x64ExecutableFile = value; }
        }

        public string X64ExecutableDir
        {
            get { return x64ExecutableDir; }
            set { x64ExecutableDir = value; }
        }

        public Evbetix.ClientAgent.ExtensionType ExtensionType
        {
            get { return extensionType; }
            set { extensionType = value; }
        }

        public void SetType(string type)
        {
            this.extensionType = ClientAgent.ExtensionTypes.Parse(type);
        }

        /// <summary>
        /// Returns false when Path is null, is not an existing directory, has no top-level *.ard
        /// file, or when parsing throws, which is logged. A zip file path fails the directory test.
        /// Schema versions that are empty or 3.0 and above are read again with NewArdParser. Unlike
        /// the installer's parsing, Path is left unchanged and no zip is extracted.
        /// </summary>
        public bool LoadDataFromRegisterationFile()
        {
        	if(Path==null||!System.IO.Directory.Exists(Path))
        		return false;
            string[] xmlFiles = System.IO.Directory.GetFiles(Path, "*.ard");
            if (xmlFiles.Length > 0)
            {
                try
                {
                    ArdParser ardParser = new ArdParser();
                    Tool.Model.Extension ard = ardParser.parse(xmlFiles[0]);

                    if (ardParser.SchemaVersion == "" || Tool.Version.VersionUtility.compareVersion(ardParser.SchemaVersion, "3.0") >= 0)
                    {
                        ardParser = new NewArdParser();
                        ard = ardParser.parse(xmlFiles[0]);
                    }
                    Namespace = ard.PartnerNamespace;
                    ExecutableFile = ard.AddonExecutable;
                    ExecutableDir = ard.AddonExecutableDir;
                    X64ExecutableFile = ard.X64AddonExecutable;
                    X64ExecutableDir = ard.X64AddonExecutableDir;

                    return true;
                }
                catch (Exception e)
                {
                    LogManager.Instance.GetLogger().Error(e.ToString());
                }
            }

            return false;
        }

    }
}
