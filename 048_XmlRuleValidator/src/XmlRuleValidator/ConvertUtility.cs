/*
 * Reduces the first node of an XPath node-set to its text, and throws ConvertEmptyNodeSetException
 * when the set is empty so that callers can treat an absent node specially.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;

namespace XmlRuleValidator
{
    public class ConvertUtility
    {

        public static String GetTextFromNodeIterator(System.Xml.XPath.XPathNodeIterator iter)
        {
            string result = String.Empty;

            // MoveNext must run before Current is valid, and only the first node is read, so any
            // later nodes are ignored.
            if (!iter.MoveNext())
            {
                throw new ConvertEmptyNodeSetException();
            }

            //如果XPath语句中的元素属性被指定到最后一个节点，那么结果将可能是一个text节点。
            if (iter.Current.NodeType == XPathNodeType.Attribute)
            {
                result += iter.Current.Value;
            }
            else if (iter.Current.NodeType == XPathNodeType.Text)
            {
                result += iter.Current.Value;
            }
            else
            {
                result += iter.Current.SelectSingleNode("text()");
            }

            return result;
        }


    }
}
