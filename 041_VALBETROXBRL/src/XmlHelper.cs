using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// Reads names, attributes and child elements of the XBRL documents.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// "namespace:local", or the local name alone when there is no namespace; the same text as
        /// XmlQualifiedName.ToString, so both kinds of names find the same dictionary entries.
        /// </summary>
        public static string GetFullName(string p_namespace, string p_localName)
        {
            return new XmlQualifiedName(p_localName, p_namespace).ToString();
        }

        public static string GetFullName(XName p_name)
        {
            return GetFullName(p_name.NamespaceName, p_name.LocalName);
        }

        public static string GetFullName(XmlQualifiedName p_name)
        {
            return p_name.ToString();
        }

        /// <summary>
        /// Never null: a missing attribute gives an XbrlAttribute whose Value is null.
        /// </summary>
        public static XbrlAttribute GetXbrlAttribute(XElement p_xml, XNamespace p_namespace, string p_localName)
        {
            XAttribute attr = p_xml.Attribute((p_namespace ?? XNamespace.None) + p_localName);
            if (attr == null)
            {
                return new XbrlAttribute() { LocalName = p_localName, Namespace = (p_namespace ?? XNamespace.None).NamespaceName };
            }
            return new XbrlAttribute(attr);
        }

        public static XbrlAttribute GetXbrlAttribute(XElement p_xml, string p_localName)
        {
            return GetXbrlAttribute(p_xml, XNamespace.None, p_localName);
        }

        public static IEnumerable<XbrlAttribute> GetXbrlAttributes(XElement p_xml, string p_namespace)
        {
            return p_xml.Attributes().Where(x => x.Name.NamespaceName == p_namespace).Select(x => new XbrlAttribute(x));
        }

        public static bool HasAttribute(XElement p_xml, XNamespace p_namespace, string p_localName)
        {
            return p_xml.Attribute(p_namespace + p_localName) != null;
        }

        /// <summary>
        /// The xmlns declarations of the element: Name.LocalName is the prefix, Value the URI.
        /// </summary>
        public static IEnumerable<XAttribute> GetNamespaces(XElement p_xml)
        {
            return p_xml.Attributes().Where(x => x.IsNamespaceDeclaration);
        }

        public static IEnumerable<XElement> SelectElementsByNamespaceAndName(XElement p_xml, string p_namespace, string p_localName)
        {
            return p_xml.Elements(XName.Get(p_localName, p_namespace));
        }

        public static IEnumerable<XElement> SelectElementsByNamespace(XElement p_xml, string p_namespace)
        {
            return p_xml.Elements().Where(x => x.Name.NamespaceName == p_namespace);
        }
    }
}
