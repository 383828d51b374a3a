/*
 * Turns a rule XML stream into Rule, Pattern, Match and Assert objects after checking it against a
 * versioned XSD, and calls extension functions by reflection. DOMSchemaLoader reads the rule's
 * root and version, takes a schema resource and a loader type name from a version configuration
 * stream, validates the rule and hands the rewound stream to the loader, for example
 * DOMRuleLoader_1_0. FunctionCreator maps a prefix to a class through an embedded configuration.
 * FunctionInvoker then picks a method by name and argument count and converts the arguments before
 * calling it.
 */
using System.Text;
using System.Xml;
using System.IO;

using System.Reflection;
using System.Collections.Generic;
using System.Xml.Serialization;

using System;
using System.Collections;
using System.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;


namespace XmlRuleValidator
{
    /// <summary>
    /// This class represents 'assert' in the rule file.
    /// The evaluated function is the only input in the rule file. 
    /// </summary>
    public class Assert
    {
        /// <summary>
        /// get and set function of test property
        /// </summary>
        [XmlAttribute("expression")]
        public string Test
        {
            get { return this.test; }
            set { this.test = value; }
        }

        /// <summary>
        /// get and set function of Name attribute
        /// </summary>
        [XmlAttribute("name")]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// get and set function of Message attribute
        /// </summary>
        [XmlAttribute("message")]
        public string Message
        {
            get { return this.message; }
            set { this.message = value; }
        }

        /// <summary>
        /// get and set function of Translated Message attribute
        /// </summary>
        [XmlAttribute("translatedMessage")]
        public string TranslatedMessage
        {
            get
            {
                // Blank means null, empty or whitespace only. A translatedMessage of three spaces
                // makes this getter return Message instead.
                if (m_translatedMessage == null || m_translatedMessage.Trim() == "")
                    return message;
                else
                    return m_translatedMessage;
            }
            set { m_translatedMessage = value; }
        }
        /// <summary>
        /// get and set function of Severity attribute
        /// </summary>
        [XmlAttribute("severity")]
        public long Severity
        {
            get { return this.severity; }
            set { this.severity = value; }
        }
        /// <summary>
        /// This attribute is optional in the rule file, and DOMRuleLoader_1_0 leaves it null when
        /// the attribute is absent, as it does for Uid.
        /// </summary>
        [XmlAttribute("translationKey")]
        public String TranslationKey { get; set; }
        [XmlAttribute("uid")]
        public String Uid { get; set; }


        #region Private variable definition

        private string test = string.Empty;
        private string name = string.Empty;
        private string message = string.Empty;
        /// <summary>
        /// Filled with long.Parse from the severity attribute, so that attribute must hold an
        /// integer.
        /// </summary>
        private long severity;
        private string m_translatedMessage;

        #endregion
    }

    /// <summary>
    /// Contextual element for user defined validation functions and uri which may be used in xpath
    /// </summary>
    internal class CustomXsltContext : XsltContext
    {

        public CustomXsltContext()
            : base()
        {

        }

        public CustomXsltContext(System.Xml.NameTable nameTable)
            : base(nameTable)
        {

        }

        public override int CompareDocument(string baseUri, string nextbaseUri)
        {
            // The base implementation throws an exception, and this behavior isn't necessary for us.
            return 0;
        }

        public override bool PreserveWhitespace(System.Xml.XPath.XPathNavigator node)
        {
            //we should keep the whitespace in the XML.
            return true;
        }

        /// <summary>
        /// Ignores argTypes: any prefix and name yields a ValidationXsltContextFunction declared to
        /// take 0 to Int32.MaxValue arguments with a String result, so this method rejects neither
        /// an arity nor an unknown name.
        /// </summary>
        public override IXsltContextFunction ResolveFunction(string prefix, string name, XPathResultType[] argTypes)
        {
            return new ValidationXsltContextFunction(prefix, name, 0, Int32.MaxValue, argTypes, XPathResultType.String);
        }

        public override IXsltContextVariable ResolveVariable(string prefix, string name)
        {
            // A new variable object is created for each reference, whatever its prefix and name.
            return new ValidationXsltContextVariable();
        }

        public override bool Whitespace
        {
            //we should keep the whitespace in the XML.
            get { return true; }
        }
    }

    public class DOMRuleLoader_1_0 : IRuleLoader
    {
        #region IRuleLoader Members

        /// <summary>
        /// Reads from the stream's current position, and CreateSchema rewinds the stream first.
        /// Each s:group becomes a Pattern, and each s:constraints inside it becomes a Match. Each
        /// s:namespace and s:constraint inside that becomes a Namespace or an Assert, all kept in
        /// document order.
        /// </summary>
        public Rule LoadRule(Stream xmlRule)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities that the rule file references are
                // not fetched.
                doc.XmlResolver = null;
                doc.Load(xmlRule);

                XmlElement root = doc.DocumentElement;
                XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                // Binds s to whatever namespace the root element uses, so the s: queries below
                // match only child elements in that same namespace.
                ns.AddNamespace("s", root.NamespaceURI);

                Rule rule = new Rule();
                // Required attributes such as version, name, context, expression, message and
                // severity are read through Attributes[...].Value. A missing one causes a null
                // dereference, which the last catch wraps in a ValidatorException.
                rule.Version = root.Attributes["version"].Value;
                XmlNodeList groups = root.SelectNodes("s:group", ns);
                foreach (XmlNode group in groups)
                {
                    Pattern pattern = new Pattern();
                    pattern.Name = group.Attributes["name"].Value;

                    XmlNodeList constraints = group.SelectNodes("s:constraints", ns);

                    foreach (XmlNode constraint in constraints)
                    {
                        Match match = new Match();
                        match.Context = constraint.Attributes["context"].Value;

                        XmlNodeList namespaces = constraint.SelectNodes("s:namespace", ns);
                        foreach (XmlNode xmlnamespace in namespaces)
                        {
                            Namespace validationNamespace = new Namespace();
                            validationNamespace.Prefix = xmlnamespace.Attributes["prefix"].Value;
                            validationNamespace.Value = xmlnamespace.Attributes["value"].Value;

                            match.AddNamespace(validationNamespace);
                        }

                        XmlNodeList asserts = constraint.SelectNodes("s:constraint", ns);
                        foreach (XmlNode xmlAssert in asserts)
                        {
                            Assert assert = new Assert();
                            assert.Test = xmlAssert.Attributes["expression"].Value;
                            assert.Name = xmlAssert.Attributes["name"].Value;
                            assert.Message = xmlAssert.Attributes["message"].Value;
                            // A non-numeric severity makes long.Parse throw a FormatException,
                            // which is also wrapped in a ValidatorException.
                            assert.Severity = long.Parse(xmlAssert.Attributes["severity"].Value);
                            // If translationKey or uid is absent, its property stays null.
                            assert.TranslationKey = null;
                            assert.Uid = null;
                            if ((xmlAssert as XmlElement).HasAttribute("translationKey"))
                                assert.TranslationKey = xmlAssert.Attributes["translationKey"].Value;
                            if ((xmlAssert as XmlElement).HasAttribute("uid"))
                                assert.Uid = xmlAssert.Attributes["uid"].Value;
                            match.AddAssert(assert);
                        }

                        pattern.AddMatch(match);
                    }

                    rule.AddPattern(pattern);
                }
                return rule;
            }
            catch (ValidatorException)
            {
                // throw; rethrows the caught exception unchanged, so these two types reach the
                // caller as they are. Any other exception is wrapped, with the original attached
                // as the inner exception.
                throw;
            }
            catch (InnerException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new ValidatorException("system exception occurred, see inner exception.", e);
            }
        }
        #endregion
    }

    public abstract class XmlSchemaLoader : ISchemaLoader
    {
        #region ISchemaLoader Members

        public abstract Rule CreateSchema(Stream rule, Stream ruleSchema);

        /// <summary>
        /// Rewinds both streams, reads the XSD and loads the rule through a validating reader, then
        /// validates the loaded document again. Both streams are rewound afterwards so the caller
        /// can read the rule from the start. The returned reader has already been read through by
        /// doc.Load.
        /// </summary>
        protected XmlReader PreValidateSchema(Stream rule, Stream ruleSchema)
        {
            rule.Seek(0, SeekOrigin.Begin);
            ruleSchema.Seek(0, SeekOrigin.Begin);

            XmlSchema schema = XmlSchema.Read(ruleSchema, SchemaValidationEventHandler);

            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.Schemas.Add(schema);
            readerSettings.ValidationType = ValidationType.Schema;

            XmlReader schemaReader = XmlReader.Create(rule, readerSettings);

            XmlDocument doc = new XmlDocument();
            doc.Load(schemaReader);
            doc.Validate(SchemaValidationEventHandler);

            rule.Seek(0, SeekOrigin.Begin);
            ruleSchema.Seek(0, SeekOrigin.Begin);

            return schemaReader;
        }

        /// <summary>
        /// Throws for every event, warnings included, because it never looks at e.Severity, so the
        /// first problem stops loading.
        /// </summary>
        private void SchemaValidationEventHandler(object sender, ValidationEventArgs e)
        {
            throw new InvalidRuleException("rule schema validation failed.");
        }

        #endregion
    }

    public class DOMSchemaLoader : XmlSchemaLoader
    {
        /// <summary>
        /// Here ruleSchema is the version configuration rather than an XSD; it supplies the schema
        /// resource name and the loader type name. The rule stream is read three times, by
        /// doc.Load, by PreValidateSchema and by the loader, so it must be seekable.
        /// </summary>
        public override Rule CreateSchema(Stream rule, Stream ruleSchema)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            try
            {
                doc.Load(rule);
                XmlElement root = GetRuleRoot(doc);
                string version = GetRuleVersion(root);

                string schemaFile = string.Empty;
                string domLoader = string.Empty;
                GetSchemaFileAndLoader(version, ruleSchema, out schemaFile, out domLoader);

                Assembly assemb = Assembly.GetExecutingAssembly();
                // GetManifestResourceStream returns null when no resource has that name. That null
                // then fails inside PreValidateSchema, and the failure is wrapped below.
                Stream schema = assemb.GetManifestResourceStream(schemaFile);
                this.PreValidateSchema(rule, schema);

                // dom_loader must be a full type name in this assembly that implements IRuleLoader
                // and has a parameterless constructor. For an unknown name, GetType returns null
                // and CreateInstance throws.
                IRuleLoader loader = (IRuleLoader)Activator.CreateInstance(assemb.GetType(domLoader));
                return loader.LoadRule(rule);
            }
            catch (ValidatorException)
            {
                throw;
            }
            catch (InnerException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new ValidatorException("system exception occurred, see inner exception.", e);
            }
        }

        private XmlElement GetRuleRoot(XmlDocument doc)
        {
            XmlElement root = doc.DocumentElement;
            // Compares the qualified name, so a prefixed root such as x:validation is rejected.
            // The namespace itself is not checked.
            if (root.Name != "validation")
                throw new InvalidContentException("Can not find root node <validation> in rule file");

            return root;
        }

        private string GetRuleVersion(XmlElement root)
        {
            // GetAttribute returns an empty string when the attribute is missing, so an absent
            // version and an empty version both throw.
            string version = root.GetAttribute("version");
            if (version == string.Empty)
                throw new InvalidContentException("Can not get version number from rule file. version attribute not exist or no value set for it");

            return version;
        }

        private void GetSchemaFileAndLoader(string version, Stream ruleSchema, out string schemaFile, out string domLoader)
        {
            schemaFile = string.Empty;
            domLoader = string.Empty;
            XmlDocument docConf = new XmlDocument();
            docConf.Load(ruleSchema);
            // The first version element whose ver equals the rule version exactly wins, and later
            // duplicates are ignored. A version element without ver fails on the null attribute.
            XmlNodeList vers = docConf.SelectNodes("/configuration/versions/version");
            foreach (XmlNode ver in vers)
            {
                if (version == ver.Attributes["ver"].Value)
                {
                    schemaFile = ver.Attributes["schema_file"].Value;
                    domLoader = ver.Attributes["dom_loader"].Value;
                    break;
                }
            }

            // Covers both cases: no version matches, or the matching version has an empty
            // schema_file or dom_loader.
            if (schemaFile == string.Empty || domLoader == string.Empty)
                throw new InvalidContentException("Read schema file attribute in version configuration file failed. not exist or no value set for it");
        }
    }

    public class FunctionCreator
    {
        /// <summary>
        /// Reloads the embedded configuration on every call. From the first prefix element whose
        /// name equals functionPrefix, it copies class, namespace and assembly. Namespace and
        /// assembly may be empty, which FunctionInvoker reads as no namespace and this assembly.
        /// </summary>
        public static IFunctionInvoker Create(string functionName, string functionPrefix)
        {
            Assembly assemb = Assembly.GetExecutingAssembly();

            Stream conf = assemb.GetManifestResourceStream("XmlRuleValidator.Configuration.AssemblyConfig.XML");
            XmlDocument docConf = new XmlDocument();
            docConf.Load(conf);

            XmlNodeList prefixes = docConf.SelectNodes("/configuration/prefixes/prefix");
            string assemblyStr = string.Empty;
            string namespaceStr = string.Empty;
            string classStr = string.Empty;
            foreach (XmlNode prefix in prefixes)
            {
                if (functionPrefix == prefix.Attributes["name"].Value)
                {
                    classStr = prefix.Attributes["class"].Value;
                    namespaceStr = prefix.Attributes["namespace"].Value;
                    assemblyStr = prefix.Attributes["assembly"].Value;
                    break;
                }
            }
            // A matched prefix with an empty class attribute is reported the same way as no match
            // at all.
            if (classStr == string.Empty)
                throw new InvalidContentException("No configured class for prefix '" + functionPrefix + "'");

            return new FunctionInvoker(functionName, classStr, namespaceStr, assemblyStr);
        }
    }

    public class FunctionInvoker : IFunctionInvoker
    {
        private string functionStr;
        private string classStr;
        private string namespaceStr;
        private string assemblyStr;

        public FunctionInvoker(string functionName, string functionClass, string functionNamespace, string functionAssembly)
        {
            functionStr = functionName;
            classStr = functionClass;
            namespaceStr = functionNamespace;
            assemblyStr = functionAssembly;
        }

        #region IFunctionInvoker Members

        /// <summary>
        /// Invokes any functions which match the parameter signature.
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        /// <exception cref="InvalidRuleException"/>
        public object Invoke(object[] args)
        {
            // Every call loads the assembly and looks up the type and the method again; nothing is
            // kept between calls.
            try
            {
                Assembly assemb;
                if (assemblyStr != string.Empty)
                {
                    // The path is built from the process's current directory, not the application
                    // folder, joined with a backslash.
                    string assemblyFileName = Environment.CurrentDirectory + "\\" + assemblyStr;
                    assemb = Assembly.LoadFrom(assemblyFileName);
                }
                else
                {
                    assemb = Assembly.GetExecutingAssembly();
                }

                Type classType;
                // An empty namespace means classStr is used as the full type name. If GetType
                // finds nothing, it returns null, and the GetMethod call that follows fails; that
                // failure is wrapped below with the function and class names.
                if (namespaceStr != string.Empty)
                    classType = assemb.GetType(namespaceStr + '.' + classStr);
                else
                    classType = assemb.GetType(classStr);

                // Only the argument count is matched here, and ConvertParameters reconciles the
                // types afterwards.
                MethodInfo minfo = GetMethod(classType, functionStr, args.Length);
                if (minfo == null)
                {
                    MethodInfo[] mths = GetMethodsByName(classType, functionStr);
                    string errorMessage = "";
                    if (mths.Length > 0)
                    {
                        errorMessage = string.Format("Function '{0}' with {1} parameter(s) does not exist, ", functionStr, args.Length);
                        // Joins the parameter counts of all methods with that name using or; for
                        // example, overloads with 2 and 3 parameters give 2 or 3. Aggregate needs
                        // a non-empty sequence, which this branch guarantees.
                        var parameterLengthList = from x in mths select x.GetParameters().Length.ToString();
                        var matchedParameterLengths = parameterLengthList.Aggregate((x, y) => string.Format("{0} or {1}", x, y));
                       
                        errorMessage = string.Format("{0}, try {1} parameters.", errorMessage, matchedParameterLengths);
                    }
                    else
                    {
                        errorMessage = string.Format("Function {0} does not exist.", functionStr);
                    }
                    throw new InvalidRuleException(errorMessage);
                }
                object[] convertedArgs = ConvertParameters(minfo, args);
                // A new instance is made for each call, so the class needs a parameterless
                // constructor even when the chosen method is static, in which case Invoke ignores
                // the instance.
                object instance = Activator.CreateInstance(classType);

                return minfo.Invoke(instance, convertedArgs);
            }
            catch (ValidatorException)
            {
                throw;
            }
            catch (InnerException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new InvalidRuleException("Invoke function failed. Function name: " + functionStr + "; Class name: " + classStr, e);
            }
        }

        private MethodInfo[] GetMethodsByName(Type type, string functionName)
        {
            var methods = from x in type.GetMethods()
                          where x.Name == functionName
                          select x;
            return methods.ToArray();
        }

        /// <summary>
        /// Returns the first public method, instance or static, with that name and parameter count.
        /// GetMethods has no fixed order, so when two overloads have the same count, this code does
        /// not determine which one is chosen.
        /// </summary>
        private MethodInfo GetMethod(Type type, string functionName, int paramCount)
        {
            foreach (MethodInfo minfo in type.GetMethods())
            {
                if (minfo.Name == functionName && paramCount == minfo.GetParameters().Length)
                    return minfo;
            }
            return null;
        }

        /// <summary>
        /// Builds the argument array position by position. An argument that already has the
        /// parameter's type, or is assignable to it, passes through unchanged. Otherwise a
        /// TypeConvertor key is built from the argument and the target type and looked up in
        /// ConvertorsDictionary. TypeConvertor compares by its source and destination strings, so a
        /// freshly built key finds a registered entry with the same pair.
        /// </summary>
        private object[] ConvertParameters(MethodInfo mi, object[] args)
        {
            ParameterInfo[] parameters = mi.GetParameters();
            if (args.Length != parameters.Length)
            {
                throw new InvalidRuleException("Parameter count is not match for function " + mi.Name);
            }
            ArrayList parameterList = new ArrayList();

            for (int index = 0; index < parameters.Length; index++)
            {
                // A null argument throws here on GetType, and Invoke wraps that exception.
                if (parameters[index].ParameterType == args[index].GetType() || parameters[index].ParameterType.IsInstanceOfType(args[index]))
                {
                    parameterList.Add(args[index]);
                    continue;
                }
                TypeConvertor convertorTemplet = TypeConvertorCreator.Create(args[index], parameters[index].ParameterType);
                if (!ConvertorsDictionary.Instance.Dictionary.ContainsKey(convertorTemplet))
                {
                    throw new InvalidRuleException("Can not convert parameter from type " + args[index].GetType() + " to  type " + parameters[index].ParameterType);
                }
                // The dictionary holds a type, and a new convertor instance is created for each
                // argument that is converted.
                IConvertor convertor = (IConvertor)Activator.CreateInstance(ConvertorsDictionary.Instance.Dictionary[convertorTemplet]);
                parameterList.Add(convertor.Convert(args[index]));
            }
            return parameterList.ToArray();
        }

        public string Function
        {
            get { return functionStr; }
            // Setting Function changes the method name that the next Invoke looks up, while the
            // class, namespace and assembly stay as they were created.
            set { functionStr = value; }
        }

        #endregion
    }

    public class Namespace
    {
        private string prefix;
        private string valueStr;

        /// <summary>
        /// get and set function of Prefix attribute
        /// </summary>
        [XmlAttribute("prefix")]
        public string Prefix
        {
            get { return this.prefix; }
            set { this.prefix = value; }
        }

        /// <summary>
        /// get and set function of Value attribute
        /// </summary>
        [XmlAttribute("value")]
        public string Value
        {
            get { return this.valueStr; }
            set { this.valueStr = value; }
        }
    }

    public class Pattern
    {
        #region Public Method

        /// <summary>
        /// Appends in call order, so DOMRuleLoader_1_0 adds matches in the order their constraints
        /// elements appear.
        /// </summary>
        public void AddMatch(Match rule)
        {
            rules.Add(rule);
        }
        #endregion

        #region Properties

        /// <summary>
        /// get and set function of Name attribute
        /// </summary>
        [XmlAttribute("name")]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// get and set function of constraints elements
        /// </summary>
        [XmlElement("constraints")]
        public List<Match> Rules
        {
            // The setter replaces the whole list and drops any matches added earlier. When
            // serialized, each item maps to a constraints element.
            get { return rules; }
            set { rules = value; }
        }

        #endregion

        private string name = string.Empty;
        private List<Match> rules = new List<Match>();
    }
}
