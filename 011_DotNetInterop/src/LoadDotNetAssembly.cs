/*
 * Runs a method from an assembly file described by an XML request and returns an XML reply as
 * UTF-16 bytes. Loader drives three steps in order. ParseInbound fills the instance fields from
 * the request. LoadAssembly loads the assembly, turns the parsed parameters into typed values
 * through the nested Parameter class, and invokes the method. WriteOutbound then serializes the
 * result, the exception details and any captured console text. Both earlier steps catch their own
 * exceptions into the shared fields, so WriteOutbound still runs and reports them; Main drives the
 * flow on worker threads, one Tasker each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text;
using System.IO;
using System.Threading;
using System.Reflection;

namespace DotNetInterop
{
	/// <summary>
	/// Each instance holds the state of one call: ParseInbound and LoadAssembly fill it and
	/// WriteOutbound reads it. Nothing clears the fields between calls, and Tasker creates a fresh
	/// instance per request.
	/// </summary>
	public class LoadDotNetAssembly
	{
		/// <summary>
		/// Full type name, namespace plus "." plus name, taken from the title attribute;
		/// LoadAssembly compares it with each type in the assembly.
		/// </summary>
		private string _assemblyTitle = string.Empty;
		/// <summary>
		/// Path handed to Assembly.LoadFrom, taken from the path attribute of the Assembly element.
		/// </summary>
		private string _assemblyPath = string.Empty;
		private string _executingAssemblyPath = string.Empty;
		/// <summary>
		/// Name of the method InvokeMember calls, from the name attribute of the Function element.
		/// </summary>
		private string _functionToCall = string.Empty;
		/// <summary>
		/// Arguments in document order; a parameter's position here is its position in the invoked
		/// method's argument list.
		/// </summary>
		private List<Parameter> _parameterList = new List<Parameter>();
		/// <summary>
		/// Return value of the invoked method, or the error message string when a step fails; null
		/// means nothing was set, which WriteOutbound reports as void.
		/// </summary>
		private object _result = null;
		/// <summary>
		/// Type name and full ToString text (message plus stack trace) of the last exception
		/// caught; both stay empty when nothing failed.
		/// </summary>
		private string _exceptionType = string.Empty;
		private string _exceptionMessage = string.Empty;
		/// <summary>
		/// Set from RedirectConsoleOutput; when false, output goes to the normal console and
		/// _consoleOutput stays empty.
		/// </summary>
		private bool _redirectConsoleOutput = false;
		private string _consoleOutput = string.Empty;
		/// <summary>
		/// Both catch blocks store this in _result, so a failed call is reported as a string result
		/// next to the exception element.
		/// </summary>
		private static readonly string _ERROR_MESSAGE_NOT_REACH_RESULT = "RUNTIME ERROR: Premature run-time termination. Check exception message for details.";
		/// <summary>
		/// Console.Out is process-wide, so every instance on every thread takes this lock while it
		/// swaps and restores it.
		/// </summary>
		private static readonly object _consoleLock = new object();

		/// <summary>
		/// Holds one parsed argument, a System type name plus its raw text values, and turns them
		/// into a typed object when asked.
		/// </summary>
		private class Parameter
		{
			//fields
			protected bool paramIsArray;
			protected string paramType;
			protected List<string> paramValues = null;

			//constructor
			public Parameter(bool isArray, string type, List<string> values)
			{
				this.paramIsArray = isArray;
				// Aliases such as "int" become "System.Int32" so the switches in getParamValues
				// match. A missing dataType attribute arrives as null, which
				// Dictionary.ContainsKey rejects with ArgumentNullException; ParseInbound catches
				// it.
				this.paramType = this.ConvertFromAlias(type);
				this.paramValues = values;
			}

			//get
			public bool getParamIsArray()
			{
				return this.paramIsArray;
			}
			public string getParamType()
			{
				return this.paramType;
			}
			/// <summary>
			/// Called when LoadAssembly builds the argument array. The numeric Parse calls use the
			/// current culture, so "1.5" fails for a double under a culture with a comma decimal
			/// separator. Malformed or out-of-range text throws FormatException or
			/// OverflowException, which LoadAssembly catches.
			/// </summary>
			public object getParamValues()
			{
				if (this.paramValues == null)
				{
					return null;
				}
				else
				{
					// A scalar uses only the first value and ignores the rest; for example,
					// dataType "int" with Value "42" yields a boxed 42.
					if (!paramIsArray)
					{
						if (this.paramType == null || this.paramType.Equals(""))
							throw new System.InvalidCastException("Parameter type specified in inbound not valid");

						switch (this.paramType)
						{
							case "System.Boolean":
								return bool.Parse(this.paramValues.ElementAt(0));

							case "System.Byte":
								return byte.Parse(this.paramValues.ElementAt(0));

							case "System.SByte":
								return sbyte.Parse(this.paramValues.ElementAt(0));

							case "System.Char":
								return char.Parse(this.paramValues.ElementAt(0));

							case "System.Decimal":
								return decimal.Parse(this.paramValues.ElementAt(0));

							case "System.Double":
								return double.Parse(this.paramValues.ElementAt(0));

							case "System.Single":
								return float.Parse(this.paramValues.ElementAt(0));

							case "System.Int32":
								return int.Parse(this.paramValues.ElementAt(0));

							case "System.UInt32":
								return uint.Parse(this.paramValues.ElementAt(0));

							case "System.Int64":
								return long.Parse(this.paramValues.ElementAt(0));

							case "System.UInt64":
								return ulong.Parse(this.paramValues.ElementAt(0));

							case "System.Int16":
								return short.Parse(this.paramValues.ElementAt(0));

							case "System.UInt16":
								return ushort.Parse(this.paramValues.ElementAt(0));

							case "System.String":
								return this.paramValues.ElementAt(0);

							// Other type names are resolved with Type.GetType and converted by
							// Convert.ChangeType, which needs a type it can build from a string. A
							// name Type.GetType cannot find yields null, and ChangeType then
							// throws.
							default:
								object valueC = Convert.ChangeType(this.paramValues.ElementAt(0), Type.GetType(this.paramType));
								return valueC;
						}
					}
					else
					{
						if (this.paramType == null || this.paramType.Equals(""))
							throw new System.InvalidCastException("Parameter type specified in inbound not valid");

						// Arrays keep one element per Value, in order: dataType "int" with values
						// "1", "2" and "3" gives int[] {1, 2, 3}.
						switch (this.paramType)
						{
							case "System.Boolean":
								bool[] arrayValB = new bool[this.paramValues.Count];
								for (int a = 0; a < arrayValB.Length; a++)
								{
									arrayValB[a] = bool.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValB;

							case "System.Byte":
								byte[] arrayValBy = new byte[this.paramValues.Count];
								for (int a = 0; a < arrayValBy.Length; a++)
								{
									arrayValBy[a] = byte.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValBy;

							case "System.SByte":
								sbyte[] arrayValSB = new sbyte[this.paramValues.Count];
								for (int a = 0; a < arrayValSB.Length; a++)
								{
									arrayValSB[a] = sbyte.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValSB;

							case "System.Char":
								char[] arrayValC = new char[this.paramValues.Count];
								for (int a = 0; a < arrayValC.Length; a++)
								{
									arrayValC[a] = char.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValC;

							case "System.Decimal":
								decimal[] arrayValDe = new decimal[this.paramValues.Count];
								for (int a = 0; a < arrayValDe.Length; a++)
								{
									arrayValDe[a] = decimal.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValDe;

							case "System.Double":
								double[] arrayValDo = new double[this.paramValues.Count];
								for (int a = 0; a < arrayValDo.Length; a++)
								{
									arrayValDo[a] = double.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValDo;

							case "System.Single":
								float[] arrayValS = new float[this.paramValues.Count];
								for (int a = 0; a < arrayValS.Length; a++)
								{
									arrayValS[a] = float.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValS;

							case "System.Int32":
								int[] arrayValI = new int[this.paramValues.Count];
								for (int a = 0; a < arrayValI.Length; a++)
								{
									arrayValI[a] = int.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValI;

							case "System.UInt32":
								uint[] arrayValUI = new uint[this.paramValues.Count];
								for (int a = 0; a < arrayValUI.Length; a++)
								{
									arrayValUI[a] = uint.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValUI;

							case "System.Int64":
								long[] arrayValL = new long[this.paramValues.Count];
								for (int a = 0; a < arrayValL.Length; a++)
								{
									arrayValL[a] = long.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValL;

							case "System.UInt64":
								ulong[] arrayValUL = new ulong[this.paramValues.Count];
								for (int a = 0; a < arrayValUL.Length; a++)
								{
									arrayValUL[a] = ulong.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValUL;

							case "System.Int16":
								short[] arrayValSh = new short[this.paramValues.Count];
								for (int a = 0; a < arrayValSh.Length; a++)
								{
									arrayValSh[a] = short.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValSh;

							case "System.UInt16":
								ushort[] arrayValUSh = new ushort[this.paramValues.Count];
								for (int a = 0; a < arrayValUSh.Length; a++)
								{
									arrayValUSh[a] = ushort.Parse(this.paramValues.ElementAt(a));
								}
								return arrayValUSh;

							case "System.String":
								string[] arrayValSt = new string[this.paramValues.Count];
								for (int a = 0; a < arrayValSt.Length; a++)
								{
									arrayValSt[a] = this.paramValues.ElementAt(a);
								}
								return arrayValSt;

							// Unlisted element types give an object[] holding the converted
							// values, not an array of the element type itself.
							default:
								object[] arrayValO = new object[this.paramValues.Count];
								Type elementType = Type.GetType(this.paramType);
								for (int a = 0; a < arrayValO.Length; a++)
								{
									arrayValO[a] = Convert.ChangeType(this.paramValues.ElementAt(a), elementType);
								}
								return arrayValO;
						}
					}
				}
			}

			/// <summary>
			/// Maps a System type name to its C# alias and returns unknown names unchanged; it uses
			/// the same table as the outer ConvertToAlias.
			/// </summary>
			public string ConvertToAlias(string systemType)
			{
				string result = string.Empty;
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				dictionary.Add("System.Boolean", "bool");
				dictionary.Add("System.Byte", "byte");
				dictionary.Add("System.SByte", "sbyte");
				dictionary.Add("System.Char", "char");
				dictionary.Add("System.Decimal", "decimal");
				dictionary.Add("System.Double", "double");
				dictionary.Add("System.Single", "float");
				dictionary.Add("System.Int32", "int");
				dictionary.Add("System.UInt32", "uint");
				dictionary.Add("System.Int64", "long");
				dictionary.Add("System.UInt64", "ulong");
				dictionary.Add("System.Object", "object");
				dictionary.Add("System.Int16", "short");
				dictionary.Add("System.UInt16", "ushort");
				dictionary.Add("System.String", "string");

				if (dictionary.ContainsKey(systemType))
				{
					result = dictionary[systemType];
				}
				else
				{
					result = systemType;
				}

				return result;
			}

			/// <summary>
			/// Called by the constructor. "float" becomes "System.Single", and a name already in
			/// System form, such as "System.Int32", comes back as it is.
			/// </summary>
			public string ConvertFromAlias(string systemType)
			{
				string result = string.Empty;
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				dictionary.Add("bool", "System.Boolean");
				dictionary.Add("byte", "System.Byte");
				dictionary.Add("sbyte", "System.SByte");
				dictionary.Add("char", "System.Char");
				dictionary.Add("decimal", "System.Decimal");
				dictionary.Add("double", "System.Double");
				dictionary.Add("float", "System.Single");
				dictionary.Add("int", "System.Int32");
				dictionary.Add("uint", "System.UInt32");
				dictionary.Add("long", "System.Int64");
				dictionary.Add("ulong", "System.UInt64");
				dictionary.Add("object", "System.Object");
				dictionary.Add("short", "System.Int16");
				dictionary.Add("ushort", "System.UInt16");
				dictionary.Add("string", "System.String");

				if (dictionary.ContainsKey(systemType))
				{
					result = dictionary[systemType];
				}
				else
				{
					result = systemType;
				}

				return result;
			}
		}

		public LoadDotNetAssembly()
		{

		}

        /// <summary>
        /// Loads the assembly, picks the target type, converts the arguments and invokes the
        /// method. It stores the return value and, when redirection was requested, the captured
        /// console text. Any exception, including one thrown inside the invoked method (which
        /// reflection surfaces as TargetInvocationException), replaces _result with the error
        /// message.
        /// </summary>
        protected void LoadAssembly()
		{
			try
			{
				//load the specified assembly
				Assembly myDLL = Assembly.LoadFrom(_assemblyPath);

				//find the location of the specified title
				Type[] assemblyTypes = myDLL.GetTypes();
				// When no type matches the title this stays 0, so the first type in the assembly
				// is used; when several match, the last one wins.
				int assemblyLocation = 0;
				for (int a = 0; a < assemblyTypes.Length; a++)
				{
					if (_assemblyTitle.Equals(assemblyTypes[a].Namespace + "." + assemblyTypes[a].Name))
					{
						assemblyLocation = a;
					}
				}

				// The values are converted here, so a bad value fails at call time and is reported
				// like any other runtime error.
				object[] paramVals = new object[_parameterList.Count];
				for (int a = 0; a < paramVals.Length; a++)
				{
					paramVals[a] = _parameterList.ElementAt(a).getParamValues();
				}

				//invoke the entrypoint method
				System.IO.StringWriter sw = new StringWriter();
				// The lock spans the swap, the call and the restore, so concurrent calls cannot
				// capture each other's output or restore the wrong writer.
				lock (_consoleLock)
				{
					TextWriter originalOut = System.Console.Out;
					if (_redirectConsoleOutput)
						System.Console.SetOut(sw);
					try
					{
						// The target argument is an empty string, and the default binder chooses
						// the method by name and argument types; when nothing matches,
						// MissingMethodException is thrown and caught below.
						this._result = assemblyTypes[assemblyLocation].InvokeMember(_functionToCall, BindingFlags.InvokeMethod, Type.DefaultBinder, "", paramVals);
					}
					finally
					{
						// Restored in finally so that an exception from the call does not leave
						// the whole process writing into this instance's StringWriter.
						System.Console.SetOut(originalOut);
					}
				}
				// Empty when redirection was off, since nothing wrote to sw.
				this._consoleOutput = sw.ToString();
			}
			catch (Exception e)
			{
				this._result = _ERROR_MESSAGE_NOT_REACH_RESULT;
				this._exceptionType = e.GetType().ToString();
				this._exceptionMessage = e.ToString();
			}
		}

		/// <summary>
		/// Reads the request forward-only, in a fixed element order: Assembly (path, title),
		/// Function (name), and ParameterList with Parameter children (dataType, optional isArray,
		/// Value elements). An optional RedirectConsoleOutput comes last. ReadToFollowing only
		/// moves forward, so an element out of this order is not found and its attributes come back
		/// null.
		/// </summary>
		protected void ParseInbound(byte[] inbound)
		{
			try
			{
				MemoryStream ms = new MemoryStream(inbound, 0, inbound.Length);

				//pass stream into XML reader
				using (XmlReader reader = XmlReader.Create(ms))
				{
					//path of the assembly and the target class where the method resides
					reader.ReadToFollowing("Assembly");
					this._assemblyPath = reader.GetAttribute("path");
					this._assemblyTitle = reader.GetAttribute("title");

					//method name to call
					reader.ReadToFollowing("Function");
					this._functionToCall = reader.GetAttribute("name");

					//Call to get parameter list
					reader.ReadToFollowing("ParameterList");

					//Parameters
					bool success = reader.ReadToDescendant("Parameter");
					// With no Parameter child the list stays empty and the method is invoked with
					// no arguments.
					if (success)
					{
						//get the first instance
						XmlReader sub1 = reader.ReadSubtree();
						sub1.ReadToFollowing("Parameter");
						string parameterType = sub1.GetAttribute("dataType");
						string parameterIsArray = sub1.GetAttribute("isArray");
						// Without isArray the parameter is scalar; Boolean.Parse accepts "true" or
						// "false" in any case and throws on other text.
						if (parameterIsArray == null)
						{
							parameterIsArray = "false";
						}

						//Then jump to Value node and enumerate the values
						sub1.ReadToDescendant("Value");
						List<string> parameterVals = new List<string>();
						parameterVals.Add(sub1.ReadElementContentAsString());
						// ReadElementContentAsString leaves the reader past the end tag.
						// MoveToContent skips whitespace, so all consecutive Value siblings are
						// collected and the loop stops at the Parameter end tag.
						while (sub1.MoveToContent() == XmlNodeType.Element && sub1.Name == "Value")
						{
							parameterVals.Add(sub1.ReadElementContentAsString());
						}

						Parameter parameter = new Parameter(Boolean.Parse(parameterIsArray), parameterType, parameterVals);
						this._parameterList.Add(parameter);
						sub1.Close();

						string psType = string.Empty;
						string psIsArray = string.Empty;
						List<string> psVals = null;
						Parameter ps = null;
						//then read peer-to-peer all of the nodes within the current node
						while (reader.ReadToNextSibling("Parameter"))
						{
							XmlReader sub2 = reader.ReadSubtree();
							sub2.ReadToFollowing("Parameter");
							psType = sub2.GetAttribute("dataType");
							psIsArray = sub2.GetAttribute("isArray");
							if (psIsArray == null)
							{
								psIsArray = "false";
							}

							//Then jump to Value node and enumerate the values
							sub2.ReadToDescendant("Value");
							psVals = new List<string>();
							psVals.Add(sub2.ReadElementContentAsString());
							while (sub2.MoveToContent() == XmlNodeType.Element && sub2.Name == "Value")
							{
								psVals.Add(sub2.ReadElementContentAsString());
							}

							ps = new Parameter(Boolean.Parse(psIsArray), psType, psVals);
							this._parameterList.Add(ps);
							sub2.Close();
							psType = string.Empty;
							psIsArray = string.Empty;
							psVals = null;
							ps = null;
						}
					}

					//Redirect Console Output
					bool successRed = reader.ReadToFollowing("RedirectConsoleOutput");
					if (successRed)
					{
						// Uses XML boolean syntax, so "true", "false", "1" and "0" are accepted.
						_redirectConsoleOutput = reader.ReadElementContentAsBoolean();
					}
				}
			}
			catch (Exception e)
			{
				this._result = _ERROR_MESSAGE_NOT_REACH_RESULT;
				this._exceptionType = e.GetType().ToString();
				this._exceptionMessage = e.ToString();
			}
		}

		/// <summary>
		/// Builds a dotnetcall element with ReturnResult, Exception and ConsoleOutput children,
		/// encoded as UTF-16 without an XML declaration. For a result of int[] {1, 2} it writes
		/// isArray="true", dataType="int" and two Value elements, "1" and "2". After a failure it
		/// writes the error message string with dataType "string".
		/// </summary>
		public byte[] WriteOutbound()
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.Encoding = UnicodeEncoding.Unicode;
			settings.OmitXmlDeclaration = true;

			MemoryStream ms = new MemoryStream();
			using (XmlWriter writer = XmlWriter.Create(ms, settings))
			{
				writer.WriteStartDocument();

				writer.WriteStartElement("dotnetcall");

				//Return Result
				writer.WriteStartElement("ReturnResult");
				//value (single value or array)
				if (this._result != null)
				{
					string type = string.Empty;
					string[] returnResultArray = null;
					// Each array element is converted with Convert.ToString, and the reported type
					// is the element type, not the array type.
					if (this._result.GetType().IsArray)
					{
						writer.WriteAttributeString("isArray", "true");
						type = this._result.GetType().GetElementType().ToString();
						Convert.ChangeType(this._result, this._result.GetType());
						//array return value
						returnResultArray = new string[((Array)this._result).Length];
						for (int i = 0; i < returnResultArray.Length; i++)
						{
							returnResultArray[i] = Convert.ToString(((Array)this._result).GetValue(i));
						}
					}
					else
					{
						type = this._result.GetType().ToString();
						returnResultArray = new string[1];
						returnResultArray[0] = this._result.ToString();
					}

					// Uses the outer ConvertToAlias, so unlisted types such as System.DateTime
					// keep their full name.
					string alias = ConvertToAlias(type.ToString());
					writer.WriteAttributeString("dataType", alias);
					for (int i = 0; i < returnResultArray.Length; i++)
					{
						writer.WriteElementString("Value", returnResultArray[i]);
					}
				}
				else
				{
					// A null result, from a void method or from a step that never set it, is
					// reported as dataType "void" with the text "null".
					writer.WriteAttributeString("dataType", "void");
					writer.WriteElementString("Value", "null");
				}

				writer.WriteEndElement();

				//Exception
				writer.WriteStartElement("Exception");
				if (this._exceptionType != string.Empty)
					writer.WriteAttributeString("exceptionType", this._exceptionType);
				else
					writer.WriteAttributeString("exceptionType", "void");
				// Holds the exception's full ToString text, or nothing when no step failed.
				writer.WriteString(this._exceptionMessage);
				writer.WriteEndElement();

				//ConsoleOutput
				writer.WriteElementString("ConsoleOutput", this._consoleOutput);

				writer.WriteEndElement();
				writer.WriteEndDocument();
			}

			// XmlWriterSettings.CloseOutput defaults to false, so ms is still open here, and
			// disposing the writer has flushed everything into it.
			byte[] result = new byte[ms.Length];
			//Rewind read pointer
			ms.Position = 0;
			ms.Read(result, 0, (int)ms.Length);

			return result;
		}

		/// <summary>
		/// Entry point for one request: parse, invoke and serialize, in that order. An error does
		/// not stop the sequence; each catch overwrites the exception fields, so the reply reports
		/// the last exception caught.
		/// </summary>
		public byte[] Loader(byte[] inbound)
		{
			ParseInbound(inbound);
			LoadAssembly();

            return WriteOutbound();
		}

        /// <summary>
        /// Used by WriteOutbound to turn the result's System type name into a C# alias, such as
        /// "System.Double" to "double". Names missing from the table come back unchanged, and a
        /// null argument throws from ContainsKey.
        /// </summary>
        public string ConvertToAlias(string systemType) {
            string result = string.Empty;
            Dictionary<string,string> dictionary = new Dictionary<string, string>();
            dictionary.Add("System.Boolean", "bool");
            dictionary.Add("System.Byte", "byte");
            dictionary.Add("System.SByte", "sbyte");
            dictionary.Add("System.Char", "char");
            dictionary.Add("System.Decimal", "decimal");
            dictionary.Add("System.Double", "double");
            dictionary.Add("System.Single", "float");
            dictionary.Add("System.Int32", "int");
            dictionary.Add("System.UInt32", "uint");
            dictionary.Add("System.Int64", "long");
            dictionary.Add("System.UInt64", "ulong");
            dictionary.Add("System.Object", "object");
            dictionary.Add("System.Int16", "short");
            dictionary.Add("System.UInt16", "ushort");
            dictionary.Add("System.String", "string");

            if (dictionary.ContainsKey(systemType)) {
                result = dictionary[systemType];
            } else {
                result = systemType;
            }

            return result;
        }

        /// <summary>
        /// Reverse of ConvertToAlias, such as "ushort" to "System.UInt16", with the same
        /// pass-through for unknown names.
        /// </summary>
        public string ConvertFromAlias(string systemType) {
            string result = string.Empty;
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("bool", "System.Boolean");
            dictionary.Add("byte", "System.Byte");
            dictionary.Add("sbyte", "System.SByte");
            dictionary.Add("char", "System.Char");
            dictionary.Add("decimal", "System.Decimal");
            dictionary.Add("double", "System.Double");
            dictionary.Add("float", "System.Single");
            dictionary.Add("int", "System.Int32");
            dictionary.Add("uint", "System.UInt32");
            dictionary.Add("long", "System.Int64");
            dictionary.Add("ulong", "System.UInt64");
            dictionary.Add("object", "System.Object");
            dictionary.Add("short", "System.Int16");
            dictionary.Add("ushort", "System.UInt16");
            dictionary.Add("string", "System.String");

            if (dictionary.ContainsKey(systemType)) {
                result = dictionary[systemType];
            } else {
                result = systemType;
            }

            return result;
        }

        /// <summary>
        /// Starts one thread per request number, which is only number 1 because the loop bound is
        /// 2. It then joins every thread, so the process stays alive until each reply is written.
        /// </summary>
        public static void Main(string[] args)
        {
			List<Thread> threadList = new List<Thread>();

			for (int a = 1; a < 2; a++)
			{
				Tasker newTask = new Tasker(a);

				Thread t = new Thread(newTask.runTask);
				threadList.Add(t);
				t.Start();
			}

			for (int a = 0; a < threadList.Count; a++)
			{
				threadList.ElementAt(a).Join();
			}
		}

		/// <summary>
		/// Handles one numbered request on its own thread: it reads the inbound file for its number
		/// and writes the reply to the matching outbound file.
		/// </summary>
		class Tasker
		{
			private int number;
			public Tasker(int number)
			{
				this.number = number;
			}

			public void runTask()
			{
				byte[] inbound;
				inbound = File.ReadAllBytes("C:\\Users\\testuser\\Documents\\Test Pool\\inbound_" + this.number + ".xml");
				LoadDotNetAssembly initialTask = new LoadDotNetAssembly();
				// A new LoadDotNetAssembly for each request, since its fields hold the state of a
				// single call.
				byte[] delOutbound = initialTask.Loader(inbound);

				StreamWriter outfile = null;
				try
				{
					outfile = File.CreateText("C:\\Users\\testuser\\Documents\\Test Pool\\outbound_dotnet_" + this.number + ".xml");
					// The reply bytes are UTF-16, so they are decoded with that encoding before
					// File.CreateText writes the text as UTF-8.
					outfile.Write(UnicodeEncoding.Unicode.GetString(delOutbound));
				}
				finally
				{
					// Closing in finally releases the file even if decoding or writing throws.
					if (outfile != null)
						outfile.Close();
				}

				Console.WriteLine(UnicodeEncoding.Unicode.GetString(delOutbound, 0, delOutbound.Length));
			}
		}
	}
}
