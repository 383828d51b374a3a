/*
 * Evaluates to a local string holding one apostrophe whatever the context, and the engine treats
 * it as a string variable, not a parameter.
 */
using System;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace XmlRuleValidator
{
    public class ValidationXsltContextVariable : IXsltContextVariable
    {
        public object Evaluate(XsltContext xsltContext)
        {
           return "\'";
        }


        public bool IsLocal
        {
            get { return true; }
        }

        public bool IsParam
        {
            get { return false; }
        }

        public XPathResultType VariableType
        {
            get { return XPathResultType.String; }
        }

    }
}
