/*
 * Builds a convertor lookup key from a value's runtime type name and a target type, and keys every
 * node-iterator subclass under XPathNodeIterator itself.
 */
using System;
using System.Xml;

namespace XmlRuleValidator
{
    public class TypeConvertorCreator
    {
        public static TypeConvertor Create(object obj, Type toType)
        {
            if (obj is System.Xml.XPath.XPathNodeIterator)
            {
                return new TypeConvertor(typeof(System.Xml.XPath.XPathNodeIterator).ToString(), toType.ToString());
            }
            else
            {
                return new TypeConvertor(obj.GetType().ToString(), toType.ToString());
            }
        }
    }
}
