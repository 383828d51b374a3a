/*
 * Gives each instance its own working folder under the temp directory and builds the paths of a
 * packaged format inside it: flow, manifest, UI, data and translation files, plus per-mapping .rpt
 * and .xsd files. The constructor names the folder from a GUID and a timestamp, then creates the
 * format and tmp subfolders. The manifest and flow writers are created on first access. The RPT
 * and XSD lookups read the manifest back from disk. Zip packs the format folder, and UnZip
 * restores one from bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using VALBETRO.XBRL;

namespace BELLERIA.Runtime
{
    public class PackageHelper
    {
        //file names

        //External name of source generateed from BFP project
        public static String FlowFileName = "Flow.xml";

        //Main manifest which contains all component meta data
        public static String FormatManifest = "Format.Manifest";

        //External name of product ui file generated from BFP Project
        public static String UIFileName = "UI.xml";

        //External name of product data file generated from BFP project
        public static String DataFileName = "Data.txt";

        //External name of product translation file generated from BFP project
        //IF translation not found in BFP, a default value will be used
        public static String TranslationFileName = "Translation.xml";

        //External name for product package 
        public static String ZipFileName = "EFM.zip";

        //relative folder name
        public static String Project = "Project";
        /// <summary>
        /// These folder and element names are used as path parts; Mapping prefixes per-mapping
        /// folders, and Tree names manifest elements.
        /// </summary>
        public static String Flow = "Flow";
        public static String UI = "UI";
        public static String Data = "Data";
        public static String Mapping = "Mapping";
        public static String Tree = "Tree";

        /// <summary>
        /// Created lazily by ManifestWriter and FlowWriter; no method here flushes or closes them,
        /// so callers are responsible for that.
        /// </summary>
        private System.Xml.XmlWriter manifestWriter = null;
        private System.Xml.XmlWriter flowWriter = null;

        public string FlowFilePath
        {
            // Every component file except the zip sits directly in the format folder.
            get { return m_packageFormatFolder + Path.DirectorySeparatorChar + FlowFileName; }
        }

        public string PackageFolder
        {
            get { return m_packageFolder; }
        }

        public string PackageFormatFolder
        {
            get { return m_packageFormatFolder; }
        }
        public string PackageTempFolder
        {
            get { return m_packageTempFolder; }
        }
        public string FormatManifestPath
        {
            get { return m_packageFormatFolder + Path.DirectorySeparatorChar + FormatManifest; }
        }

        public string UIFilePath
        {
            get { return m_packageFormatFolder + Path.DirectorySeparatorChar + UIFileName; }
        }

        public string DataFilePath
        {
            get { return m_packageFormatFolder + Path.DirectorySeparatorChar + DataFileName; }
        }

        public string TranslationFilePath
        {
            get { return m_packageFormatFolder + Path.DirectorySeparatorChar + TranslationFileName; }
        }

        public string ZipFilePath
        {
            // The zip is written to the package folder, one level above the format folder, so Zip
            // does not pick up its own output.
            get { return m_packageFolder + Path.DirectorySeparatorChar + ZipFileName; }
        }


        /// <summary>
        /// All three stay empty until the constructor fills them.
        /// </summary>
        private string m_packageFolder = String.Empty;
        private string m_packageFormatFolder = String.Empty;
        private string m_packageTempFolder = String.Empty;


        public PackageHelper()
        {
            DateTime now = DateTime.Now;

            // Builds <temp>\EFM\<guid>_<yyyyMMddHHmmss> from the "temp" environment variable; the
            // D2 and D4 specifiers zero-pad, so month 3 and day 5 give "0305".
            m_packageFolder = string.Format(@"{0}{8}EFM{8}{1}_{2:D4}{3:D2}{4:D2}{5:D2}{6:D2}{7:D2}", Environment.GetEnvironmentVariable("temp"), (Guid.NewGuid()).ToString(), now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, Path.DirectorySeparatorChar);

            // The format folder and the tmp folder are siblings inside the package folder.
            m_packageFormatFolder = m_packageFolder + Path.DirectorySeparatorChar + "EFM";
            m_packageTempFolder = m_packageFolder + Path.DirectorySeparatorChar + "tmp";
            // The folders are created during construction, so every path property points into an
            // existing tree unless MakeDir failed.
            this.MakeDir();
        }

        public XmlWriter ManifestWriter
        {
            get
            {
                // XmlWriter.Create overwrites any existing file at this path.
                if (manifestWriter == null)
                    manifestWriter = XmlWriter.Create(this.FormatManifestPath);
                return manifestWriter;
            }
        }

        public XmlWriter FlowWriter
        {
            get
            {
                if (flowWriter == null)
                    flowWriter = XmlWriter.Create(this.FlowFilePath);
                return flowWriter;
            }
        }

        /// <summary>
        /// Create temp folder first, then create sub-folders under temp folder. 
        /// </summary>
        /// <returns>
        /// Folder path of Format Folder
        /// </returns>
        public String MakeDir()
        {
            // Failures are only logged, and the path is returned regardless, so later writes into
            // the folder can still fail.
            try
            {
                //create packe/format folder
                FileSystemHelper.CreateDirectory(m_packageFormatFolder);
                FileSystemHelper.CreateDirectory(m_packageTempFolder);
            }
            catch (System.Threading.ThreadAbortException abortEx) {
                LoggerHelper.GetLogger().Write("PackageHelper.MakeDir:" + abortEx.Message, System.Diagnostics.TraceLevel.Error);
            }
            catch (Exception ex)
            {
                LoggerHelper.GetLogger().Write("PackageHelper.MakeDir:" + ex.Message, System.Diagnostics.TraceLevel.Error);
            }
            return m_packageFormatFolder;
        }

        public String Zip()
        {
            LoggerHelper.GetLogger().Write("PackageHelper.Zip", System.Diagnostics.TraceLevel.Info);
            List<String> listOfFiles = new List<string>();
            DirectoryInfo DirInfo = new DirectoryInfo(this.m_packageFormatFolder);
            // Only top-level names are collected; Compress receives them relative to the format
            // folder, so whole subfolders are included.
            FileInfo[] files = DirInfo.GetFiles();
            foreach (var f in files)
            {
                listOfFiles.Add(f.Name);
            }

            DirectoryInfo[] dirs = DirInfo.GetDirectories();
            foreach (var d in dirs)
            {
                listOfFiles.Add(d.Name);
            }

            VALBETRO.Zipper.DotNetZip.Compress(m_packageFormatFolder, listOfFiles.ToArray(), this.ZipFilePath);
            return ZipFilePath;
        }

        public Boolean UnZip(Byte[] bytes)
        {
            LoggerHelper.GetLogger().Write("PackageHelper.UnZip", System.Diagnostics.TraceLevel.Info);
            // FileMode.Create replaces any earlier zip before the bytes are written and extracted
            // into the format folder.
            FileStream fs = File.Open(ZipFilePath, FileMode.Create);
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();
            int result = VALBETRO.Zipper.DotNetZip.Extract(this.ZipFilePath, this.m_packageFormatFolder);

            // Success is judged only by Extract returning 0.
            return result == 0;
        }

        /// <summary>
        /// Create a folder named paramref name="folder" under package folder
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public String CreateFolder(String folder)
        {
            DirectoryInfo packageDir = new DirectoryInfo(m_packageFormatFolder);
            // The subfolder is created inside the format folder; CreateSubdirectory does not fail
            // if it already exists.
            DirectoryInfo subDir = packageDir.CreateSubdirectory(folder);
            return subDir.FullName;
        }

        public void WriteManifestComponent(String name, String filePath)
        {
            // This uses the field rather than the property, so ManifestWriter must have been read
            // first or the field is still null.
            this.manifestWriter.WriteStartElement(name);
            this.manifestWriter.WriteAttributeString("file", filePath);
            this.manifestWriter.WriteEndElement();
        }

        public void WriteTreeComponent(String id, String filePath)
        {
            // Path separators are invalid file-name characters too, so a value containing folders
            // is flattened into one name.
            filePath = PackageHelper.GetValidFileName(filePath);
            this.ManifestWriter.WriteStartElement(Tree);
            this.ManifestWriter.WriteAttributeString("id", id);
            this.ManifestWriter.WriteAttributeString("file", filePath);
            this.ManifestWriter.WriteEndElement();
        }

        public static string GetValidFileName(string name)
        {
            if (name == null) return null;

            // Removes every occurrence of each invalid character; on Windows, "a:b?c" becomes
            // "abc".
            char[] notAllowedChars = System.IO.Path.GetInvalidFileNameChars();
            int index;
            foreach (char notAllowedChar in notAllowedChars)
            {
                index = name.IndexOf(notAllowedChar);
                while (index != -1)
                {
                    name = name.Remove(index, 1);
                    index = name.IndexOf(notAllowedChar);
                }
            }

            return name;
        }

        public void SaveRPT(Byte[] bytes, String mappingID, String name, String id)
        {
            name = PackageHelper.GetValidFileName(name);
            // With mappingID "2", name "Sales" and id "5", the file goes to
            // <format>\Mapping2\Sales_5.rpt.
            String filePath = m_packageFormatFolder + Path.DirectorySeparatorChar + Mapping + mappingID + Path.DirectorySeparatorChar + name + "_" + id + ".rpt";
            StreamHelper.SaveToFile(StreamHelper.ReadBytes(bytes), filePath);
        }

        public void SaveXSD(String xss, String mappingID, String name, String id)
        {
            name = PackageHelper.GetValidFileName(name);
            String filePath = m_packageFormatFolder + Path.DirectorySeparatorChar + Mapping + mappingID + Path.DirectorySeparatorChar + name + "_" + id + ".xsd";
            StreamHelper.SaveToFile(StreamHelper.ReadString(xss), filePath);
        }

        public String GetFilePathForRPT(String mappingID, String name, String id)
        {
            String filePath = m_packageFormatFolder + Path.DirectorySeparatorChar + Mapping + mappingID + Path.DirectorySeparatorChar;

            XmlDocument _manifest = new XmlDocument();
            _manifest.XmlResolver = null;
            _manifest.Load(this.FormatManifestPath);

            // Matches a Tree with this id at any depth under the Mapping with this id, so the
            // manifest file must already be written to disk.
            String xPathQuery = "//Mapping[@id='" + mappingID + "']//Tree[@id='" + id + "']";
            XmlNode node;

            node = _manifest.SelectSingleNode(xPathQuery);
            if (node != null)
            {
                // The file name from the manifest is used only if that file exists in the mapping
                // folder; otherwise the default name below is used.
                XmlAttribute name_attr = node.Attributes["file"];
                if (File.Exists(filePath + name_attr.Value))
                {
                    return filePath + name_attr.Value;
                }
            }

            name = PackageHelper.GetValidFileName(name);

            // The fallback path is returned without checking whether that file exists.
            return filePath + name + "_" + id + ".rpt";
        }

        public String GetFilePathForXSD(String mappingID, String name, String id)
        {
            String filePath = m_packageFormatFolder + Path.DirectorySeparatorChar + Mapping + mappingID + Path.DirectorySeparatorChar;
            XmlDocument _manifest = new XmlDocument();
            _manifest.XmlResolver = null;
            _manifest.Load(this.FormatManifestPath);

            String xPathQuery = "//Mapping[@id='" + mappingID + "']//Tree[@id='" + id + "']";
            XmlNode node;

            node = _manifest.SelectSingleNode(xPathQuery);
            if (node != null)
            {
                // Same lookup as for RPT; the manifest entry is returned as-is, whatever its
                // extension.
                XmlAttribute name_attr = node.Attributes["file"];
                if (File.Exists(filePath + name_attr.Value))
                {
                    return filePath + name_attr.Value;
                }
            }

            name = PackageHelper.GetValidFileName(name);
            return filePath + name + "_" + id + ".xsd";
        }

        public String GetTempFilePath(String ext)
        {
            // null gives ".temp", "txt" gives ".txt", and ".xml" is kept; an empty string becomes
            // ".", leaving a bare trailing dot.
            String extValid = ext;
            if (ext == null)
            {
                extValid = ".temp";
            }
            else if (!ext.StartsWith("."))
            {
                extValid = "." + ext;
            }
            // The file goes in the tmp folder, named by a new GUID; this only builds the path and
            // does not create the file.
            return string.Format(@"{0}{3}{1}{2}", m_packageTempFolder, Guid.NewGuid().ToString(), extValid,Path.DirectorySeparatorChar);
        }
    }
}
