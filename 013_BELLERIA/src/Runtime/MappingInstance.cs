/*
 * Runs one mapping step of a flow and exposes it to COM clients. The constructor turns a mapping
 * definition into one XMLTreeInstance per source input plus an output tree. ExecuteAndValidateEx
 * checks the inputs, runs the XSLT 1.0 rule through Execute, then drives the output tree through
 * interim processing, rule validation, post-processing, optional signing, schema validation and,
 * for XBRL, wellforming. GetOutputTempFilePath then writes the output tree's shared XmlContent
 * stream to disk, and Clean removes that file and the trees' data. The remaining classes hold
 * property and validation name constants, plus XML-serializable types for the format definition
 * document that supplies mappingType, inputType and outputType.
 */
using VALBETRO.XBRL;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using System.Xml;
using System.IO;
using System.Xml.Xsl;
using XmlRuleValidator;
using BELLERIA.Runtime.Formula;
using System.Xml.Serialization;
namespace BELLERIA.Runtime
{
	[ClassInterface(ClassInterfaceType.None), ProgId("FD.Runtime.MappingInstance.1"), Guid("99556DC7-64A6-438a-80B6-213212A48452"), ComVisible(true)]
	public class MappingInstance : IMappingInstance
	{
		/// <summary>
		/// Owning flow; its formatDefinition name is written into every error log entry.
		/// </summary>
		private FlowInstance flowInstance;
		/// <summary>
		/// Parsed definition that supplies the inputs, the target rule and the id.
		/// </summary>
		private mappingType mappingDefinition;
		/// <summary>
		/// One tree per source entry, kept in definition order; GetInput searches it by tree Id.
		/// </summary>
		private List<XMLTreeInstance> inputs;
		/// <summary>
		/// Stays null when the definition has no target output.
		/// </summary>
		private XMLTreeInstance output;
		/// <summary>
		/// Folder chosen through SetOutputPath; null means the system temp folder. When it is set,
		/// Clean keeps the written file.
		/// </summary>
		private string outputPath;
		/// <summary>
		/// Path of the last file written by GetOutputTempFilePath, remembered so Clean can delete
		/// it.
		/// </summary>
		private string outputTempFilePath;
		[ComVisible(false)]
		public IEnumerable<XMLTreeInstance> Inputs
		{
			get
			{
				return this.inputs;
			}
		}
		[ComVisible(false)]
		public XMLTreeInstance Output
		{
			get
			{
				return this.output;
			}
		}
		[ComVisible(false)]
		public int Id
		{
			get
			{
				// Reparsed on every call. For example " 3 " trims to "3" and yields 3, while a
				// non-numeric id throws FormatException.
				return int.Parse(this.mappingDefinition.id.Trim());
			}
		}
		[ComVisible(false)]
		public FlowInstance FlowInstance
		{
			get
			{
				return this.flowInstance;
			}
		}
		/// <summary>
		/// A public parameterless constructor is needed for COM activation through the ProgId; it
		/// leaves every field null.
		/// </summary>
		public MappingInstance()
		{
		}
		/// <summary>
		/// Each tree receives a back reference to this instance. The output tree is only created
		/// when the definition names an output.
		/// </summary>
		internal MappingInstance(FlowInstance flow, mappingType mapping)
		{
			this.flowInstance = flow;
			this.mappingDefinition = mapping;
			this.inputs = new List<XMLTreeInstance>(mapping.source.Length);
			inputType[] source = mapping.source;
			for (int i = 0; i < source.Length; i++)
			{
				inputType input = source[i];
				this.inputs.Add(new XMLTreeInstance(input, this));
			}
			if (mapping.target.output != null)
			{
				this.output = new XMLTreeInstance(mapping.target.output, this);
			}
		}
		[ComVisible(false)]
		public void Execute(bool useTempFile)
		{
			// Execution needs a target, an output and a rule; if any is missing, the else branch
			// logs and throws.
			if (this.mappingDefinition.target != null && this.mappingDefinition.target.output != null && this.mappingDefinition.target.output.rule != null)
			{
				// Only rule type xslt1_0 with version exactly 1.0 is run. Any other type or
				// version falls through to the throw after the try block.
				if (this.mappingDefinition.target.output.rule.type == ruleTypeType.xslt1_0 && this.mappingDefinition.target.output.rule.version == 1.0M)
				{
					try
					{
						ruleType rule = this.mappingDefinition.target.output.rule;
						// Writes the stylesheet text to the diagnostics temp folder under this
						// mapping's id, before anything can fail.
						RuntimeDiagnotor.OutputStringToTempFolder(rule.content.OuterXml, "MappingInstance_Execute_Rule_Mapping", this.Id.ToString());
						// XsltSettings(true, false) enables the XSLT document() function and
						// disables embedded script blocks.
						XsltSettings settings = new XsltSettings(true, false);
						StringReader stringReader = new StringReader(rule.content.OuterXml);
						// The stylesheet is parsed without validation, with DTDs ignored and with
						// no check for invalid XML characters.
						XmlReaderSettings readerSettings = new XmlReaderSettings
						{
							ValidationType = ValidationType.None,
							DtdProcessing = DtdProcessing.Ignore,
							CheckCharacters = false
						};
						XmlReader xform = XmlReader.Create(stringReader, readerSettings);
						XsltArgumentList xal = new XsltArgumentList();
						// The first rule parameter names the main input, and its stream becomes
						// the transform source.
						Stream str = this.GetInput(rule.parameters[0].refID).XmlContent;
						RuntimeDiagnotor.OutputStreamToTempFolder(str, "MappingInstance_Execute_Input_Mapping", this.Id.ToString());
						// Each later parameter is loaded as its own XPathDocument and passed as a
						// node-set parameter, named after the parameter, in the empty namespace.
						// For parameters [A, B, C], A is the source, and B and C become stylesheet
						// parameters holding their documents' root nodes.
						for (int i = 1; i < rule.parameters.Length; i++)
						{
							Stream finput = this.GetInput(rule.parameters[i].refID).XmlContent;
							// Rewinds the stream, since an earlier step may have left it
							// positioned at the end.
							finput.Seek(0L, SeekOrigin.Begin);
							XmlTextReader xReader = new XmlTextReader(finput);
							// A null resolver stops the reader from fetching external DTDs or
							// entities.
							xReader.XmlResolver = null;
							XPathDocument xpdoc = new XPathDocument(xReader);
							XPathNavigator nv = xpdoc.CreateNavigator();
							XPathNodeIterator it = nv.Select("/");
							xal.AddParam(rule.parameters[i].name.Name, string.Empty, it);
						}
						// Lets the stylesheet call ExtFunctions methods through this namespace
						// URI, which is the same text as Constants.the_extension_namespace.
						xal.AddExtensionObject("urn:SAPJalbeVio:formatdefinition:extension", new BELLERIA.Runtime.Formula.ExtFunctions());
						Stream output = null;
						// useTempFile is passed to SetOutputToStream. The result stream comes out
						// through GetOutput before the helper is disposed.
						XsltHelper.BuildHelper(xform).EnableDebug(false).SetSettings(settings).SetInput(str).SetOutputToStream(useTempFile).DoTransform(xal).GetOutput(true, out output).Dispose();
						RuntimeDiagnotor.OutputStreamToTempFolder(output, "MappingInstance_Execute_Output_Mapping", this.Id.ToString());
						// The transform result replaces the output tree's content. ContentList is
						// cleared so it lists only files produced by this run.
						this.output.XmlContent = output;
						this.output.ContentList.Clear();
						// Second pass over the secondary parameters handles placeholders. The loop
						// uses break, not continue, so the first secondary input with an empty
						// MappingDic ends the pass for every later parameter too.
						for (int i = 1; i < rule.parameters.Length; i++)
						{
							XMLTreeInstance finput = this.GetInput(rule.parameters[i].refID);
							if (finput.MappingDic.Count == 0)
							{
								break;
							}
							ruleTypePlaceHolderContent[] placeHolderContents = rule.placeHolderContents;
							for (int j = 0; j < placeHolderContents.Length; j++)
							{
								ruleTypePlaceHolderContent placeHolderContent = placeHolderContents[j];
								// Only placeholders that this input has mappings for are
								// processed. Each one checks every file in the input's
								// ContentList.
								if (finput.MappingDic.ContainsKey(placeHolderContent.placeHolderId))
								{
									List<string> contentList = finput.ContentList;
									foreach (string path in contentList)
									{
										// A helper is built from the placeholder's stylesheet for
										// every path, even one whose name does not match; it is
										// disposed at the end of each iteration.
										XsltHelper xh = XsltHelper.BuildHelper(placeHolderContent.Any).SetSettings(settings);
										string fileName = Path.GetFileNameWithoutExtension(path);
										// File names are expected in the form id_Pre plus one
										// separator character plus a sequence. For "17_Pre_3.xml"
										// the name is "17_Pre_3", index is 2, mapId is "17" and
										// seq is Substring(7), which is "3".
										int index = fileName.LastIndexOf("_Pre");
										string mapId = fileName.Substring(0, index);
										string seq = fileName.Substring(index + 5);
										if (mapId == placeHolderContent.placeHolderId)
										{
											// The same example produces "17_Main_3.xml" in the
											// directory of the pre file.
											string mainFileName = string.Format("{0}_Main_{1}.xml", mapId, seq);
											string mainOutputFile = Path.Combine(Path.GetDirectoryName(path), mainFileName);
											// Transforms the pre file into the main file and
											// records the main file on the output tree.
											xh.SetInput(path).SetOutputFile(mainOutputFile).DoTransform();
											this.output.ContentList.Add(mainOutputFile);
											xh.DisposeInput();
											xh.DisposeOutput();
										}
										xh.Dispose();
									}
								}
							}
							// Reached for each secondary input that has mappings. It marks the
							// output as heavy data and copies all of that input's mappings into
							// the output's MappingDic.
							this.output.IsHeavyData = true;
							foreach (string key in finput.MappingDic.Keys)
							{
								this.output.MappingDic.Add(key, finput.MappingDic[key]);
							}
						}
						// Forces a full collection after the XPath documents and per-file helpers
						// built above go out of scope.
						GC.Collect();
						return;
					}
					catch (Exception e)
					{
						// Any failure in the transform, including a missing input from GetInput,
						// is logged with format name, mapping id and message, then rethrown
						// wrapped with the original as inner exception.
						LoggerHelper.GetLogger().Error("Error in MappingInstance.Execute() on format name = {0} and mapping id = {1}, technical details: {2}", new object[]
						{
							this.flowInstance.formatDefinition.name,
							this.Id,
							e.Message
						});
						throw new FlowRunTimeException(string.Format("error happens in Executing the MappingInstance #{0}", this.mappingDefinition.id), e);
					}
				}
				// Reached only when the rule's type or version is not supported.
				FlowRunTimeException ex = new FlowRunTimeException("@4");
				LoggerHelper.GetLogger().Error("Error in MappingInstance.Execute() on format name = {0} and mapping id = {1}, technical details: {2}", new object[]
				{
					this.flowInstance.formatDefinition.name,
					this.Id,
					ex.Message
				});
				throw ex;
			}
			else
			{
				// Reached when target, output or rule is missing.
				FlowRunTimeException ex = new FlowRunTimeException(string.Format("target of mapping #{0} is not completely defined", this.mappingDefinition.id));
				LoggerHelper.GetLogger().Error("Error in MappingInstance.Execute() on format name = {0} and mapping id = {1}, technical details: {2}", new object[]
				{
					this.flowInstance.formatDefinition.name,
					this.Id,
					ex.Message
				});
				throw ex;
			}
		}
		/// <summary>
		/// Reports the status of every source input in definition order. The method returns true
		/// only if each one is WellFormed or Valid; an empty source list gives true and an empty
		/// array.
		/// </summary>
		[ComVisible(false)]
		public bool CheckInputs(out XMLTreeInstanceStatus[] status)
		{
			List<XMLTreeInstanceStatus> list = new List<XMLTreeInstanceStatus>();
			bool allInputsGood = true;
			inputType[] source = this.mappingDefinition.source;
			for (int i = 0; i < source.Length; i++)
			{
				inputType s = source[i];
				// Throws FlowRunTimeException if no input tree has this id.
				XMLTreeInstance input = this.GetInput(s.id);
				XMLTreeInstanceStatus iStatus = new XMLTreeInstanceStatus(input.Id, input.Status);
				bool isGood = iStatus.Status == TreeInstanceState.WellFormed || iStatus.Status == TreeInstanceState.Valid;
				// The &= lets one bad input make the result false without ending the loop, so
				// status still lists every input.
				allInputsGood &= isGood;
				if (!isGood)
				{
					// Bad inputs are logged as warnings but are still added to the status list.
					LoggerHelper.GetLogger().Warning("Input tree {1}(id={0}), type={2}, status={3}, not executable", new object[]
					{
						s.id,
						input.Name,
						input.Type,
						iStatus.Status
					});
				}
				list.Add(iStatus);
			}
			status = new XMLTreeInstanceStatus[list.Count];
			list.CopyTo(status);
			return allInputsGood;
		}
		/// <summary>
		/// Linear search that returns the first tree whose Id matches. An unknown id throws, naming
		/// both input and mapping.
		/// </summary>
		private XMLTreeInstance GetInput(string id)
		{
			foreach (XMLTreeInstance o in this.inputs)
			{
				if (o.Id == id)
				{
					return o;
				}
			}
			throw new FlowRunTimeException(string.Format("input #{0} not found in mapping #{1}", id, this.mappingDefinition.id));
		}
		/// <summary>
		/// Returns only the input trees, as a new array marshaled to COM as a SAFEARRAY of
		/// IUnknown. Changing the array does not change the list.
		/// </summary>
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(XMLTreeInstance))][ComVisible(true)]
		public XMLTreeInstance[] GetTreeInstances()
		{
			XMLTreeInstance[] result;
			try
			{
				// The "+" entry and "-" exit entries bracket the call; the exit entry is in
				// finally, so it is also logged when the call throws.
				LoggerHelper.GetLogger().Info("+ MappingInstance.GetTreeInstances()", new object[0]);
				result = this.inputs.ToArray();
			}
			finally
			{
				LoggerHelper.GetLogger().Info("- MappingInstance.GetTreeInstances()", new object[0]);
			}
			return result;
		}
		/// <summary>
		/// Only stores the path. GetOutputTempFilePath creates the folder when it writes, and a
		/// non-empty path stops Clean from deleting the written file.
		/// </summary>
		[ComVisible(true)]
		public void SetOutputPath(string path)
		{
			try
			{
				LoggerHelper.GetLogger().Info("+ MappingInstance.SetOutputPath({0})", new object[]
				{
					path
				});
				this.outputPath = path;
			}
			finally
			{
				LoggerHelper.GetLogger().Info("- MappingInstance.SetOutputPath()", new object[0]);
			}
		}
		/// <summary>
		/// COM entry point that always uses a temp file and never signs.
		/// </summary>
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(ValidateMessage))][ComVisible(true)]
		public ValidateMessage[] ExecuteAndValidate()
		{
			ValidateMessage[] result;
			try
			{
				LoggerHelper.GetLogger().Info("+ MappingInstance.ExecuteAndValidate()", new object[0]);
				result = this.ExecuteAndValidateEx(true, null);
			}
			finally
			{
				LoggerHelper.GetLogger().Info("- MappingInstance.ExecuteAndValidate()", new object[0]);
			}
			return result;
		}
		/// <summary>
		/// Deletes a fixed subfolder of the roaming application data folder. Any failure is
		/// swallowed so Clean still completes.
		/// </summary>
		private void ClearResult()
		{
			string resultpath = string.Format("{0}\\SAP JalbeVio\\FormatDefinition2", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
			if (Directory.Exists(resultpath))
			{
				try
				{
					FileSystemHelper.DeleteDirectory(resultpath);
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Drives the full pipeline and returns the validation messages collected from rule
		/// validation and schema validation.
		/// </summary>
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(ValidateMessage))][ComVisible(true)]
		public ValidateMessage[] ExecuteAndValidateEx(bool useTempFile, SignatureInstance signInstance = null)
		{
            ValidateMessage[] result;
            try
            {
                LoggerHelper.GetLogger().Info("+ MappingInstance.ExecuteAndValidateEx(useTempFile={0})", new object[]
                {
                    useTempFile
                });
                List<ValidateMessage> list = new List<ValidateMessage>();
                XMLTreeInstanceStatus[] inputStatus;
                // Failed input checks are logged but do not throw. The result is then an empty
                // message array.
                if (this.CheckInputs(out inputStatus))
                {
                    LoggerHelper.GetLogger().Debug("Executing mapping #{0}", new object[]
                    {
                        this.Id
                    });
                    // Throws on any transform failure; the catch blocks below log it and rethrow.
                    this.Execute(useTempFile);
                    // The following steps only run on a WellFormed or Valid output. Otherwise the
                    // result is an empty array.
                    if (this.Output.Status == TreeInstanceState.WellFormed || this.Output.Status == TreeInstanceState.Valid)
                    {
                        LoggerHelper.GetLogger().Debug("Calling ApplyInterimStep1() for output tree #{0}", new object[]
                        {
                            this.Output.Id
                        });
                        // Order of steps: interim step, rule validation, post-processing, signing,
                        // rewind, schema validation, then XBRL wellforming. Rule messages
                        // therefore come before schema messages in the list.
                        this.Output.ApplyInterimStep1();
                        GC.Collect();
                        LoggerHelper.GetLogger().Debug("Calling ValidateContentByRule() for output tree #{0}", new object[]
                        {
                            this.Output.Id
                        });
                        this.Output.ValidateContentByRule(list);
                        GC.Collect();
                        LoggerHelper.GetLogger().Debug("Calling PostProcess() for output tree #{0}", new object[]
                        {
                            this.Output.Id
                        });
                        this.Output.PostProcessEx(this.Output, useTempFile);
                        // Signing runs on the post-processed content and before schema validation.
                        if (signInstance != null)
                        {
                            signInstance.Sign(this);
                        }
                        // Rewinds the shared stream so schema validation reads it from the start.
                        this.Output.XmlContent.Seek(0L, SeekOrigin.Begin);
                        LoggerHelper.GetLogger().Debug("Calling ValidateContentBySchema() for output tree #{0}", new object[]
                        {
                            this.Output.Id
                        });
                        this.Output.ValidateContentBySchema(list);
                        // Only XBRL output trees get the wellforming step.
                        if (this.Output.Type == TreeType.XBRL)
                        {
                            LoggerHelper.GetLogger().Debug("Calling PostProcess() for output tree #{0}", new object[]
                            {
                                this.Output.Id
                            });
                            this.output.WellformXBRL(this.Output, useTempFile);
                        }
                        GC.Collect();
                    }
                }
                else
                {
                    LoggerHelper.GetLogger().Error("Failed in CheckInputs(), cannot execute!", new object[0]);
                }
                result = list.ToArray();
            }
            catch (ValidatorException e)
            {
                LoggerHelper.GetLogger().Error("EFM XML Validator throws an exception on tree \"{0}\" in function \"ExecuteAndValidateEx\".\n Details: {1}", new object[]
                {
                    this.Output.Name,
                    LoggerHelper.GetInnerExceptionMessage(e)
                });
                throw new FlowRunTimeException("@2", e);
            }
            catch (FlowRunTimeException e)
            {
                LoggerHelper.GetLogger().Error("EFM Run-time throws an exception on tree \"{0}\" in function \"ExecuteAndValidateEx\".\n Details: {1}", new object[]
                {
                    this.Output.Name,
                    LoggerHelper.GetInnerExceptionMessage(e)
                });
                throw;
            }
            catch (Exception e)
            {
                LoggerHelper.GetLogger().Error("EFM Run-time throws a general exception on tree \"{0}\" in function \"ExecuteAndValidateEx\".\n Details: {1}", new object[]
                {
                    this.Output.Name,
                    LoggerHelper.GetInnerExceptionMessage(e)
                });
                throw new FlowRunTimeException("@3", e);
            }
            finally
            {
				LoggerHelper.GetLogger().Info("- MappingInstance.ExecuteAndValidateEx()", new object[0]);
			}
			return result;
		}
		/// <summary>
		/// Writes the output content to a file named by the output's "filename" property, in
		/// outputPath or the system temp folder. It returns the full path and records it for Clean.
		/// </summary>
		[ComVisible(true)]
		public string GetOutputTempFilePath()
		{
            LoggerHelper.GetLogger().Info("+ MappingInstance.GetOutputTempFilePath()", new object[0]);
            string filePath = this.outputPath;
            string fileName = string.Empty;
            string result;
            try
            {
                fileName = this.Output.GetProperty("filename");
                if (this.output.XmlContent != null)
                {
                    // Rewinds the shared stream, since validation or post-processing may have read
                    // it to the end.
                    this.output.XmlContent.Seek(0L, SeekOrigin.Begin);
                    if (filePath == null)
                    {
                        filePath = Path.GetTempPath();
                    }
                    if (!Directory.Exists(filePath))
                    {
                        Directory.CreateDirectory(filePath);
                    }
                    // Appends a separator so the file name lands inside the folder. For example
                    // "C:\out" plus "report.xml" gives "C:\out\report.xml".
                    if (!filePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        filePath += Path.DirectorySeparatorChar;
                    }
                    filePath += fileName;

                    string encodingName = this.Output.GetProperty("encoding");
                    // The "encoding" property must be numeric for int.Parse. A missing or
                    // non-numeric value throws, and the catch below wraps it.
                    System.Text.Encoding encoding = StreamHelper.GetEncoding(int.Parse(encodingName));
                    bool indent = false;
                    // TryParse leaves indent false when the property is missing or is not
                    // "true"/"false" (any case).
                    bool.TryParse(this.Output.GetProperty("indent"), out indent);
                    bool written = false;
                    // Only non-binary Instance and XBRL trees are rewritten through an XmlWriter,
                    // which applies the chosen encoding and indentation.
                    if (this.Output.Type == TreeType.Instance || this.Output.Type == TreeType.XBRL)
                    {
                        if (!this.Output.BinaryOutput)
                        {
                            using (XmlWriter xmlWriter = XmlWriter.Create(filePath, new XmlWriterSettings
                            {
                                Encoding = encoding,
                                Indent = indent
                            }))
                            {
                                // CloseInput false keeps output.XmlContent open after the reader
                                // is disposed, so the stream stays usable.
                                using (XmlReader xmlReader = XmlReader.Create(this.output.XmlContent, new XmlReaderSettings
                                {
                                    CloseInput = false
                                }))
                                {
                                    // Skips the source's prolog, including any XML declaration
                                    // naming its old encoding, up to the first element.
                                    while (xmlReader.Read() && xmlReader.NodeType != XmlNodeType.Element)
                                    {
                                    }
                                    // Copies the node at the reader with its subtree, then
                                    // continues while the reader still returns nodes.
                                    do
                                    {
                                        xmlWriter.WriteNode(xmlReader, true);
                                    }
                                    while (xmlReader.Read());
                                }
                                written = true;
                            }
                        }
                    }
                    // Other tree types and binary output are saved through StreamHelper.SaveToFile
                    // with the chosen encoding.
                    if (!written)
                    {
                        StreamHelper.SaveToFile(this.output.XmlContent, filePath, encoding);
                    }
                    this.outputTempFilePath = filePath;
                    result = filePath;
                }
                else
                {
                    // This throw is caught just below and wrapped again in a second
                    // FlowRunTimeException.
                    LoggerHelper.GetLogger().Error("this.output.XmlContent is null!", new object[0]);
                    throw new FlowRunTimeException("error happens dump ouput xml to disk");
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.GetLogger().Error("Failed to save output file \"{0}\" in function \"GetOutputTempFilePath\".\n Details: {1}", new object[]
                {
                    fileName,
                    LoggerHelper.GetInnerExceptionMessage(ex)
                });
                throw new FlowRunTimeException("error happens dump output xml to disk", ex);
            }
            finally
            {
				LoggerHelper.GetLogger().Info("- MappingInstance.GetOutputTempFilePath()", new object[0]);
			}
			return result;
		}
		/// <summary>
		/// Cleans the input trees first, then the temp output file, then the output tree and the
		/// result folder.
		/// </summary>
		[ComVisible(false)]
		public void Clean()
		{
			foreach (XMLTreeInstance input in this.inputs)
			{
				input.Clean();
			}
			try
			{
				// The file is deleted only when no output path was set. File.Exists(null) is
				// false, so Clean is harmless before any write. If the delete throws, the recorded
				// path is kept.
				if (string.IsNullOrEmpty(this.outputPath) && File.Exists(this.outputTempFilePath))
				{
					File.Delete(this.outputTempFilePath);
				}
				this.outputTempFilePath = null;
			}
			catch
			{
			}
			this.output.Clean();
			this.ClearResult();
		}
		/// <summary>
		/// Delegates to the output tree's GetProperty, with entry and exit logging.
		/// </summary>
		[ComVisible(true)]
		public string GetOutputProperty(string name)
		{
			string outputProperty;
			try
			{
				LoggerHelper.GetLogger().Info("+ MappingInstance.GetOutputProperty(name={0})", new object[]
				{
					name
				});
				outputProperty = this.Output.GetProperty(name);
			}
			finally
			{
				LoggerHelper.GetLogger().Info("- MappingInstance.GetOutputProperty()", new object[0]);
			}
			return outputProperty;
		}
	}
	/// <summary>
	/// Property names looked up in definitions; for example "filename", "encoding" and "indent" are
	/// read by GetOutputTempFilePath.
	/// </summary>
	public class PropertyNames
	{
		public const string menu = "menu";
		public const string module = "module";
		public const string show_welcome_page = "ShowWelcomePage";
		public const string subtype = "subtype";
		public const string type = "type";
		public const string version = "version";
		public const string name = "name";
		public const string description = "description";
		public const string validation_rule_xml = "validation.rule";
		public const string preprocess_content_xml = "preprocess.content";
		public const string postprocess_content_xml = "postprocess.content";
		public const string countries = "countries";
		public const string sboversions = "EVBETIXVersions";
		public const string designer_version = "designer";
		public const string desinger_model_version = "data_model";
		public const string interim_step1_content_xml = "interim_step1.content";
		public const string schema_content_xml = "schema";
		public const string content_base64 = "content";
		public const string preview = "AllowPreview";
		public const string isMainReport = "IsMainReport";
		public const string mainReportName = "MainReportName";
		public const string schema_version = "schema_version";
		public const string evbetix_version = "evbetix_version";
		public const string category = "category";
		public const string user_type = "user_type";
		public const string OutputFileName = "filename";
		public const string encoding = "encoding";
		public const string indent = "indent";
		public const string AlwaysGenerated = "always_generated";
		public const string dependencies_prarameters_xml = "dependencies.prarameters";
		public const string dependencies_content_xml = "dependencies.content";
		public const string parameter = "parameter";
		public const string parameter_refID = "refID";
		public const string parameter_name = "name";
		public const string property_type_xml = "xml";
		public const string property_encoding_base64 = "base64";
		public const string property_placholder_mapping = "PlaceHolderList.Mapping";
		public const string property_placholder_mappinguid = "UID";
		public const string property_placholder_mappingnodepath = "NodePath";
		public const string isPlaceHolder = "isPlaceHolder";
		public const string placeHolderId = "placeHolderId";
		public const string placeHolderContents = "placeHolderContents";
		public const string placeHolderContent = "placeHolderContent";
		public const string postprocess_placeholders_xml = "postprocess.placeholders";
		public const string interim_step1_placeholders_xml = "interim_step1.placeholders";
		public const string property_placholderMappings_Name = "PlaceHolderList.Mappings";
	}
	/// <summary>
	/// the_namespace matches the XmlType namespace of the serializable classes below.
	/// the_extension_namespace repeats the URI registered in Execute.
	/// </summary>
	public class Constants
	{
		public const string the_namespace = "urn:SAPJalbeVio:schemas:formatdefinition";
		public const string the_extension_namespace = "urn:SAPJalbeVio:formatdefinition:extension";
	}
	/// <summary>
	/// Element and attribute names of a validation rule document. MessagePath is an XPath that
	/// selects Message elements under a Messages root.
	/// </summary>
	public class ValidationConstants
	{
		public const string Namespace = "urn:SAPJalbeVio:schemas:validation";
		public const string DocumentElement = "validation";
		public const string DocumentVersionAttribute = "version";
		public const string GroupElement = "group";
		public const string GroupNameAttribute = "name";
		public const string ConstraintsElement = "constraints";
		public const string ConstraintsContextAttribute = "context";
		public const string NamespaceElement = "namespace";
		public const string NamespacePrefixAttribute = "prefix";
		public const string NamespaceValueAttribute = "value";
		public const string ConstraintElement = "constraint";
		public const string ConstraintMessageAttribute = "message";
		public const string ConstraintExpressionAttribute = "expression";
		public const string ConstraintNameAttribute = "name";
		public const string ConstraintSeverityAttribute = "severity";
		public const string ConstraintUIDAttribute = "uid";
		public const string ConstraintTranslationKeyAttribute = "translationKey";
		public const string MessagePath = "/Messages/Message";
		public const string ValitionMessageContent = "Content";
		public const string ValitionMessageData = "Data";
	}
	/// <summary>
	/// Root element of a format definition document for XmlSerializer. Property elements map to the
	/// property array, and category, version, schema_version, evbetix_version and name are
	/// attributes.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough, System.ComponentModel.DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), Serializable, XmlType(AnonymousType = true, Namespace = "urn:SAPJalbeVio:schemas:formatdefinition"), XmlRoot(Namespace = "urn:SAPJalbeVio:schemas:formatdefinition", IsNullable = false)]
	public class FormatDefinition
	{
		private FormatDefinitionProperty[] propertyField;
		private flowType flowField;
		private projectType projectField;
		private FormatDefinitionCategory categoryField;
		private string versionField;
		private string schema_versionField;
		private string evbetix_versionField;
		private string nameField;
		[XmlElement("property")]
		public FormatDefinitionProperty[] property
		{
			get
			{
				return this.propertyField;
			}
			set
			{
				this.propertyField = value;
			}
		}
		public flowType flow
		{
			get
			{
				return this.flowField;
			}
			set
			{
				this.flowField = value;
			}
		}
		public projectType project
		{
			get
			{
				return this.projectField;
			}
			set
			{
				this.projectField = value;
			}
		}
		[XmlAttribute]
		public FormatDefinitionCategory category
		{
			get
			{
				return this.categoryField;
			}
			set
			{
				this.categoryField = value;
			}
		}
		[XmlAttribute]
		public string version
		{
			get
			{
				return this.versionField;
			}
			set
			{
				this.versionField = value;
			}
		}
		[XmlAttribute]
		public string schema_version
		{
			get
			{
				return this.schema_versionField;
			}
			set
			{
				this.schema_versionField = value;
			}
		}
		[XmlAttribute]
		public string evbetix_version
		{
			get
			{
				return this.evbetix_versionField;
			}
			set
			{
				this.evbetix_versionField = value;
			}
		}
		[XmlAttribute]
		public string name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}
	}
	/// <summary>
	/// Custom serialization keeps a property's inner markup as a raw string. Defaults set in the
	/// constructor match the DefaultValue attributes, so reading a property that omits type or
	/// encoding keeps those defaults.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough, System.ComponentModel.DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), Serializable]
	public class complexPropertyType : IXmlSerializable
	{
		private string nameField;
		private complexPropertyTypeType typeField;
		private complexPropertyTypeEncoding encodingField;
		private string innerText;
		public string InnerText
		{
			get
			{
				return this.innerText;
			}
			set
			{
				this.innerText = value;
			}
		}
		public complexPropertyType()
		{
			this.typeField = complexPropertyTypeType.@string;
			this.encodingField = complexPropertyTypeEncoding.utf8;
		}
		[XmlAttribute]
		public string name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}
		[System.ComponentModel.DefaultValue(complexPropertyTypeType.@string), XmlAttribute]
		public complexPropertyTypeType type
		{
			get
			{
				return this.typeField;
			}
			set
			{
				this.typeField = value;
			}
		}
		[System.ComponentModel.DefaultValue(complexPropertyTypeEncoding.utf8), XmlAttribute]
		public complexPropertyTypeEncoding encoding
		{
			get
			{
				return this.encodingField;
			}
			set
			{
				this.encodingField = value;
			}
		}
		/// <summary>
		/// IXmlSerializable implementations conventionally return null here.
		/// </summary>
		public System.Xml.Schema.XmlSchema GetSchema()
		{
			return null;
		}
		public void ReadXml(XmlReader reader)
		{
			try
			{
				this.name = reader.GetAttribute("name");
				string encodingStr;
				if ((encodingStr = reader.GetAttribute("encoding")) != null)
				{
					// Enum.Parse with ignoreCase false needs the exact enum member name; any other
					// value throws ArgumentException.
					this.encoding = (complexPropertyTypeEncoding)Enum.Parse(typeof(complexPropertyTypeEncoding), encodingStr, false);
				}
				if ((encodingStr = reader.GetAttribute("type")) != null)
				{
					this.type = (complexPropertyTypeType)Enum.Parse(typeof(complexPropertyTypeType), encodingStr, false);
				}
				// ReadInnerXml returns the element's inner markup as a string and moves the reader
				// past the element.
				innerText = reader.ReadInnerXml();

			}
			catch
			{
				// Rethrows unchanged, keeping the original stack.
				throw;
			}
		}
		/// <summary>
		/// XmlSerializer writes the surrounding element itself. Attributes equal to the defaults
		/// are omitted, which mirrors ReadXml.
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			writer.WriteAttributeString("name", this.name);
			if (this.type != complexPropertyTypeType.@string)
			{
				writer.WriteAttributeString("type", this.type.ToString());
			}
			if (this.encoding != complexPropertyTypeEncoding.utf8)
			{
				writer.WriteAttributeString("encoding", this.encoding.ToString());
			}
            if (innerText != null )
            { 
                // WriteRaw emits the stored markup unescaped, so inner XML read by ReadXml is
                // written back as markup.
                writer.WriteRaw(innerText.ToString());
            }
		}
	}
	/// <summary>
	/// Adds nothing to complexPropertyType; it types the root document's property elements.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough, System.ComponentModel.DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), Serializable]
	public class FormatDefinitionProperty : complexPropertyType
	{
	}
	[System.Diagnostics.DebuggerStepThrough, System.ComponentModel.DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), Serializable, XmlType(Namespace = "urn:SAPJalbeVio:schemas:formatdefinition")]
	public class projectType
	{
		/// <summary>
		/// XmlAnyElement keeps every child element as an XmlElement without mapping it to a type.
		/// </summary>
		private XmlElement[] anyField;
		[XmlAnyElement]
		public XmlElement[] Any
		{
			get
			{
				return this.anyField;
			}
			set
			{
				this.anyField = value;
			}
		}
	}
	[System.Diagnostics.DebuggerStepThrough, System.ComponentModel.DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), Serializable, XmlType(Namespace = "urn:SAPJalbeVio:schemas:formatdefinition")]
	public class mappingType
	{
		private inputType[] sourceField;
		private mappingTypeTarget targetField;
		private string idField;
		/// <summary>
		/// Serialized as a wrapper element with one input child per entry; the MappingInstance
		/// constructor builds one tree from each.
		/// </summary>
		[XmlArrayItem("input", IsNullable = false)]
		public inputType[] source
		{
			get
			{
				return this.sourceField;
			}
			set
			{
				this.sourceField = value;
			}
		}
		public mappingTypeTarget target
		{
			get
			{
				return this.targetField;
			}
			set
			{
				this.targetField = value;
			}
		}
		/// <summary>
		/// Schema type is positiveInteger but it is held as a string; MappingInstance.Id trims and
		/// parses it.
		/// </summary>
		[XmlAttribute(DataType = "positiveInteger")]
		public string id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}
	}
	[System.Diagnostics.DebuggerStepThrough, System.ComponentModel.DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), Serializable, XmlType(Namespace = "urn:SAPJalbeVio:schemas:formatdefinition")]
	public class inputType
	{
		private complexPropertyType[] propertyField;
		private inputTypeType typeField;
		private string idField;
		private bool isRefField;
		public inputType()
		{
			this.isRefField = false;
		}
		[XmlElement("property")]
		public complexPropertyType[] property
		{
			get
			{
				return this.propertyField;
			}
			set
			{
				this.propertyField = value;
			}
		}
		[XmlAttribute]
		public inputTypeType type
		{
			get
			{
				return this.typeField;
			}
			set
			{
				this.typeField = value;
			}
		}
		/// <summary>
		/// CheckInputs looks up the matching input tree by this id.
		/// </summary>
		[XmlAttribute(DataType = "positiveInteger")]
		public string id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}
		/// <summary>
		/// With DefaultValue(false), the attribute is omitted when false.
		/// </summary>
		[System.ComponentModel.DefaultValue(false), XmlAttribute]
		public bool isRef
		{
			get
			{
				return this.isRefField;
			}
			set
			{
				this.isRefField = value;
			}
		}
	}
	[System.Diagnostics.DebuggerStepThrough, System.ComponentModel.DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), Serializable, XmlType(AnonymousType = true, Namespace = "urn:SAPJalbeVio:schemas:formatdefinition")]
	public class mappingTypeTarget
	{
		private outputType outputField;
		/// <summary>
		/// Both the MappingInstance constructor and Execute read the target through this single
		/// output.
		/// </summary>
		public outputType output
		{
			get
			{
				return this.outputField;
			}
			set
			{
				this.outputField = value;
			}
		}
	}
	[System.Diagnostics.DebuggerStepThrough, System.ComponentModel.DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), Serializable, XmlType(Namespace = "urn:SAPJalbeVio:schemas:formatdefinition")]
	public class outputType
	{
		private complexPropertyType[] propertyField;
		private ruleType ruleField;
		private outputTypeType typeField;
		private string idField;
		private bool finalField;
		[XmlElement("property")]
		public complexPropertyType[] property
		{
			get
			{
				return this.propertyField;
			}
			set
			{
				this.propertyField = value;
			}
		}
		/// <summary>
		/// Execute requires this rule to be present, of type xslt1_0 and version 1.0.
		/// </summary>
		public ruleType rule
		{
			get
			{
				return this.ruleField;
			}
			set
			{
				this.ruleField = value;
			}
		}
		[XmlAttribute]
		public outputTypeType type
		{
			get
			{
				return this.typeField;
			}
			set
			{
				this.typeField = value;
			}
		}
		[XmlAttribute(DataType = "positiveInteger")]
		public string id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}
		/// <summary>
		/// Without a DefaultValue attribute, this bool is always written as an attribute.
		/// </summary>
		[XmlAttribute]
		public bool final
		{
			get
			{
				return this.finalField;
			}
			set
			{
				this.finalField = value;
			}
		}
	}
}
