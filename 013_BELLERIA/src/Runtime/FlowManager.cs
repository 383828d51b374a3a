/*
 * Turns an exported format package into a runnable FlowInstance and exposes its properties,
 * mappings and translations through COM. FlowManager.GetInstance decodes the bytes (optionally
 * from base64), writes them to a temp file, decrypts and unzips them through PackageHelper, and
 * then deserializes format.xml into a FormatDefinition. If any of those steps fails, it rewinds
 * the stream and retries it as a legacy BFP, which has no package helper. FlowInstance builds one
 * MappingInstance per mapping and loads the package's translation file into a
 * TranslationControllerBase, which MultipleLanguageInfo then queries. Clean calls Clean on every
 * mapping instance and deletes the unzipped package folder.
 */
#region Using directives

using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using BELLERIA.Data.Translation.Data;
using BELLERIA.Runtime.LegacyBFP;
using System.Text.RegularExpressions;

#endregion

namespace BELLERIA.Runtime
{
    [System.Runtime.InteropServices.Guid("025868BC-08CB-45CC-94C5-E097D57E114A")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class MultipleLanguageInfo : IMultiLanguageInfo
    {
        /// <summary>
        /// The flow whose TranslationController answers every lookup in this class. It is set once
        /// by the constructor.
        /// </summary>
        FlowInstance m_flow;

        /// <summary>
        /// Internal, so COM clients can only obtain this object through
        /// FlowInstance.GetMultiLanguageInfo.
        /// </summary>
        internal MultipleLanguageInfo(FlowInstance p_flow)
        {
            this.m_flow = p_flow;
        }

        /// <summary>
        /// Collects the languages that have non-blank menu text and converts each one to a B1 code.
        /// The xxXX code is always dropped. For example, values {enUS:"Pay", deDE:"", xxXX:"x"}
        /// yield only the B1 code for enUS.
        /// </summary>
        public Int32[] GetTranslatedLanguagedCodeForMenu()
        {
            string key = TranslationControllerBase.GenerateMenuItemKey();

            // The key is checked before indexing, so a package with no menu translation yields an
            // empty array.
            if (m_flow.TranslationController.Data.Items.ContainsKey(key))
            {
                var translationItem = m_flow.TranslationController.Data.Items[key];
                return (from kv in translationItem.Values
                        where !string.IsNullOrWhiteSpace(kv.Value)
                        select kv.Key
                            into languageCode
                        where languageCode != Languages.Code.xxXX
                        select Languages.ConvertToB1Language(languageCode)).ToArray();

            }
 
             // Returns an empty array rather than null, so callers can always read a length.
             return new int[0];

        }

        /// <summary>
        /// Returns the menu text for one B1 language, or null when the item is missing or its text
        /// is blank.
        /// </summary>
        public string GetTranslatedTextForMenu(int p_b1LanguageCode)
        {
            string key = TranslationControllerBase.GenerateMenuItemKey();
            if (m_flow.TranslationController.Data.Items.ContainsKey(key))
            {
                var translationItem = m_flow.TranslationController.Data.Items[key];

                // B1 codes are integers, so they are converted back to Languages.Code before being
                // used as the key into Values.
                Languages.Code lang = (Languages.Code)Languages.ConvertFromB1Language(p_b1LanguageCode);

                string val = translationItem.Values[lang];
                // Whitespace-only text counts as untranslated, which matches the filter used by
                // the code-list methods.
                if (string.IsNullOrWhiteSpace(val))
                    return null;
                else
                    return val;
            }
            return null;

        }

        /// <summary>
        /// Works the same way as the menu variant, but the key is built from the source id and the
        /// parameter name. Only languages with non-blank text, excluding xxXX, are listed.
        /// </summary>
        public Int32[] GetTranslatedLanguagedCodeForSCParameter(string p_SourceId, string p_ParameterName)
        {
            string key = TranslationControllerBase.GenerateSCParamItemKey(p_SourceId, p_ParameterName);

            if (m_flow.TranslationController.Data.Items.ContainsKey(key))
            {
                var translationItem = m_flow.TranslationController.Data.Items[key];
                return (from kv in translationItem.Values
                        where !string.IsNullOrWhiteSpace(kv.Value)
                        select kv.Key
                            into languageCode
                        where languageCode != Languages.Code.xxXX
                        select Languages.ConvertToB1Language(languageCode)).ToArray();
            }
            return new int[0];

        }

        /// <summary>
        /// Returns the parameter text for one B1 language, or null when the key is absent or the
        /// text is blank.
        /// </summary>
        public string GetTranslationTextForSCParameter(int p_b1languageCode, string p_SourceId, string p_ParameterName)
        {
            
            string key = TranslationControllerBase.GenerateSCParamItemKey(p_SourceId, p_ParameterName);

            if (m_flow.TranslationController.Data.Items.ContainsKey(key))
            {
                var translationItem = m_flow.TranslationController.Data.Items[key];

                Languages.Code lang = (Languages.Code)Languages.ConvertFromB1Language(p_b1languageCode);
                string val = translationItem.Values[lang];
                if (string.IsNullOrWhiteSpace(val))
                    return null;
                else
                    return val;
            }
            return null;
        }
    }

    [System.Runtime.InteropServices.Guid("A2301DF7-7621-41f9-AAEE-57CB1F8C8489")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FlowInstance : IFlowInstance
    {
        // execution state
        private  bool bAutoRun = true;
        /// <summary>
        /// The deserialized format.xml. GetProperty and GetPropertyByName read the name, version,
        /// category and property list from it.
        /// </summary>
        internal FormatDefinition formatDefinition;    // reference to FormatDefinition
        private flowType flowDefinition;           // reference to flow definition

        // current execution    
        private mappingType currentExecutedMapping;
        /// <summary>
        /// Exposed read-only to COM; only code in this assembly can change it through the internal
        /// setter.
        /// </summary>
        private inputType currentExecutedInput;

        // memebers for runtime
        private FlowExecutionState state;
        /// <summary>
        /// Filled by the two-argument constructor with one entry per flow mapping, in definition
        /// order. The parameterless constructor leaves it, helper and m_tran unassigned.
        /// </summary>
        List<MappingInstance> mappings;

        // temporary data generated fromm unzipping the export file.
        PackageHelper helper;

        /// <summary>
        /// Created before the file load is attempted, so a skipped or failed load leaves an empty
        /// controller instead of null, unless the controller's own constructor throws.
        /// </summary>
        BELLERIA.Data.Translation.Data.TranslationControllerBase m_tran;


        /// <summary>
        /// Only stores the flag, which defaults to true; nothing in this class reads it.
        /// </summary>
        public bool AutoRun
        {
            set
            {
                this.bAutoRun = value;
 
            }
            get { return this.bAutoRun; }

            
        }

        #region Properties

        /// <summary>
        /// set/get running state 
        /// </summary>
        public FlowExecutionState State
        {
            get { return state; }
            internal set { state = value; }
        }

        public mappingType CurrentExecutedMapping
        {
            get { return currentExecutedMapping; }
            internal set { currentExecutedMapping = value; }
        }

        public inputType CurrentExecutedInput
        {
            get { return currentExecutedInput; }
            internal set { currentExecutedInput = value; }
        }

        /// <summary>
        /// Hands out the list itself, typed as IEnumerable, whereas GetMappingInstances returns a
        /// copy.
        /// </summary>
        public IEnumerable<MappingInstance> MappingInstances
        {
            get { return mappings; }
        }

        public PackageHelper Helper
        {
            get { return helper; }
        }

        public TranslationControllerBase TranslationController
        {
            get { return m_tran; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Sets only the display language; there is no definition, mapping list or translation
        /// controller.
        /// </summary>
        public FlowInstance()
        {
            this.DisplayLanguage = Languages.Code.enUS;

        }

        public FlowInstance(FormatDefinition fd, PackageHelper helper)
        {
            this.DisplayLanguage = Languages.Code.enUS;

            // Logging comes first, so a null fd fails here before any field is assigned.
            LoggerHelper.GetLogger().Info("FlowInstance created: Name={0}, Category={1}, Version={2}", fd.name, fd.category.ToString(), fd.version);
            formatDefinition = fd;
            flowDefinition = fd.flow;
            this.helper = helper;

            // Pre-sizes the list to the mapping count; a null mapping array would throw at this
            // point.
            mappings = new List<MappingInstance>(flowDefinition.mapping.Length);

            // Translation load failures are only logged, so the flow is still built when the
            // translation file is unreadable.
            try
            {
                this.m_tran = new BELLERIA.Data.Translation.Data.TranslationControllerBase();
                // helper is null for legacy BFP input, and then no translation file is read.
                if (helper != null && System.IO.File.Exists(helper.TranslationFilePath))
                    m_tran.LoadFromXML(helper.TranslationFilePath, false);
            }
            catch (Exception ex)
            {
                LoggerHelper.GetLogger().Error("Failed to load translation items from xml file, Details: {0}", ex.ToString());
            }

            foreach (mappingType mt in flowDefinition.mapping)
            {
                // Each mapping instance receives this flow as its owner.
                this.mappings.Add(new MappingInstance(this, mt));
            }


        }
        #endregion

        #region IFlowInstance Members

        /// <summary>
        /// Marshals the result as a SAFEARRAY of IUnknown so COM clients receive the mapping
        /// objects.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(MappingInstance))]
        public MappingInstance[] GetMappingInstances()
        {
            MappingInstance[] mmm = null;

            try
            {
                LoggerHelper.GetLogger().Info("+ FlowInstance.GetMappingInstances()");
                // ToArray copies the list, so changes a caller makes to the array do not affect
                // the flow.
                mmm = mappings.ToArray();

            }
            finally
            {
                LoggerHelper.GetLogger().Info("- FlowInstance.GetMappingInstances()");
            }
            return mmm;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public void Clean()
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ FlowInstance.Clean() for format name = {0}", formatDefinition.name);

                // Each mapping cleans up first; the shared package folder is removed afterward.
                foreach (MappingInstance mi in mappings)
                {
                    mi.Clean();
                }


                // Only packages that were unzipped have a folder. Legacy BFP flows, whose helper
                // is null, skip deletion.
                if (Helper != null && !string.IsNullOrEmpty(Helper.PackageFolder) && Directory.Exists(Helper.PackageFolder))
                {
                    try
                    {


                        LoggerHelper.GetLogger().Info("Cleaning folder {0}", helper.PackageFolder);
                        // Deletion errors are swallowed, so Clean still reaches GC.Collect and its
                        // exit log.
                        VALBETRO.XBRL.FileSystemHelper.DeleteDirectory(Helper.PackageFolder);
                    }
                    catch
                    {
                        // do nothing here
                    }
                }



                // attempt to trigger GC
                GC.Collect();
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- FlowInstance.Clean()");
            }
        }

        /// <summary>
        /// in case new elements/attribute are added into format.xml, this method is provided to get new elements	
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public string GetProperty(string name)
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ FlowInstance.GetProperty(name = {0})", name);
                //At this point, the following property strings are found
                // "category", "user_type", "type", "module", "menu", "countries", "description", 
                // "name", "version", "schema_version", "evbetix_version", "ShowWelcomePage"
                // we want to provide some backward compatibility, return property for missing element back

                // check general properties
                if (name.Equals("countries") || name.Equals("description") || name.Equals("EVBETIXVersions"))
                {
                    // These three names are looked up in the property list for every category.
                    return this.GetPropertyByName(name);
                }

                // check properties for standard templates
                if (this.formatDefinition.category == FormatDefinitionCategory.Standard)
                {
                    if (name.Equals("menu") || name.Equals("module") || name.Equals("ShowWelcomePage") || name.Equals("subtype"))
                    {
                        return this.GetPropertyByName(name);
                    }
                }
                else if (this.formatDefinition.category != FormatDefinitionCategory.BSP &&
                        this.formatDefinition.category != FormatDefinitionCategory.Payment &&
                        this.formatDefinition.category == FormatDefinitionCategory.Predefined)
                {
                    if (name.Equals("type"))
                    {
                        return this.GetPropertyByName(name);
                    }
                    else if (name.Equals("user_type"))
                    {
                        string v = this.GetPropertyByName(name);
                        // A null or one-character value returns an empty string without running
                        // the regex.
                        if (v != null && v.Length > 1)
                        {
                            // Captures everything between the first "(" and the last ")" because
                            // .* is greedy. For example, "Vendor (V)" gives "V", and "a (b) c (d)"
                            // gives "b) c (d". With no parentheses the match fails and ToString
                            // returns "".
                            Regex re = new Regex(@"(?<=\()(.*)(?=\))");
                            Match m = re.Match(v);
                            return m.ToString();

                        }
                        else
                        {
                            return "";
                        }
                    }
                }
                // check general properties
                if (name.Equals("name"))
                {
                    return formatDefinition.name;
                }
                else if (name.Equals("version"))
                {
                    return formatDefinition.version;
                }
                else if (name.Equals("schema_version"))
                {
                    return formatDefinition.schema_version;
                }
                else if (name.Equals("evbetix_version"))
                {
                    return formatDefinition.evbetix_version;
                }
                else if (name.Equals("category"))
                {
                    // Returns the enum member's name, such as "Standard", rather than its numeric
                    // value.
                    return Enum.GetName(typeof(FormatDefinitionCategory), formatDefinition.category);
                }
                LoggerHelper.GetLogger().Warning("No property named \"{0}\" is found for format name = {1}", name, this.formatDefinition.name);
                return null;
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- FlowInstance.GetProperty(name = {0})", name);
            }
        }

        /// <summary>
        /// Does not use the flow's state; every call creates a new RPTExportHelper and returns its
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public string ExportCRToXML(string rptFileName, string inputTextFile)
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ FlowInstance.ExportCRToXML(rptFileName = {0}, inputTextFile={1})", rptFileName, inputTextFile);
                BELLERIA.Data.Adapter.RPTExportHelper helper = new BELLERIA.Data.Adapter.RPTExportHelper();
                return helper.ExportToXML(rptFileName, inputTextFile);
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- FlowInstance.ExportCRToXML()");

            }
        }

        /// <summary>
        /// Hidden from COM; COM clients set it through SetDisplayLanguageUsingB1Language. Both
        /// constructors default it to enUS.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public Languages.Code DisplayLanguage { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        public void SetDisplayLanguageUsingB1Language(int p_nLanguageCode)
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ FlowInstance.SetDisplayLanguageUsingB1Language(p_nLanguageCode = {0})", p_nLanguageCode);

                // Converts the B1 integer code into the Languages.Code enum used by the rest of
                // the runtime.
                this.DisplayLanguage = (Languages.Code)Languages.ConvertFromB1Language(p_nLanguageCode);
            }
            finally
            {
                LoggerHelper.GetLogger().Info("- FlowInstance.SetDisplayLanguageUsingB1Language()");

            }
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public MultipleLanguageInfo GetMultiLanguageInfo()
        {
            try
            {
                LoggerHelper.GetLogger().Info("+ FlowInstance.GetMultiLanguageInfo()");

                // A new wrapper is made on each call, but every wrapper reads this flow's
                // translation controller.
                MultipleLanguageInfo info = new MultipleLanguageInfo(this);
                return info;

            }
            finally
            {
                LoggerHelper.GetLogger().Info("- FlowInstance.GetMultiLanguageInfo()");

            }
        }
        
        #endregion

        #region local methods to minimize the number of generic method for runtime
        /// <summary>
        /// Returns the InnerText of the first entry in formatDefinition.property whose name matches
        /// exactly, or null when none matches. The null guard checks flowDefinition, but the loop
        /// reads formatDefinition.
        /// </summary>
        private string GetPropertyByName(string propName)
        {
            if (this.flowDefinition != null)
            {
                foreach (complexPropertyType property in this.formatDefinition.property)
                {
                    if (property.name.Equals(propName))
                    {
                        return property.InnerText;
                    }
                }
            }
            return null;
        }
        #endregion
    }

    [System.Runtime.InteropServices.Guid("A2301DF7-7621-41f9-AAEE-57CB1F8C8488")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    /// <summary>
    /// FlowManager  will play a facade role for both flow instance and format definition
    /// </summary>
    public class FlowManager : IFlowManager
    {
        [System.Runtime.InteropServices.ComVisible(false)]
        private static FormatDefinition Deserialize(XmlReader xr)
        {
            // A serializer is built for FormatDefinition on each call; the result is null if the
            // deserialized object is not a FormatDefinition.
            XmlSerializer serializer = new XmlSerializer(typeof(FormatDefinition));
            FormatDefinition fd = (serializer.Deserialize(xr) as FormatDefinition);
            return fd;
        }

        /// <summary>
        ///  loads a flow instance from the content of an exported format package
        /// </summary>
        /// <param name="szFormatContent">content of the exported format package</param>
        /// <param name="isBase64">true if the content is base64 encoded</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.ComVisible(true)]
        public FlowInstance GetInstance(byte[] szFormatContent, bool isBase64)
        {
            // Runs before the RuntimeDiagnotor output calls further down.
            BELLERIA.Runtime.RuntimeDiagnotor.InitStaticMembers();

            LoggerHelper.GetLogger().Info("+ FlowManager.GetInstance():Calling EFM Run-time FlowManager, isBase64={0}", isBase64);


            // Logs where the runtime assembly was loaded from, along with the process bitness, for
            // diagnosis.
            System.Reflection.Assembly asm = typeof(FlowManager).Assembly;
            LoggerHelper.GetLogger().Debug("EFM Runtime Codebase={0}", asm.CodeBase);
            LoggerHelper.GetLogger().Debug("EFM Runtime EscapedCodeBase={0}", asm.EscapedCodeBase);
            LoggerHelper.GetLogger().Debug("EFM Runtime FullName={0}", asm.FullName);
            LoggerHelper.GetLogger().Debug("EFM Runtime Location={0}", asm.Location);
            if (asm.ManifestModule != null)
                LoggerHelper.GetLogger().Debug("EFM Runtime ManifestModule.FullyQualifiedName={0}", asm.ManifestModule.FullyQualifiedName);


            if (Environment.Is64BitProcess)
            {
                LoggerHelper.GetLogger().Debug("64bit environment detected!");
            }
            else
            {
                LoggerHelper.GetLogger().Debug("32bit environment detected!");
            }


            // Null or empty input is rejected before decoding. The exit line is logged by hand
            // because no finally covers this part.
            if (szFormatContent == null || szFormatContent.Length == 0)
            {
                LoggerHelper.GetLogger().Error("Error in FlowManager.GetInstance(), the input stream is empty");
                LoggerHelper.GetLogger().Info("- FlowManager.GetInstance()");
                throw new FlowRunTimeException("Error in FlowManager.GetInstance(), the input stream is empty");
            }

            LoggerHelper.GetLogger().Info("FlowManager.GetInstance(size={0})", szFormatContent.Length);
            byte[] szRaw;
            Stream input;
            if (isBase64)
            {
                RuntimeDiagnotor.OutputBytesToTempFolder(szFormatContent, "FlowManager_GetInstance_Base64Binary", "", "data");
                // The bytes are read as UTF-8 base64 text and then decoded. For example, the bytes
                // of "QUJD" decode to the three bytes of "ABC".
                string szbase64 = System.Text.Encoding.UTF8.GetString(szFormatContent);
                RuntimeDiagnotor.OutputStringToTempFolder(szbase64, "FlowManager_GetInstance_Base64ToUTF8", "", "txt");
                szRaw = Convert.FromBase64String(szbase64);

                MemoryStream base64Stream = new MemoryStream(szRaw);
                input = base64Stream;
            }
            else
            {
                MemoryStream binaryStream = new MemoryStream(szFormatContent);
                input = binaryStream;
            }

            if (input != null)
            {
                // diagnostic: put the encrypted project to temp folder

                RuntimeDiagnotor.OutputStreamToTempFolder(input, "FlowManager_GetInstance_MemStream", "", "project");
                // end of diagnostic

            }

            #region Decrypt the Project 
            XmlReaderSettings xrs = new XmlReaderSettings();
            xrs.CloseInput = true;

            // try loading the project config as full .efmexp project file
            XmlReader xr = null;
            // Created outside the try block; the BFP fallback sets it to null, so the FlowInstance
            // skips the translation file and Clean skips folder deletion.
            PackageHelper helper = new PackageHelper();
        #endregion
        try
            {
                #region Unzip
                // The decryptor reads from a file, so the stream is first written to a temp file,
                // which is deleted once decryption succeeds.
                string tempInFile = System.IO.Path.GetTempFileName();
                StreamHelper.SaveToFile(input, tempInFile);
                byte[] szProjectContent = TripleDESCryptoHelper.DecryptFromFile(tempInFile);
                System.IO.File.Delete(tempInFile);

                // unzip into memory
                helper.UnZip(szProjectContent);

                szProjectContent = null;
                // The decrypted bytes are released and a collection is forced once the unzip has
                // taken what it needs.
                GC.Collect();
                // try to load the flow definition (format.xml)
                xr = XmlReader.Create(helper.FlowFilePath);
                #endregion
            }
            catch (Exception exDeserialize)
            {
                // Any failure in decrypting, unzipping or opening format.xml sends the input to
                // the legacy BFP parser.
                LoggerHelper.GetLogger().Info("In FlowManager.GetInstance(), not able to unzip the format file, technical details: {0}", exDeserialize.Message);

                try
                {
                    // try loading the project config as legacy BFP file
                    LoggerHelper.GetLogger().Info("Try to parse it as legacy BFP");
                    // Rewinds the stream, because the earlier steps may have read it to the end.
                    input.Seek(0, SeekOrigin.Begin);
                    xr = BFPFlowEmulator.GetFlowInstance(input);
                    helper = null;
                    LoggerHelper.GetLogger().Info("In FlowManager.GetInstance(), this is a legacy BFP");

                }
                catch (Exception exDeserialized2)
                {
                    LoggerHelper.GetLogger().Error("Error in egacyBFP.BFPFlowEmulator.GetFlowInstance(), not a valid BFP, technical details: {0}", exDeserialized2.Message);
                    LoggerHelper.GetLogger().Error(LoggerHelper.GetInnerExceptionMessage(exDeserialized2));
                    LoggerHelper.GetLogger().Info("- FlowManager.GetInstance()");
                    // The thrown exception wraps the first, zip-path error, while the BFP error is
                    // only logged.
                    throw new FlowRunTimeException(string.Format("error happens in Executing"), exDeserialize);
                }
            }
            finally
            {
                // The input stream is closed on every path, success, fallback or failure, before
                // the definition is deserialized.
                if (input != null)
                {
                    input.Close();
                }
            }

            // The overload takes ownership of xr and disposes it.
            FlowInstance flow = GetInstance(xr, helper);
            LoggerHelper.GetLogger().Info("- FlowManager.GetInstance()");

            return flow;
        }

        /// <summary>
        /// Deserializes a FormatDefinition from the reader and builds its FlowInstance. The reader
        /// is disposed on every path, and null is returned if deserialization yields null.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public FlowInstance GetInstance(XmlReader xr, PackageHelper helper)
        {
            try
            {
                using (xr)
                {
                    FormatDefinition fd = Deserialize(xr);
                    if (fd != null)
                    {
                        // The instance, including its translation load and mapping instances, is
                        // built before the schema check, so a rejected definition has already been
                        // constructed.
                        FlowInstance instance = new FlowInstance(fd, helper);
 
                        // check FormatDefinition
                        int vDefinition = SchemaVersionManager.CompareToRuntime(fd.schema_version);
                        // A positive comparison means format.xml uses a newer schema than this
                        // runtime supports, and the load is refused.
                        if (vDefinition > 0)
                        {
                            // format.xml schema higher than runtime schema, exit
                            throw new FlowRunTimeException("@11");
                        }

                        return instance;
                    }
                }
                return null;
            }
            catch (FlowRunTimeException ex)
            {
                LoggerHelper.GetLogger().Error("Error in FlowManager.GetInstance(), technical details: {0}", ex.Message);
                throw;
            }
            catch (Exception ex)
            {
                LoggerHelper.GetLogger().Error("Error in FlowManager.GetInstance(), technical details: {0}", ex.Message);
                throw new FlowRunTimeException("@1", ex);
            }
        }
    }
}
