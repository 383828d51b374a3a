/*
 * Runs a loaded rule set against an XML document and collects formatted failure messages.
 * XRuleValidatorCreator supplies the embedded VersionConfig.XML as rule schema, along with
 * XmlFormatter and DOMSchemaLoader. Each public Validate reduces its input to an XPathNavigator,
 * then walks groups, matches, selected nodes and asserts, and each failed assert raises
 * BeforeGenerateResultEvent and appends a message.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Reflection;
using System.IO;
using System.Xml.Schema;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Resolvers;


namespace XmlRuleValidator
{
    //define event deletegate
    public delegate void BeforeGenerateResultEventDelegate(object p_validator, XPathNavigator p_currentNode, Assert p_assert);

	public class XRuleValidatorCreator
	{

		public static XRuleValidator Create(string ruleUrl)
		{
			Stream rule = File.OpenRead(ruleUrl);
			return Create(rule);
		}

		public static XRuleValidator Create(Stream rule)
		{
			//Load rule XSD
			Assembly validatorAssembly=Assembly.GetExecutingAssembly();
			Stream ruleXSD = validatorAssembly.GetManifestResourceStream("XmlRuleValidator.Configuration.VersionConfig.XML");

			IFormatter formatter = new XmlFormatter();
            ISchemaLoader schemaLoader = new DOMSchemaLoader();
            

			return new XRuleValidator(rule, ruleXSD, formatter, schemaLoader);
		}
	}

	public class XRuleValidator
	{
        public event BeforeGenerateResultEventDelegate BeforeGenerateResultEvent;

        private Rule rule ;
        private IFormatter formatter;
        private ISchemaLoader schemaLoader;
        private StringBuilder result;

        /// <summary>
        /// The constructor is internal, so code outside this assembly builds validators only
        /// through XRuleValidatorCreator.
        /// </summary>
        internal XRuleValidator(Stream rule, Stream ruleSchema, IFormatter formatter , ISchemaLoader schemaLoader)
		{
			LoadXRule(rule, ruleSchema, formatter , schemaLoader);
		}
		
		void LoadXRule(Stream rule, Stream ruleSchema, IFormatter formatter, ISchemaLoader schemaLoader)
		{
			// The rule model is built once here and reused by every Validate call.
			this.rule = schemaLoader.CreateSchema(rule, ruleSchema);
            this.formatter = formatter;
            this.schemaLoader = schemaLoader;
        }

		public bool Validate(string contentUrl)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			// DTDs are parsed, but with no XmlResolver set, no external DTD or entity is fetched.
			settings.DtdProcessing = DtdProcessing.Parse;
			settings.XmlResolver = null;
			XPathDocument xpd;
			using (XmlReader reader = XmlReader.Create(contentUrl, settings))
			{
				xpd = new XPathDocument(reader);
			}
			XPathNavigator source = xpd.CreateNavigator();
			return Validate(source);
		}
		
		public bool Validate(XmlDocument document)
		{			
			XPathNavigator source = document.CreateNavigator();
			return Validate(source);
		}
		
		public bool Validate(XPathDocument document)
		{
			XPathNavigator source = document.CreateNavigator();
			return Validate(source);
		}
        
		private bool Validate(XPathNavigator source)
		{
			// A fresh builder is created per run, so Result reflects only the latest call and is
			// readable only after a run has created it.
			result=new StringBuilder();

			result.AppendLine(formatter.Init(rule));

			bool pass=true;
			// Every group is evaluated even after one fails, so all failures are reported, not
			// just the first.
			foreach(Pattern pattern in rule.Patterns)
			{
				if(!Validate(source,pattern))
				{
					pass=false;
				}
			}

			result.AppendLine(formatter.Uninit(rule));

			return pass;
        }

        public String Result
        {
            get
            {
                return result.ToString();
            }
        }

		private bool Validate(XPathNavigator source, Pattern pattern)
		{
			try
			{
				bool pass=true;
				foreach(Match match in pattern.Rules)
				{
					// Each Context is evaluated from the document root, so a relative path such as
					// a/b acts like /a/b.
					source.MoveToRoot();

					// A new context per match holds only that match's namespace bindings, so
					// prefixes do not carry over between matches.
					CustomXsltContext context=new CustomXsltContext();
					foreach(Namespace ns in match.Namespaces)
					{
						context.AddNamespace(ns.Prefix,ns.Value);
					}

					XPathNodeIterator iterator=source.Select(match.Context,context);
					while(iterator.MoveNext())
					{
						XPathNavigator currentNode=iterator.Current;

                        if (!Validate(context, pattern, match, currentNode))
						{
							pass=false;
						}
					}
				}

                return pass;

			}
			catch(ValidatorException)
			{
				throw;
			}
			catch(Exception e)
			{
				throw new ValidatorException("system exception occurred, see inner exception.",e);
			}

		}

        private bool Validate(CustomXsltContext context, Pattern pattern, Match match, XPathNavigator currentNode)
		{
			bool pass=true;
            
            foreach (Assert Item in match.Asserts)
			{

				XPathExpression test = null;
				try
				{
                    // An assert whose test fails to compile is skipped and counts as passing.
                    test = currentNode.Compile(Item.Test);
                }
				catch(XPathException)
				{
					continue;
				}

                test.SetContext(context);

                Object result = currentNode.Evaluate(test);


                bool bResult = true;
				// The value must parse as a boolean from its string form: a Boolean true gives
				// "True" and passes, while the number 1 gives "1" and throws, as does null.
				if(result==null || !bool.TryParse(result.ToString(),out bResult))
				{
					throw new ValidatorException(string.Format("expression '{0}' does not return a valid value.",test.Expression));
				}

				if(!bResult)
				{
					pass=false;

					GenerateResult(context, pattern, match, Item, currentNode);

				}
			}
			return pass;
		}
        private void onBeforeGenerateResultEvent(XPathNavigator p_currentNode, Assert p_assert)
        {
            if (this.BeforeGenerateResultEvent != null)
            {
                this.BeforeGenerateResultEvent(this, p_currentNode, p_assert);
            }
        }

        private void GenerateResult(CustomXsltContext context, Pattern pattern, Match match, Assert assert, XPathNavigator currentNode)
        {
            onBeforeGenerateResultEvent(currentNode, assert);
            
            // The message is itself an XPath expression evaluated at the failing node, so it can
            // pull values from the document.
            XPathExpression exp = currentNode.Compile(assert.TranslatedMessage);
            exp.SetContext(context);
            Object message = currentNode.Evaluate(exp);

            // Messages whose expression is not string-typed, such as a number or a node-set, are
            // dropped without output.
            if (exp.ReturnType == XPathResultType.String)
            {
                string m = this.formatter.Format((string)message, assert, match, pattern, currentNode.OuterXml);
                result.AppendLine(m);
            }
        }
	}

}
