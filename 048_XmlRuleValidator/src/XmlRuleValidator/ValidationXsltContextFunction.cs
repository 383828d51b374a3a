/*
 * Adapts a named extension function to the XPath engine. It reports the argument limits and types
 * given at construction, and on each call it obtains an IFunctionInvoker from FunctionCreator by
 * name and prefix.
 */
using System.Xml.Xsl;
using System.Xml.XPath;

using BELLERIA.Runtime.Formula;

namespace XmlRuleValidator
{
	//Implemented IXsltContextFunction

	public class ValidationXsltContextFunction : IXsltContextFunction
	{
		string functionName;
		string prefix;
		XPathResultType[] argTypes;
		XPathResultType returnType;
		int minArgs;
		int maxArgs;

        public ValidationXsltContextFunction(string prefix, string name, int minArgs, int maxArgs, XPathResultType[] argTypes, XPathResultType returnType)
		{
            this.prefix = prefix;
			this.functionName=name;
			this.minArgs=minArgs;
			this.maxArgs=maxArgs;
			this.argTypes=argTypes;
			this.returnType=returnType;
		}

		#region IXsltContextFunction Members
		
		public object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext)
		{
            // The invoker is resolved on every call from the stored name and prefix.
            IFunctionInvoker functionInvoker = FunctionCreator.Create(this.functionName, this.prefix);
            try
            {
                return functionInvoker.Invoke(args);
            }
            catch (ConvertEmptyNodeSetException)
            {
                return true;
            }
		}


        public XPathResultType[] ArgTypes
        {
            get { return argTypes; }
        }

		public int Maxargs
		{
			get{ return maxArgs; }
		}

        public int Minargs
        {
            get { return minArgs; }
        }

        public XPathResultType ReturnType
        {
            get { return returnType; }
        }

		#endregion
	}
}
