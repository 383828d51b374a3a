/*
 * Parses two XLink child kinds. LocType.FromXml checks for a linkbase loc element and hands it to
 * the shared locator parsing in FromXml0. XLinkTitleType.FromXml copies a title element's text and
 * qualified name without any check.
 */
using System;

using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    public class LocType : XLinkLocatorType
    {
        internal static IXLink FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, Object p_container)
        {
            if (p_xml.Name.LocalName != "loc" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/linkbase")
            {
                throw new XbrlException("Wrong Xml");
            }

            LocType obj = new LocType();
            obj.FromXml0(mgr, p_xml, p_containerUri, p_container);

            return obj;
        }
    }

    public class XLinkTitleType : IXLink
    {
        public XLinkType XLinkType
        {
            get { return VALBETRO.XBRL.XLinkType.title; }
        }

        public String InnerText { get; set; }

        public String ElementLocalName { get; set; }

        public String ElementNamespace { get; set; }

        public static IXLink FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, Object p_container)
        {
            // The manager, container URI and container parameters are accepted but not used.
            return new XLinkTitleType() { InnerText = p_xml.Value, ElementLocalName = p_xml.Name.LocalName, ElementNamespace = p_xml.Name.NamespaceName };
        }
    }
}
