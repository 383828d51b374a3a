/*
 * Holds one input or output tree of a mapping run and carries its content through each stage of
 * that run. A constructor reads the tree's kind, name and rule properties from an input or output
 * definition. The SetContent family then pre-processes raw data by regex or XSLT and stores the
 * result as XmlContent. It then validates that content with mandatory-node rules, an XML schema
 * and a rule validator, and returns the messages. For heavy-data trees, placeholder fragment files
 * are gathered into ContentList, transformed by ApplyInterimStep1 and PostProcessEx, and merged
 * back into the output by CombineFinalOutput. The instance owns its streams: replacing one closes
 * the old one, and Clean releases them all.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Schema;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;
using EFMLogger;
using BELLERIA.Data.BaseInfo;
using BELLERIA.Data.Translation;
using BELLERIA.Data.Translation.Data;
using BELLERIA.Data.Translation.TranslationActivity;

namespace BELLERIA.Runtime
{
    [Guid("FA04C65C-7D19-48d0-BEBE-91F963D9DF43")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class XMLTreeInstance : IXMLTreeInstance
    {
        /// <summary>
        /// Tree id taken from the definition. The regex pre-processing path parses it with
        /// int.Parse, so for those trees it must be numeric.
        /// </summary>
        string strId;
        /// <summary>
        /// Set once by a definition constructor from the definition's type. The parameterless
        /// constructor leaves it at the enum default.
        /// </summary>
        TreeType type;
        /// <summary>
        /// The public definition constructors set at most one of these two. GetPropertyByName reads
        /// from the input definition first and falls back to the output one only when the input is
        /// null.
        /// </summary>
        inputType inputDefinition = null;
        outputType outputDefinition = null;
        /// <summary>
        /// Changed by the XmlContent setter to NoData, WellFormed or NotXML, and set to Valid by a
        /// completed schema validation read.
        /// </summary>
        TreeInstanceState _status = TreeInstanceState.NoData;
        /// <summary>
        /// Current tree content. The instance owns it and closes it when it is replaced through
        /// XmlContent.
        /// </summary>
        Stream xmlData;
        string strName;
        MappingInstance mappingIns;
        /// <summary>
        /// File paths of per-placeholder fragment files. UpdateContentList appends to it, while
        /// ApplyInterimStep1Ex and PostProcessEx replace the whole list with the files they
        /// produce.
        /// </summary>
        List<string> contentList = new List<string>();
        /// <summary>
        /// Maps a placeholder UID to the tree name, a backslash and its node path. For example, UID
        /// "U1" with NodePath "A\B" in tree "Rep" maps to "Rep\A\B". The crystal input constructor
        /// fills it.
        /// </summary>
        Dictionary<string, string> mappingDic = new Dictionary<string, string>();
        string parametersXml = null;
        Stream docBin;//For RPT
        /// <summary>
        /// Path of the latest temp file written by GetRptTempFilePath; Clean deletes that file.
        /// </summary>
        string rptTempFilePath;
        /// <summary>
        /// Rule document for the rule validator, built from the UTF-8 bytes of the validation.rule
        /// property.
        /// </summary>
        Stream validationRuleXml;
        /// <summary>
        /// Raised by OnDataRequired; with no subscriber that call does nothing.
        /// </summary>
        public event ProvideDataEventHandler DataRequired = null;
        /// <summary>
        /// Set when a crystal input carries a PlaceHolderList.Mappings property. It switches on the
        /// placeholder fragment stages in ApplyInterimStep1 and PostProcessEx.
        /// </summary>
        bool bHeavyData = false;

        public string Id
        {
            get { return strId; }
        }

        public TreeType Type
        {
            get { return type; }
        }

        public Stream XmlContent
        {
            get
            {
                // Rewinds before returning, so every consumer (schema reader, rule validator,
                // transforms) reads from the start. The stream must therefore be seekable.
                if (xmlData != null) xmlData.Seek(0, SeekOrigin.Begin);
                return xmlData;
            }
            set
            {
                // Assigning the same stream again does nothing, so the current stream is neither
                // closed nor re-checked.
                if (value != xmlData)
                {
                    if (xmlData != null)
                    {
                        // The old stream is closed because the instance owns it. Errors are
                        // swallowed, so a stream the caller already closed, as Clean does, does
                        // not stop the swap.
                        try
                        {
                            xmlData.Flush();
                            xmlData.Close();
                        }
                        catch { }
                    }
                    xmlData = value;
                    // Clearing the content resets the status to NoData and skips the XML probe.
                    if (value == null)
                    {
                        _status = TreeInstanceState.NoData;
                        return;
                    }
                    // Only the first node is read, so WellFormed means the content begins as XML,
                    // not that the whole document parses. Deeper errors surface later in
                    // validation or transforms.
                    try
                    {
                        XmlReader r = XmlReader.Create(xmlData);
                        r.Read();
                        r = null;
                        _status = TreeInstanceState.WellFormed;
                        // Rewinds after the probe read so the next consumer starts at the
                        // beginning.
                        xmlData.Seek(0, SeekOrigin.Begin);

                    }
                    catch
                    {
                        // On a probe failure the stream is still kept as content but marked
                        // NotXML. It is not rewound here, but the getter rewinds it anyway.
                        _status = TreeInstanceState.NotXML;
                    }
                }
            }
        }

        public string ParameterXml
        {
            get { return parametersXml; }
            set { parametersXml = value; }
        }

        public TreeInstanceState Status
        {
            get { return _status; }
        }

        public Stream DocumentContent
        {
            get
            {
                // Rewound like XmlContent, so each caller, GetRptTempFilePath for one, gets the
                // whole binary document.
                if (docBin != null)
                {
                    docBin.Seek(0, SeekOrigin.Begin);
                }
                return docBin;
            }
            // Only this assembly can replace the binary. The previous stream is closed and any
            // failure while closing is swallowed.
            internal set
            {
                if (docBin != value)
                {
                    if (docBin != null)
                    {
                        try
                        {
                            docBin.Flush();
                            docBin.Close();
                        }
                        catch { }
                    }
                    docBin = value;
                }
            }
        }

        public Stream ValidationRuleXml
        {
            get
            {
                // ValidateContentByRule reads this stream on every validation, so it is rewound on
                // each get.
                if (validationRuleXml != null)
                {
                    validationRuleXml.Seek(0, SeekOrigin.Begin);
                }
                return validationRuleXml;
            }
            internal set
            {
                // Same ownership rule as the other stream properties: a different stream closes
                // the old one, and errors from closing are ignored.
                if (validationRuleXml != value)
                {
                    if (validationRuleXml != null)
                    {
                        try
                        {
                            validationRuleXml.Flush();
                            validationRuleXml.Close();
                        }
                        catch
                        {
                        }
                    }
                    validationRuleXml = value;
                }
            }
        }

        public string Name
        {
            get { return strName; }
        }
        /// <summary>
        /// Buffer filled by OnSchemaValidationMessage during one ValidateContentBySchema run. It is
        /// cleared at the start of each run, then copied into the caller's list.
        /// </summary>
        List<ValidateMessage> schemaMsgs;

        public bool BinaryOutput { get; set; }

        /// <summary>
        /// Creates only the schema message buffer. The definition constructors reach it through the
        /// id constructor, so the buffer always exists.
        /// </summary>
        public XMLTreeInstance()
        {
            schemaMsgs = new List<ValidateMessage>();
        }

        /// <summary>
        /// Builds an input tree. It maps the input kind to a TreeType and reads the name and
        /// validation rule; for crystal input it also loads the binary document and the placeholder
        /// mapping. Any input kind not listed throws NotImplementedException.
        /// </summary>
        public XMLTreeInstance(inputType input, MappingInstance mappingIns)
            : this(input.id)
        {
            this.mappingIns = mappingIns;
            this.inputDefinition = input;

            switch (input.type)
            {
                case inputTypeType.XML:
                    type = TreeType.XML;
                    break;
                case inputTypeType.crystal:
                    type = TreeType.RPT;
                    break;
                case inputTypeType.csv:
                    type = TreeType.CSV;
                    break;
                case inputTypeType.txt:
                    type = TreeType.TXT;
                    break;
                case inputTypeType.bnk:
                    type = TreeType.BNK;
                    break;
                default:
                    throw new NotImplementedException();
            }
            // The name must be read before the crystal branch below, which uses it for the file
            // path and the node paths. If a property repeats, the later one overwrites the
            // earlier.
            if (input.property != null)
            {
                foreach (complexPropertyType property in input.property)
                {
                    if (property.name.Equals("name"))
                    {
                        strName = property.InnerText;
                    }
                    else if (property.name.Equals("validation.rule"))
                    {
                        this.validationRuleXml = StreamHelper.ReadBytes(System.Text.UTF8Encoding.UTF8.GetBytes(property.InnerText));
                    }
                }
            }

            if (input.type == inputTypeType.crystal)
            {
                // The flow helper works out where the binary for this mapping id, tree name and
                // tree id is stored.
                string path = this.mappingIns.FlowInstance.Helper.GetFilePathForRPT(this.mappingIns.Id.ToString(), this.Name, this.Id);
                // If the expected path is missing, a second spelling is tried: the path encoded as
                // windows-1252 bytes and decoded as UTF-8. For a pure ASCII path both spellings
                // are equal. A file found under the second spelling is renamed to the expected
                // path.
                if (!File.Exists(path))
                {
                    byte[] bysByteUTF8 = System.Text.Encoding.GetEncoding("windows-1252").GetBytes(path);
                    string filePath = System.Text.Encoding.UTF8.GetString(bysByteUTF8);
                    if (File.Exists(filePath))
                    {
                        File.Move(filePath, path);
                    }
                }
                // Reads the whole file into memory. If neither spelling existed, File.ReadAllBytes
                // throws and construction fails.
                this.DocumentContent = StreamHelper.ReadBytes(File.ReadAllBytes(path));
                this.bHeavyData = false;

                foreach (complexPropertyType property in input.property)
                {
                    // Each PlaceHolderList.Mappings property turns on heavy data and adds its
                    // mapping. A UID already in the dictionary makes Dictionary.Add throw
                    // ArgumentException.
                    if (property.name == "PlaceHolderList.Mappings")
                    {
                        bHeavyData = true;
                        XmlDocument xdoc = new XmlDocument();
                        xdoc.LoadXml(property.InnerText);
                        XmlNamespaceManager resolver = new XmlNamespaceManager(xdoc.NameTable);
                        resolver.AddNamespace("pl", "urn:SAPJalbeVio:schemas:formatdefinition");
                        // The absolute path matches only a document element named
                        // PlaceHolderList.Mapping in the pl namespace, so each property adds at
                        // most one mapping.
                        XmlNodeList nodeList = xdoc.SelectNodes(string.Format("/pl:{0}", "PlaceHolderList.Mapping"), resolver);
                        foreach (XmlNode node in nodeList)
                        {
                            // Node paths get the tree name and a backslash in front, the same form
                            // UpdateContentList builds from fragment file names.
                            string nodePath = string.Format("{0}\\{1}", this.Name, node.Attributes["NodePath"].InnerText);
                            this.mappingDic.Add(node.Attributes["UID"].InnerText, nodePath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds an output tree. Only XML, csv, txt and XBRL outputs are accepted; others throw
        /// before the mapping and definition are stored. No binary document or placeholder mapping
        /// is read for outputs.
        /// </summary>
        public XMLTreeInstance(outputType output, MappingInstance mappingIns)
            : this(output.id)
        {
            switch (output.type)
            {
                case outputTypeType.XML:
                    type = TreeType.XML;
                    break;
                case outputTypeType.csv:
                    type = TreeType.CSV;
                    break;
                case outputTypeType.txt:
                    type = TreeType.TXT;
                    break;
                case outputTypeType.XBRL:
                    type = TreeType.XBRL;
                    break;
                default:
                    throw new NotImplementedException();
            }
            this.mappingIns = mappingIns;
            this.outputDefinition = output;

            if (output.property != null)
            {
                foreach (complexPropertyType property in output.property)
                {
                    if (property.name.Equals("name"))
                    {
                        strName = property.InnerText;
                    }
                    else if (property.name.Equals("validation.rule"))
                    {
                        this.validationRuleXml = StreamHelper.ReadBytes(System.Text.UTF8Encoding.UTF8.GetBytes(property.InnerText));
                    }
                }
            }
        }

        /// <summary>
        /// Shared base for both definition constructors; the status starts at NoData until content
        /// is assigned.
        /// </summary>
        private XMLTreeInstance(string id)
            : this()
        {
            strId = id;
            _status = TreeInstanceState.NoData;
        }

        /// <summary>
        /// Lets code in this assembly ask subscribers for data through the DataRequired event;
        /// nothing is raised when no handler is attached.
        /// </summary>
        internal void OnDataRequired(ProvideDataEventArgs e)
        {
            if (DataRequired != null)
            {
                DataRequired(this, e);
            }
        }

        #region IXMLTreeInstance
        /// <summary>
        /// Returns the TreeType as its integer value for COM callers. The try/finally logs entry
        /// and exit even if the body throws.
        /// </summary>
        [ComVisible(true)]
        public int GetTreeType()
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ XMLTreeInstance.GetTreeType()");

                return (int)type;
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- XMLTreeInstance.GetTreeType()");
            }
        }

        /// <summary>
        /// Same entry and exit logging pattern as GetTreeType, around the Id property.
        /// </summary>
        [ComVisible(true)]
        public string GetId()
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ XMLTreeInstance.GetId()");

                return Id;
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- XMLTreeInstance.GetId()");
            }
        }

        /// <summary>
        /// Writes the binary document to a new temp file and returns its path, or returns null with
        /// an error log when no binary is loaded. Each call makes a new file, and only the latest
        /// path is kept for Clean.
        /// </summary>
        [ComVisible(true)]
        public string GetRptTempFilePath()
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ XMLTreeInstance.GetRptTempFilePath()");

                if (DocumentContent != null)
                {
                    DocumentContent.Seek(0, SeekOrigin.Begin);
                    string tempFilePath = System.IO.Path.GetTempFileName();
                    StreamHelper.SaveToFile(DocumentContent, tempFilePath);
                    this.rptTempFilePath = tempFilePath;
                    LoggerHelper.GetLogger().Info(String.Format("RPT content for tree Id = {0}, name = {1} is saved as file \"{2}\"", Id, Name, this.rptTempFilePath));
                    // A diagnostic copy of the written file goes to the runtime's temp storage,
                    // labelled with the tree id and name.
                    RuntimeDiagnotor.CopyFileToTempFolder(tempFilePath, "XMLTreeInstance_GetRptTempFilePath", String.Format("Id-{0},Name-{1}", this.Id, this.Name), "rpt");
                    return tempFilePath;
                }
                else
                {
                    LoggerHelper.GetLogger().Error("RPT content is empty for tree Id = {0}, name = {1}", Id, Name);
                    return null;
                }
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- XMLTreeInstance.GetRptTempFilePath()");
            }
        }

        /// <summary>
        /// COM entry that takes the content as bytes. The result is marshalled as a SAFEARRAY of
        /// ValidateMessage interface pointers, and processing runs with full validation.
        /// </summary>
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(ValidateMessage))]
        public ValidateMessage[] SetContent(byte[] XMLfile)
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ XMLTreeInstance.SetContent()");
                
                int contentLength = 0;
                // A null array is logged as 0 bytes, but the MemoryStream constructor below then
                // throws ArgumentNullException.
                if (XMLfile != null)
                {
                    contentLength = XMLfile.Length;
                }
                LoggerHelper.GetLogger().Info("{0} bytes is passed to tree name = {1} in SetContent()", contentLength, Name);
                RuntimeDiagnotor.OutputBytesToTempFolder(XMLfile, "XmlTreeInstance_SetContent", Name, "xml");
                // SetContentByStream either keeps this stream as content or closes it during
                // pre-processing.
                Stream XmlStream = new MemoryStream(XMLfile);

                return SetContentByStream(XmlStream);
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- XMLTreeInstance.SetContent()");
            }
        }

        /// <summary>
        /// Opens the file read-only and lets the caller skip validation. skipInputValidation skips
        /// only the checks; pre-processing still runs.
        /// </summary>
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(ValidateMessage))]
        public ValidateMessage[] SetContentFromFilePath(string XMLfilePath, bool skipInputValidation)
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ XMLTreeInstance.SetContentFromFilePath(XMLfilePath={0},skipInputValidation={1})", XMLfilePath, skipInputValidation);
                
                Stream XmlStream = new FileStream(XMLfilePath, FileMode.Open, FileAccess.Read);

                // The file handle is either closed by pre-processing or kept open as XmlContent
                // until it is replaced or Clean runs.
                return SetContentByStream(XmlStream, true, skipInputValidation);
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- XMLTreeInstance.SetContentFromFilePath()");
            }
        }

        /// <summary>
        /// Like SetContentFromFilePath, but it always validates, shares the file for reading, and
        /// logs an open failure before rethrowing it unchanged.
        /// </summary>
        [ComVisible(true)]
        public ValidateMessage[] SetContentFilePath(string file)
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ XMLTreeInstance.SetContentFilePath(), File path \"{0}\" is passed to tree name = {1} in SetContentFilePath()", file, Name);
                Stream stream = null;
                try
                {
                    stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read);
                }
                catch (Exception e)
                {
                    LoggerHelper.GetLogger().Warning("Failed to open file {0}, error msg = {1}", file, e.Message);
                    throw;
                }
                // The whole file is read a second time as text, only to write a diagnostic copy.
                RuntimeDiagnotor.OutputStringToTempFolder(File.ReadAllText(file), "XmlTreeInstance_SetContentFilePath_" + file, Name);

                return SetContentByStream(stream);
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- XMLTreeInstance.SetContentFilePath()");
            }
        }

        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(ValidateMessage))]
        public ValidateMessage[] SetContentWithPlaceHolder(string xmlFile)
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ XMLTreeInstance.SetContentWithPlaceHolder(xmlFile={0})", xmlFile);
                // Fragments are looked for in a sibling folder named after the file. For example,
                // C:\in\data.xml gives the folder C:\in\data; without that folder ContentList is
                // left as it is.
                string xmlFilePlaceholderDir = Path.Combine(Path.GetDirectoryName(xmlFile), Path.GetFileNameWithoutExtension(xmlFile));
                if (Directory.Exists(xmlFilePlaceholderDir))
                {
                    DirectoryInfo dir = new DirectoryInfo(xmlFilePlaceholderDir);
                    UpdateContentList(dir);
                }
                // The main file is loaded with validation only after the fragments are already in
                // ContentList.
                return SetContentFromFilePath(xmlFile, false);
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- XMLTreeInstance.SetContentWithPlaceHolder()");
            }
        }

        /// <summary>
        /// Walks a placeholder folder recursively. Each *.xml fragment is pre-processed, matched to
        /// a placeholder UID through its file name, and copied as a _Pre_ file into the result-data
        /// folder; its path is then appended to ContentList. A folder's files are handled before
        /// its subfolders.
        /// </summary>
        private void UpdateContentList(DirectoryInfo dirInfo)
        {
            FileInfo[] xmlFileList = dirInfo.GetFiles("*.xml");
            foreach (FileInfo xmlFileInfo in xmlFileList)
            {
                // Whichever stream PreProcess returns is released when the reader is disposed in
                // the finally block, on the continue path as well.
                Stream xmlStream = xmlFileInfo.Open(FileMode.Open);
                StreamReader xmlStreamReader = new StreamReader(PreProcess(xmlStream));
                try
                {
                    // Fragments go to a per-tree folder under the user's application data.
                    // Directory.CreateDirectory does nothing when the folder already exists.
                    string baseDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SAP JalbeVio\\FormatDefinition2\\ResultData\\" + this.Name;
                    Directory.CreateDirectory(baseDir);//I don't care whether the dir exists

                    // Example: file A_B_C_7_42.xml gives uid "42" and name "A_B_C_7", then tree id
                    // "7". The middle part is "_B_C", so tree "Rep" yields node path "Rep\B\C".
                    // The first segment, here "A", is dropped.
                    string orgFileName = Path.GetFileNameWithoutExtension(xmlFileInfo.FullName);
                    int pos = orgFileName.LastIndexOf("_");
                    string name = orgFileName.Substring(0, pos);
                    string uid = orgFileName.Substring(pos + 1);
                    int lastPos = name.LastIndexOf("_");
                    string treeId = name.Substring(lastPos + 1);
                    int pos1 = name.IndexOf("_");
                    string nodePath = this.Name + name.Substring(pos1, lastPos - pos1);
                    nodePath = nodePath.Replace("_", "\\");
                    string tempUid = string.Empty;

                    // Linear search by value: the first UID whose stored node path equals the
                    // computed one is used.
                    foreach (string uidKey in this.mappingDic.Keys)
                    {
                        if (nodePath == this.mappingDic[uidKey])
                        {
                            tempUid = uidKey;
                            break;
                        }
                    }

                    // Fragments with no matching placeholder are skipped and never copied or
                    // listed.
                    if (string.IsNullOrEmpty(tempUid))
                    {
                        continue;//skip to process current node
                    }
                    
                    // Example: UID "U9", tree id "7" and uid "42" give U9_Pre_7_42.xml.
                    // File.Create overwrites an existing file of that name.
                    string newFileFullName = baseDir + "\\" + tempUid + "_Pre_" + treeId + "_" + uid + ".xml";
                    Stream newXmlStream = File.Create(newFileFullName);
                    StreamWriter xmlWriter = new StreamWriter(newXmlStream);
                    try
                    {
                        // Copies the pre-processed text in 256-character chunks. The StreamWriter
                        // writes UTF-8 by default, and disposing it closes the new file.
                        int buflen = 256;
                        char[] buf = new char[buflen];
                        int readLen;
                        readLen = xmlStreamReader.Read(buf, 0, buflen);
                        while (readLen > 0)
                        {
                            xmlWriter.Write(buf, 0, readLen);
                            readLen = xmlStreamReader.Read(buf, 0, buflen);
                        }
                    }
                    finally
                    {
                        if (xmlWriter != null)
                        {
                            xmlWriter.Dispose();
                        }
                    }
                    // The path is added only after the copy finished, so a failed write leaves no
                    // entry.
                    this.contentList.Add(newFileFullName);
                }
                finally
                {
                    if (xmlStreamReader != null)
                    {
                        xmlStreamReader.Dispose();
                    }
                }
            }
            // Subfolders are walked depth-first, each adding its fragments to the same list.
            DirectoryInfo[] subDirInfoList = dirInfo.GetDirectories();
            foreach (DirectoryInfo subDirInfo in subDirInfoList)
            {
                UpdateContentList(subDirInfo);
            }
        }

        [ComVisible(true)]
        public bool UseHeavyData()
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ XMLTreeInstance.UseHeavyData()");                
                return this.IsHeavyData;
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- XMLTreeInstance.UseHeavyData()");
            }
        }

        /// <summary>
        /// True once a PlaceHolderList.Mappings property was seen in the crystal input constructor;
        /// it gates the placeholder stages in ApplyInterimStep1 and PostProcessEx.
        /// </summary>
        public bool IsHeavyData
        {
            get { return bHeavyData; }
            set { bHeavyData = true; }
        }

        /// <summary>
        /// Returns the live list, not a copy. The later stages replace the field, so a reference
        /// taken before them still points to the old list.
        /// </summary>
        public List<string> ContentList
        {
            get { return this.contentList; }
        }

        public Dictionary<string, string> MappingDic
        { 
            get {return this.mappingDic;}
        }

        [ComVisible(true)]
        public string GetProperty(string name)
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ XMLTreeInstance.GetProperty(name={0})", name);
                // RPT trees also expose four report properties; the other kinds add nothing at
                // this step.
                switch (this.Type)
                {
                    case TreeType.RPT:
                        if (name.Equals("AllowPreview") ||
                            name.Equals("validation.rule") ||
                            name.Equals("IsMainReport") ||
                            name.Equals("MainReportName"))
                        {
                            return GetPropertyByName(name);
                        }
                        break;
                    case TreeType.XML:
                    case TreeType.TXT:
                    case TreeType.CSV:
                    case TreeType.BNK:
                        break;
                }
                // filename and always_generated are readable only when an output definition is
                // present.
                if (outputDefinition != null)
                {
                    //for output tree only
                    if (name.Equals("filename"))
                    {
                        return GetPropertyByName(name);
                    }
                    else if (name.Equals("always_generated"))
                    {
                        return GetPropertyByName(name);
                    }
                }
                if (name.Equals("name") ||
                    name.Equals("description") ||
                    name.Equals("version") ||
                    name.Equals("encoding") ||
                    name.Equals("indent"))
                {
                    // Returns the first matching property's text. The result is null if the
                    // definition lacks that property, even though the name is allowed.
                    return GetPropertyByName(name);
                }
                else
                {
                    LoggerHelper.GetLogger().Warning("No property named \"{0}\" is found for tree name = {1}",name, Name);
                    return null;
                }
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- XMLTreeInstance.GetProperty()");
            }
        }
        #endregion
        [ComVisible(false)]
        public ValidateMessage[] SetContentByStream(Stream XMLStream)
        {
            return SetContentByStream(XMLStream, true, false);
        }

        [ComVisible(false)]
        public ValidateMessage[] SetContentByStream(Stream XMLStream, bool useTempFile, bool skipInputValidation)
        {
            try
            {
                List<ValidateMessage> msgList = new List<ValidateMessage>();

                LoggerHelper.GetLogger().Debug("Calling PreProcess() for input tree #{0}, Name={1}", this.Id, this.Name);
                // The returned stream may be a new one. In that case the passed stream was already
                // closed by pre-processing, so only the returned one may be used.
                XMLStream = PreProcess(XMLStream, useTempFile);

                // Assigning through the property closes any previous content and sets the status
                // from a probe read.
                XmlContent = XMLStream;
                if (!skipInputValidation)
                {
                    if(this.mappingIns.FlowInstance.formatDefinition.category == FormatDefinitionCategory.BSP)
                    {
                        // Flat-file trees of a BSP format were turned into XML by regex
                        // pre-processing, so they are loaded as a DOM to look for missing
                        // mandatory nodes.
                        if (this.Type == TreeType.CSV || this.Type == TreeType.TXT || this.type == TreeType.BNK)
                        {
                            XmlDocument contentDoc = new XmlDocument();
                            contentDoc.XmlResolver = null;
                            // Loading moves the content stream's position. Later readers still
                            // start at the beginning, because they get the stream through
                            // XmlContent, whose getter rewinds.
                            contentDoc.Load(XMLStream);

                            // Without a rule.project property the mandatory check is skipped
                            // entirely.
                            var ruleNodeProject = this.GetPropertyByName("rule.project");
                            
                            if (ruleNodeProject != null)
                            {
                                LoggerHelper.GetLogger().Debug("Rule.project exists, content={0}", ruleNodeProject);
                                XmlDocument ruleDoc = new XmlDocument();
                                ruleDoc.LoadXml(ruleNodeProject);
                                // Each IsMandatory element with text true marks a field. Its
                                // sibling NodeID names the field, and the NodeID three levels
                                // above IsMandatory names the record holding it. Entries missing
                                // either NodeID are skipped.
                                var ruleNodes = ruleDoc.SelectNodes("//IsMandatory[text()='true']");
                                foreach (XmlNode isMandatory in ruleNodes)
                                {
                                    var irepresentativeNode = isMandatory.ParentNode.SelectSingleNode("NodeID");
                                    XmlNode prepresentativeNode = null;

                                    if (irepresentativeNode == null)
                                    {
                                        continue;
                                    }

                                    prepresentativeNode = isMandatory.SelectSingleNode("../../../NodeID");

                                    if (prepresentativeNode == null)
                                    {
                                        continue;
                                    }

                                    var idNodeId = irepresentativeNode.InnerText.Trim();
                                    var parentNodeId = prepresentativeNode.InnerText.Trim();

                                    // Example: field "Amount" under record "Line" gives
                                    // //Line[count(Amount)<=0], which matches every Line with no
                                    // Amount child. One match or more adds a single message for
                                    // that field.
                                    var xPath = string.Format("//{0}[count({1})<=0]", parentNodeId, idNodeId);
                                    if(contentDoc.SelectNodes(xPath).Count > 0)
                                    {
                                        var name = isMandatory.ParentNode.SelectSingleNode("Name");
                                        var referenceId = isMandatory.ParentNode.SelectSingleNode("ReferenceID");
                                        // Example: Name "Total" with ReferenceID "R1" gives the
                                        // text "Total - R1" not exist. A missing Name element
                                        // throws here and ends in the general catch.
                                        var displayName = string.Empty;
                                        if (referenceId != null)
                                        {
                                            displayName = String.Format("{0} - {1}", name.InnerText, referenceId.InnerText);
                                        }
                                        else
                                        {
                                            displayName = name.InnerText;
                                        }
                                        // Severity 2 is used for these messages.
                                        msgList.Add(new ValidateMessage(String.Format("\"{0}\" {1}.", displayName, "not exist"), 2, this.Id));
                                    }
                                }
                            }
                        }
                    }
                    
                    LoggerHelper.GetLogger().Debug("Calling ValidateContentBySchema() for input tree #{0}, Name={1}", this.Id, this.Name);
                    // Schema validation applies only to XML and XBRL trees. Rule validation below
                    // runs for every tree kind.
                    if (this.Type == TreeType.XML || this.Type == TreeType.XBRL)
                    {
                        ValidateContentBySchema(msgList);
                    }
                    LoggerHelper.GetLogger().Debug("Calling ValidateContentByRule() for input tree #{0}", this.Id);
                    ValidateContentByRule(msgList);
                }

                return msgList.ToArray();
            }
            catch (XmlRuleValidator.ValidatorException vex)
            {
                // A validator exception is wrapped with the code "@2", and any other exception
                // below with "@3". A FlowRunTimeException already raised passes through unchanged.
                LoggerHelper.GetLogger().Error("EFM XML Validator throws an exception on tree \"{0}\" in function \"SetContentByStream\".\n Details: {1}", this.Name, LoggerHelper.GetInnerExceptionMessage(vex));
                throw new FlowRunTimeException("@2", vex);
            }
            catch (FlowRunTimeException fre)
            {
                LoggerHelper.GetLogger().Error("EFM Run-time throws an exception on tree \"{0}\" in function \"SetContentByStream\".\n Details: {1}", this.Name, LoggerHelper.GetInnerExceptionMessage(fre));
                throw;
            }
            catch (Exception ex)
            {
                LoggerHelper.GetLogger().Error("EFM Run-time throws a general exception on tree \"{0}\" in function \"SetContentByStream\".\n Details: {1}", this.Name, LoggerHelper.GetInnerExceptionMessage(ex));
                throw new FlowRunTimeException("@3", ex);
            }
        }

        /// <summary>
        /// pass up the messages that validators feedback
        /// </summary>
        /// <param name="result">the xml format messages from validator </param>
        /// <param name="msgList"> passes up the intepreting msg list</param>
        private bool GetMessage(string result, ref List<ValidateMessage> msgList)
        {
            // Returns false if any message has severity 1. Messages of other severities are still
            // added but leave the result true.
            bool ret = true;

            XmlDocument xdoc1 = new XmlDocument();
            xdoc1.LoadXml(result);
            XmlNodeList msgs = xdoc1.SelectNodes("/Messages/Message");
            // Each Message needs a Content child, an integer severity attribute in invariant
            // format and a name attribute, otherwise Trim or parsing throws. If Content or Data
            // occurs more than once, the last one wins.
            foreach (XmlNode msg in msgs)
            {
                XmlNodeList nodes = msg.ChildNodes;
                string content = null;
                string data = null;
                foreach (XmlNode node in nodes)
                {
                    if (node.Name == "Content")
                    {
                        content = node.InnerText;
                    }
                    if (node.Name == "Data")
                    {
                        data = node.InnerText;
                    }
                }
                int serverity = int.Parse(msg.Attributes["severity"].Value, NumberFormatInfo.InvariantInfo);
                ret &= (!(serverity == 1));
                ValidateMessage message = new ValidateMessage(content.Trim(), serverity, msg.Attributes["name"].Value, data, this.Id, this.mappingIns.Id);
                msgList.Add(message);
            }
            return ret;
        }

        /// <summary>
        /// Checks XmlContent against a schema set and appends messages to msgList. Without a flow
        /// helper it checks nothing and returns true.
        /// </summary>
        public bool ValidateContentBySchema(List<ValidateMessage> msgList)
        {
            bool ret = true;

            if (this.mappingIns.FlowInstance.Helper == null)
            {
                return true;
            }
            // The schema text comes from the schema property, but an XSD file at the helper's path
            // replaces it when present. With neither source, nothing is checked and the result
            // stays true.
            string schemaSet = this.GetPropertyByName("schema");
            string val = this.mappingIns.FlowInstance.Helper.GetFilePathForXSD(this.mappingIns.Id.ToString(), this.Name, this.Id);
            LoggerHelper.GetLogger().Debug("ValidateContentBySchema:SchemaFile={0}", val);
            if (File.Exists(val))
            {
                RuntimeDiagnotor.CopyFileToTempFolder(val, "ValidateContentSchema", Name, "xsd");
                RuntimeDiagnotor.OutputStringToTempFolder(schemaSet, "ValidateContentSchemaSet", this.Name);
                // The reader detects the XSD file's encoding from a byte order mark.
                using (StreamReader sr = new StreamReader(val, true))
                {
                    schemaSet = sr.ReadToEnd();
                }
            }
            if (schemaSet != null)
            {
                // The schema text is a serialized schema set rather than a single XSD, so
                // XmlSchemaSetSerializer rebuilds it first.
                XmlSchemaSet xmlSchemaSet = XmlSchemaSetSerializer.Deserialize(schemaSet);
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ValidationType = ValidationType.Schema;
                settings.Schemas = xmlSchemaSet;
                // CloseInput false keeps the content stream open after the reader is disposed, so
                // rule validation can read it next.
                settings.CloseInput = false;
                // With a handler attached, schema errors and warnings are reported to
                // OnSchemaValidationMessage instead of being thrown, so the read loop normally
                // runs to the end.
                settings.ValidationEventHandler += new ValidationEventHandler(this.OnSchemaValidationMessage);
                XmlReader reader = null;
                schemaMsgs.Clear();
                try
                {
                    using (reader = XmlReader.Create(this.XmlContent, settings)) {
                        while (reader.Read())
                        {
                        }
                        // The status becomes Valid after a complete read even when the handler
                        // collected schema messages, and the method still returns true then. Only
                        // an exception, such as malformed XML, makes it false.
                        this._status = TreeInstanceState.Valid;
                    }
                }                
                catch (Exception e)
                {
                    ret = false;
                    // The exception text travels with the message, which is added with severity 1.
                    ValidateMessage msg = new ValidateMessage("3_31", 1, null, null, this.Id, this.mappingIns.Id, e.Message);
                    msgList.Add(msg);
                    LoggerHelper.GetLogger().Error("Xml schema validation error on document {0}.\n Details: {1}", this.Name, e.Message);
                }

                // Handler messages come after any exception message, in the order the reader
                // reported them.
                foreach (ValidateMessage schemaMsg in schemaMsgs)
                {
                    msgList.Add(schemaMsg);
                }
            }
            return ret;
        }

        /// <summary>
        /// Turns each validation event, warning or error alike, into a severity-1 message. It tags
        /// the message with the local name and namespace of the node the reader was on.
        /// </summary>
        void OnSchemaValidationMessage(object o, ValidationEventArgs e)
        {
            LoggerHelper.GetLogger().Debug("+OnSchemaValidationMessage()");

            Console.WriteLine("[{0}]: {1} \n", e.Severity, e.Message);

            ValidateMessage msg = new ValidateMessage("3_31", 1, null, null, this.Id, this.mappingIns.Id, e.Message);
            if (o is XmlReader)
            {
                XmlReader r = o as XmlReader;
                msg.XmlLocalName = r.LocalName;
                msg.XmlNamespaceURI = r.NamespaceURI;
            }
            LoggerHelper.GetLogger().Error("Xml schema validation error on document {0}.\n Details: {1}", this.Name, e.Message);
            schemaMsgs.Add(msg);

            LoggerHelper.GetLogger().Debug("-OnSchemaValidationMessage()");
        }

        /// <summary>
        /// Runs the rule validator over the content when a validation rule exists, translating
        /// assert messages first, and adds its result messages. Returns false only if a result
        /// message has severity 1; without a rule it returns true.
        /// </summary>
        public bool ValidateContentByRule(List<ValidateMessage> msgList)
        {
            bool ret = true;
            Stream rule = this.ValidationRuleXml;
            RuntimeDiagnotor.OutputStreamToTempFolder(rule, "ValidateContentByRule", Name);
            {
                if (rule != null)
                {
                    XmlRuleValidator.XRuleValidator vr = XmlRuleValidator.XRuleValidatorCreator.Create(rule);
                    // Before each result is built, this handler swaps the assert text for the
                    // display-language translation. TranslatedMessage stays null, so the default
                    // text is used, when the key is unknown, the stored base-language text differs
                    // from the assert message, or the lookup throws, for example when the display
                    // language has no value.
                    vr.BeforeGenerateResultEvent += ((object source, XPathNavigator p_node, XmlRuleValidator.Assert p_assert)=>
                        {
                            // Needs a non-empty key and a full chain to the translation
                            // controller. Otherwise only an info line is logged and the assert is
                            // left untouched.
                            if (p_assert.TranslationKey != null && "" != p_assert.TranslationKey && this.mappingIns != null && this.mappingIns.FlowInstance != null && this.mappingIns.FlowInstance.TranslationController != null)
                            {
                                p_assert.TranslatedMessage = null;
                                if (!this.mappingIns.FlowInstance.TranslationController.Data.Items.ContainsKey(p_assert.TranslationKey))
                                {
                                    LoggerHelper.GetLogger().Error("Handler of BeforeGenerateResultEvent : Failed to find the translation key {0} in the translation items, use the default text", p_assert.TranslationKey);
                                }
                                try
                                {
                                    if (this.mappingIns.FlowInstance.TranslationController.Data.Items.ContainsKey(p_assert.TranslationKey))
                                    {
                                        BELLERIA.Data.Translation.Data.TranslationItem item = this.mappingIns.FlowInstance.TranslationController.Data.Items[p_assert.TranslationKey];
                                        //i compare the orginal text with the base language text
                                        if (item.BaseLanguageValue != p_assert.Message)
                                        {
                                            LoggerHelper.GetLogger().Error("Handler of BeforeGenerateResultEvent : translation key {0}'s base language {1} is different with the stored msg text{2}", p_assert.TranslationKey, item.BaseLanguageValue, p_assert.Message);
                                            return;
                                        }
                                        p_assert.TranslatedMessage = item.Values[this.mappingIns.FlowInstance.DisplayLanguage];
                                    }
                                }
                                catch (Exception e)
                                {
                                    LoggerHelper.GetLogger().Error("Handler of BeforeGenerateResultEvent: Unknown exception happened with key {0}, detail:{1}",p_assert.TranslationKey, e.ToString());
                                }
                            }
                            else
                            {
                                LoggerHelper.GetLogger().Info("Handler of BeforeGenerateResultEvent: flowinstance is null or translation key is null");
                            }
                    });

                    XmlDocument xdoc = new XmlDocument();
                    xdoc.XmlResolver = null;
                    // Whitespace is preserved so rule XPath sees the content as stored. The null
                    // resolver stops external DTDs or entities from being fetched.
                    xdoc.PreserveWhitespace = true;
                    xdoc.Load(this.XmlContent);
                    // Result messages are parsed only when validation fails.
                    bool valid = vr.Validate(xdoc);
                    if (!valid)
                    {
                        ret &= GetMessage(vr.Result, ref msgList);
                    }
                    xdoc = null;
                }
            }
            rule = null;
            GC.Collect();
            return ret;
        }

        /// <summary>
        /// This part is a little bit different from interim 2.
        /// After preprocess there will be a interim step 1, which provides some common elements like date, time or any self definition element that is provideded by customer.
        /// That afterwards a big data xml(with placeHolder) will combine the raw contents of preprocess with the interim step 1 
        /// </summary>
        [ComVisible(false)]
        internal void ApplyInterimStep1()
        {
            // Without an interim_step1.content stylesheet the content is left as it is, but
            // heavy-data fragments below are still processed.
            string rule = this.GetPropertyByName("interim_step1.content");

            if (rule != null)
            {
                RuntimeDiagnotor.OutputStringToTempFolder(rule, "XMLTreeInstance_ApplyInterirmStep1_Rule", Name, "xsl");
                RuntimeDiagnotor.OutputStreamToTempFolder(this.XmlContent, "XMLTreeInstance_ApplyInterirmStep1_Input", Name);
                using (StringReader sr = new StringReader(rule))
                {
                    using (XmlReader xr = XmlReader.Create(this.XmlContent))
                    {
                        // XmlSpace.Preserve keeps whitespace text nodes, so the stylesheet sees
                        // the content unchanged.
                        XPathDocument xpd = new XPathDocument(xr, XmlSpace.Preserve);
                        Stream resultStream;
                        // The result goes to a stream, not a temp file, and is taken out through
                        // GetOutput before the helper is disposed.
                        XsltHelper.BuildHelper(sr)
                            .SetInput(xpd)
                            .SetOutputToStream(false)
                            .DoTransform()
                            .GetOutput(true, out resultStream)
                            .Dispose();
                        RuntimeDiagnotor.OutputStreamToTempFolder(resultStream, "XMLTreeInstance_ApplyInterirmStep1_Output", Name);
                        // Assigning replaces and closes the previous content and re-checks the
                        // status.
                        this.XmlContent = resultStream;
                    }
                }
            }
            if (this.IsHeavyData)
            {
                this.ApplyInterimStep1Ex();
            }
        }

        [ComVisible(false)]
        private void ApplyInterimStep1Ex()
        {
            // The fragments are wrapped in one root, so several placeHolderContent elements parse
            // as one document. A missing property gives an empty root, no matches and an empty
            // ContentList.
            string placeHolders = string.Format("<PlaceHolders>{0}</PlaceHolders>", this.GetPropertyByName("interim_step1.placeholders"));
            using (System.IO.StringReader sr = new System.IO.StringReader(placeHolders))
            {
                XPathDocument xpathDoc = new XPathDocument(sr);
                XPathNavigator nav = xpathDoc.CreateNavigator();
                XmlNamespaceManager resolver = new XmlNamespaceManager(nav.NameTable);
                resolver.AddNamespace("fd", "urn:SAPJalbeVio:schemas:formatdefinition");
                XPathNodeIterator ph = nav.Select("//fd:placeHolderContent", resolver);
                List<string> newFileList = new List<string>();
                while (ph.MoveNext())
                {
                    // Only placeholders known in mappingDic are used. The inner XML of each
                    // placeholder is the XSLT stylesheet applied to its files.
                    string strUid = ph.Current.GetAttribute("placeHolderId", string.Empty);
                    if (this.mappingDic.ContainsKey(strUid))
                    {
                        foreach (string file in this.ContentList)
                        {
                            // Example: "U1_Main_7" gives name "U1" and tree id "7"; the offset of
                            // 6 skips "_Main" and the separator after it.
                            string fileName = Path.GetFileNameWithoutExtension(file);
                            int pos = fileName.LastIndexOf("_Main");
                            string name = fileName.Substring(0, pos);
                            string treeId = fileName.Substring(pos + 6);

                            if (name == strUid)
                            {
                                // Example: that file produces U1_Interim_7.xml in the same folder
                                // as its source.
                                string newFile = Path.Combine(Path.GetDirectoryName(file), strUid + "_Interim_" + treeId + ".xml");

                                using (StringReader sr1 = new StringReader(ph.Current.InnerXml))
                                {
                                    XsltHelper.BuildHelper(sr1).SetInput(file).SetOutputFile(newFile).DoTransform().Dispose();
                                }
                                newFileList.Add(newFile);
                            }
                        }
                    }
                }
                // The list now holds only interim files; fragments without a matching placeholder
                // drop out.
                this.contentList = newFileList;
            }
        }

        #region privatemethods
        /// <summary>
        /// disposal the doc path if existed
        /// </summary>
        [ComVisible(false)]
        public void Clean()
        {
            // Releases the temp file and every owned stream. Any exception is swallowed, so a
            // failure part-way leaves the remaining resources as they were.
            try
            {
                // File.Exists returns false for a null path, so this step does nothing when no
                // temp file was made.
                if (File.Exists(this.rptTempFilePath))
                {
                    File.Delete(this.rptTempFilePath);
                }
                this.rptTempFilePath = null;

                if (this.XmlContent != null)
                {
                    // After this close, assigning null makes the setter try to flush and close the
                    // stream again inside its own try, then sets the status to NoData.
                    this.XmlContent.Close();
                    this.XmlContent = null;
                }

                if (this.DocumentContent != null)
                {
                    this.DocumentContent.Close();
                    this.DocumentContent = null;
                }

                if (this.validationRuleXml != null)
                {
                    this.validationRuleXml.Close();
                    this.ValidationRuleXml = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the text of the first property with that exact name, or null when there is none.
        /// Input trees search only their input definition.
        /// </summary>
        string GetPropertyByName(string propName)
        {
            if (inputDefinition != null)
            {
                var query_RuleContent =
                 from item in inputDefinition.property
                 where item.name.Equals(propName)
                 select item.InnerText;
                foreach (string s in query_RuleContent)
                {
                    return s;
                }
            }
            else if (outputDefinition != null)
            {
                var query_RuleContent =
                 from item in outputDefinition.property
                 where item.name.Equals(propName)
                 select item.InnerText;
                foreach (string s in query_RuleContent)
                {
                    return s;
                }
            }
            return null;
        }

        /// <summary>
        /// Pass the source doc through the preprocess.
        /// </summary>
        /// <param name="inputStream">the source doc</param>
        /// <returns>processed doc</returns>
        Stream PreProcess(Stream inputStream)
        {
            // Used for placeholder fragments, which are kept in memory rather than in a temp file.
            return this.PreProcess(inputStream, false);
        }

        /// <summary>
        /// Uses the regex converter for flat-file trees of a BSP format and XSLT for all others,
        /// then writes the result to diagnostics. If an exception is thrown, the diagnostics call
        /// gets null.
        /// </summary>
        Stream PreProcess(Stream inputStream, bool useTempFile)
        {
            Stream inputStreamRet = null;
            try
            {
                if (this.mappingIns.FlowInstance.formatDefinition.category == FormatDefinitionCategory.BSP)
                {
                    if (this.Type == TreeType.CSV || this.Type == TreeType.TXT || this.type == TreeType.BNK)
                    {
                        // The tree id must parse as an integer, or int.Parse throws
                        // FormatException.
                        return inputStreamRet = PreProcessByRegex(inputStream, useTempFile, int.Parse(this.Id), this.mappingIns == null? -1 : this.mappingIns.Id);
                    }
                }

                return inputStreamRet = PreProcessByXSL(inputStream, useTempFile);
            }
            finally
            {
                RuntimeDiagnotor.OutputStreamToTempFolder(inputStreamRet, "XmlTreeInstance_PreProcessResult", Name);
            }
        }

        /// <summary>
        /// Converts raw flat-file text into an XML document using the preprocess.content rule.
        /// Without that rule the input stream is returned untouched and unread.
        /// </summary>
        Stream PreProcessByRegex(Stream inputStream, bool useTempFile, int treeId, int mappingId)
        {
            string preRule = GetPropertyByName("preprocess.content");
            if (preRule != null)
            {
                XmlDocument rule = new XmlDocument();
                rule.LoadXml(preRule);
                
                string csvContent;
                // The encoding property holds a numeric code page for StreamHelper.GetEncoding; if
                // the property is missing, int.Parse throws.
                var encoding = this.GetPropertyByName("encoding");
                
                // Disposing the reader also closes the input stream, so the caller must use the
                // returned stream.
                using (StreamReader sr = new StreamReader(inputStream, StreamHelper.GetEncoding(int.Parse(encoding))))
                {
                    csvContent = sr.ReadToEnd();
                }
                XmlDocument resultDocument = 
                    new BELLERIA.Runtime.LegacyBFP.RegexConvertor().Parse(csvContent, rule, this.mappingIns.FlowInstance.formatDefinition.name, treeId, mappingId);
                resultDocument.PreserveWhitespace = true;
                if (useTempFile)
                {
                    // The result file goes to the TEMP folder, or to application data when TEMP is
                    // empty, under a GUID name. It is opened read-only and is not deleted here.
                    string fileName = Environment.GetEnvironmentVariable("TEMP");
                    if (fileName == null || fileName.Trim() == "")
                    {
                        fileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    }
                    if (!fileName.EndsWith("\\"))
                    {
                        fileName += "\\";
                    }
                    fileName = fileName + System.Guid.NewGuid().ToString() + ".tmp";
                    resultDocument.Save(fileName);
                    resultDocument = null;
                    GC.Collect();
                    FileStream fileResult = File.OpenRead(fileName);
                    return fileResult;
                }
                else
                {
                    // The in-memory result is rewound so the caller reads it from the start.
                    MemoryStream stream = new MemoryStream();
                    RuntimeDiagnotor.OutputStringToTempFolder(resultDocument.OuterXml, "PrepProcessByRegex", Name);
                    resultDocument.Save(stream);
                    stream.Seek(0, SeekOrigin.Begin);
                    return stream;
                }
            }
            return inputStream;
        }

        /// <summary>
        /// Runs the preprocess.content stylesheet over the input with the formula extension
        /// functions. Without the rule, the input comes back as given.
        /// </summary>
        Stream PreProcessByXSL(Stream inputStream, bool useTempFile)
        {
            string preRule = GetPropertyByName("preprocess.content");

            string tempStorage = RuntimeDiagnotor.TempStorage;
            if (preRule != null)
            {
                RuntimeDiagnotor.OutputStringToTempFolder(preRule, "XmlTreeInstance_PreProcessByXSL_Input", Name, "xsl");
                RuntimeDiagnotor.OutputStreamToTempFolder(inputStream, "XmlTreeInstance_PreProcessByXSL_Input", Name);

                XslCompiledTransform xc = new XslCompiledTransform();

                using (StringReader sr = new StringReader(preRule))
                {
                    // Rewinds so the transform reads the whole input, which must be seekable. The
                    // reader honours a byte order mark and otherwise decodes as UTF-8.
                    inputStream.Seek(0, SeekOrigin.Begin);
                    using (TextReader inputReader = new StreamReader(inputStream, System.Text.Encoding.UTF8, true))
                    {
                        XsltArgumentList extArgs = new XsltArgumentList();

                        // Stylesheets reach the ExtFunctions methods through this namespace URI.
                        extArgs.AddExtensionObject(
                            "urn:SAPJalbeVio:formatdefinition:extension",
                            new BELLERIA.Runtime.Formula.ExtFunctions());

                        Stream resultStream;

                        // The caller's useTempFile flag is passed on to the helper's output
                        // setting. The result stream is taken out before the helper is disposed.
                        XsltHelper.BuildHelper(sr)
                            .SetInput(inputReader)
                            .SetOutputToStream(useTempFile)
                            .DoTransform(extArgs)
                            .GetOutput(true, out resultStream)
                            .Dispose();
                        GC.Collect();
                        RuntimeDiagnotor.OutputStreamToTempFolder(resultStream, "XmlTreeInstance_PreProcessByXSL_Output", Name);
                        // The input is closed once the result exists, so callers must switch to
                        // the returned stream.
                        inputStream.Close();
                        inputStream = null;
                        resultStream.Seek(0, SeekOrigin.Begin);
                        return resultStream;
                    }
                }
            }
            return inputStream;
        }

        static void WriteShallowNode(XmlReader reader, XmlWriter writer, bool bWriteAttr)
        {
            // Copies only the reader's current node, without its children. Node types not listed,
            // such as processing instructions or the XML declaration, are left out.
            switch (reader.NodeType)
            {
                case XmlNodeType.Element:
                    writer.WriteStartElement(reader.Prefix, reader.LocalName, reader.NamespaceURI);
                    if (bWriteAttr)
                    {
                        writer.WriteAttributes(reader, true);
                    }
                    // The reader produces no EndElement node for an empty element, so the element
                    // is closed right away.
                    if (reader.IsEmptyElement)
                    {
                        writer.WriteEndElement();
                    }
                    break;
                case XmlNodeType.Text:
                    writer.WriteString(reader.Value);
                    break;
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                    writer.WriteWhitespace(reader.Value);
                    break;
                case XmlNodeType.CDATA:
                    writer.WriteCData(reader.Value);
                    break;
                case XmlNodeType.EntityReference:
                    writer.WriteEntityRef(reader.Name);
                    break;
                // For a DocumentType node, reader.Value holds the internal subset.
                case XmlNodeType.DocumentType:
                    writer.WriteDocType(reader.Name, reader.GetAttribute("PUBLIC"), reader.GetAttribute("SYSTEM"), reader.Value);
                    break;
                case XmlNodeType.Comment:
                    writer.WriteComment(reader.Value);
                    break;
                case XmlNodeType.EndElement:
                    // WriteFullEndElement always writes an explicit end tag, even for an element
                    // that ended up with no content.
                    writer.WriteFullEndElement();
                    break;
            }
        }

        /// <summary>
        /// Streams the output content into a new file, replacing each Placeholder start element
        /// with the body of its matching _Post fragment, then makes that file the output's content.
        /// </summary>
        void CombineFinalOutput(XMLTreeInstance output, bool useTempFile)
        {
            string baseDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SAP JalbeVio\\FormatDefinition2\\ResultData\\" + this.Name;
            Directory.CreateDirectory(baseDir);
            // Example: XML tree "Rep" gives Rep_final_output_ plus a GUID with the .xml extension;
            // non-XML kinds get .txt instead.
            string mainFile = baseDir + "\\" + PackageHelper.GetValidFileName(this.Name) + "_final_output_" + Guid.NewGuid().ToString() + "." + ((this.Type == TreeType.XML || this.Type == TreeType.XBRL) ? "xml" : "txt");
            Dictionary<string, int> nodeList = new Dictionary<string, int>();
            using (XmlWriter writer = XmlWriter.Create(mainFile))
            {
                using (XmlReader main = XmlReader.Create(output.XmlContent))
                {

                    while (main.Read())
                    {
                        // IsStartElement first moves to content. The Placeholder element itself is
                        // not copied; its matching fragments are written in its place.
                        if (main.IsStartElement("Placeholder"))
                        {
                            // Occurrences are counted per id from 0, so the second Placeholder
                            // with id "U1" gets counter 1.
                            string treeId = main.GetAttribute("id");
                            if (nodeList.ContainsKey(treeId))
                            {
                                nodeList[treeId]++;
                            }
                            else 
                            {
                                nodeList.Add(treeId, 0);
                            }
                            foreach (string content in this.ContentList)
                            {
                                string fileName = Path.GetFileNameWithoutExtension(content);

                                // Example: "U1_Post_1_5" gives name "U1", uid "1_5" and counter 1,
                                // so this fragment fills the second U1 placeholder.
                                int pos = fileName.LastIndexOf("_Post");
                                string name = fileName.Substring(0, pos);
                                string uid = fileName.Substring(pos + 6);

                                int pos1 = uid.LastIndexOf("_");
                                int content1 = int.Parse(uid.Substring(0, pos1));
                                if (name == treeId && content1 == nodeList[treeId])
                                {
                                    using (XmlReader temp = XmlReader.Create(content))
                                    {
                                        // Fragments must have a Report root, which is skipped.
                                        // Nodes are then copied without attributes until the
                                        // closing tag at depth 0.
                                        temp.ReadStartElement("Report");
                                        do
                                        {
                                            if (temp.NodeType == XmlNodeType.EndElement && temp.Depth == 0)
                                            {
                                                break;
                                            }
                                            WriteShallowNode(temp, writer, false);
                                        }
                                        while (temp.Read());
                                    }
                                }
                            }

                            continue;
                        }
                        else
                        {
                            WriteShallowNode(main, writer, true);
                        }
                    };
                }
            }
            // The setter closes the previous output content. The combined file stays in the result
            // folder.
            output.XmlContent = File.Open(mainFile, FileMode.Open, FileAccess.Read);
        }

        /// <summary>
        /// Post-processes the output content. For heavy-data trees it then applies each
        /// placeholder's post stylesheet to the _Interim files and merges the resulting _Post files
        /// into the output.
        /// </summary>
        public void PostProcessEx(XMLTreeInstance output, bool useTempFile)
        {
            output.XmlContent = this.PostProcess(output.XmlContent, useTempFile);
            if (!this.IsHeavyData)
            {
                return;
            }
            string placeHolders = string.Format("<PlaceHolders>{0}</PlaceHolders>", this.GetPropertyByName("postprocess.placeholders"));
            using (System.IO.StringReader sr = new System.IO.StringReader(placeHolders))
            {
                XPathDocument xpathDoc = new XPathDocument(sr);
                XPathNavigator nav = xpathDoc.CreateNavigator();
                XmlNamespaceManager resolver = new XmlNamespaceManager(nav.NameTable);
                resolver.AddNamespace("fd", "urn:SAPJalbeVio:schemas:formatdefinition");
                XPathNodeIterator ph = nav.Select("//fd:placeHolderContent", resolver);
                List<string> newFileList = new List<string>();
                while (ph.MoveNext())
                {
                    string strUid = ph.Current.GetAttribute("placeHolderId", string.Empty);
                    if (this.mappingDic.ContainsKey(strUid))
                    {
                        foreach (string file in contentList)
                        {
                            string fileName = Path.GetFileNameWithoutExtension(file);
                            int pos = fileName.LastIndexOf("_Interim");
                            string name = fileName.Substring(0, pos);
                            // Example: "U1_Interim_7" gives name "U1" and tree id "7"; the offset
                            // of 9 skips "_Interim" and the following separator, producing
                            // U1_Post_7.xml.
                            string treeId = fileName.Substring(pos + 9);

                            if (name == strUid)
                            {
                                string newFile = Path.Combine(Path.GetDirectoryName(file), strUid + "_Post_" + treeId + ".xml");
                                using (System.IO.StringReader sr1 = new System.IO.StringReader(ph.Current.InnerXml))
                                {
                                    XsltHelper.BuildHelper(sr1).SetInput(file).SetOutputFile(newFile).DoTransform().Dispose();
                                }
                                newFileList.Add(newFile);
                            }
                        }
                    }
                }
                // Only the new _Post files remain listed for CombineFinalOutput.
                this.contentList = newFileList;
            }
            this.CombineFinalOutput(output, useTempFile);
        }

        /// <summary>
        /// Runs the embedded ToXbrl stylesheet over the output content and makes the result its
        /// content. A missing resource throws FileNotFoundException before anything changes.
        /// </summary>
        public void WellformXBRL(XMLTreeInstance output, bool useTempFile)
        {
            Stream oldStream = output.XmlContent;

            string xsltName = string.Format("{0}.{1}", "FD.Runtime", "ToXbrl.xslt");
            Stream xslt = Assembly.GetExecutingAssembly().GetManifestResourceStream(xsltName);
            if (xslt == null)
            {
                throw new FileNotFoundException(xsltName + " is not found");
            }
            RuntimeDiagnotor.OutputStreamToTempFolder(xslt, "ToXbrlRule", Name, "xsl");

            TextReader inputReader = new StreamReader(oldStream, System.Text.Encoding.UTF8, true);
            Stream resultStream;

            XsltHelper.BuildHelper(xslt)
                .SetInput(inputReader)
                .SetOutputToStream(useTempFile)
                .DoTransform()
                .GetOutput(true, out resultStream)
                .Dispose();


            // Assigning the result through the setter closes the old content stream and sets the
            // status from a probe read.
            output.XmlContent = resultStream;
            oldStream.Dispose();
            GC.Collect();
            RuntimeDiagnotor.OutputStreamToTempFolder(resultStream, "ToXbrl_output", Name);
        }

        /// <summary>
        /// Applies the optional postprocess.content stylesheet, then, for XML trees only, the
        /// embedded RemoveNULLNode stylesheet. Non-XML trees without a rule get the raw stream back
        /// unchanged.
        /// </summary>
        public Stream PostProcess(Stream rawOutputStream, bool useTempFile)
        {
            string rule = GetPropertyByName("postprocess.content");

            Stream returnStream = null;

            string tempStorage = RuntimeDiagnotor.TempStorage;
            if (rule != null)
            {
                RuntimeDiagnotor.OutputStringToTempFolder(rule, "XmlTreeInstance_PostProcess_Rule", Name, "xsl");
                RuntimeDiagnotor.OutputStreamToTempFolder(rawOutputStream, "XmlTreeInstance_PostProcess_Input", Name);

                XsltArgumentList extArgs = new XsltArgumentList();

                extArgs.AddExtensionObject(
                    "urn:SAPJalbeVio:formatdefinition:extension",
                    new BELLERIA.Runtime.Formula.ExtFunctions());
                
                using (StringReader sr = new StringReader(rule))
                {
                    //Transform the output
                    Stream resultStream;

                    XsltHelper.BuildHelper(sr)
                        .SetInput(rawOutputStream)
                        .SetOutputToStream(useTempFile)
                        .DoTransform(extArgs)
                        .GetOutput(true, out resultStream)
                        .Dispose();
                    
                    GC.Collect();
                    RuntimeDiagnotor.OutputStreamToTempFolder(resultStream, "XmlTreeInstance_PostProcess_Output", Name, Type == TreeType.XML || Type == TreeType.XBRL ? "xml" : "txt");
                    
                    returnStream = resultStream;
                }
            }
            else
            {
                returnStream = rawOutputStream;
            }

            Stream tempReturnStream;
            if (this.Type == TreeType.XML)
            {
                var xsltName = string.Format("{0}.{1}", "FD.Runtime", "RemoveNULLNode.xslt");

                Stream xslt = Assembly.GetExecutingAssembly().GetManifestResourceStream(xsltName);
                if (xslt == null)
                {
                    throw new FileNotFoundException(xsltName + " is not found");
                }

                RuntimeDiagnotor.OutputStreamToTempFolder(xslt, "XmlTreeInstance_PostProcess_RemoveNullNode_Rule", Name, "xsl");

                // This reader is disposed after the transform, which also closes the intermediate
                // stream.
                TextReader inputReader = new StreamReader(returnStream, System.Text.Encoding.UTF8, true);

                XsltHelper.BuildHelper(xslt)
                    .SetInput(inputReader)
                    .SetOutputToStream(useTempFile)
                    .DoTransform()
                    .GetOutput(true, out tempReturnStream)
                    .Dispose();
                inputReader.Dispose();
                GC.Collect();
                RuntimeDiagnotor.OutputStreamToTempFolder(tempReturnStream, "XmlTreeInstance_PostProcess_RemoveNullNode_Output", Name);
            }
            else
            {
                tempReturnStream = null;
            }               

            // Only XML trees produce a second result; all other kinds return the stream from the
            // first step.
            if (tempReturnStream != null)
            {
                return tempReturnStream;
            }
            else
            {
                return returnStream;
            }

        }
        #endregion

    }
}
