/*
 * Parses a linkbase schemaRef element. FromXml rejects null or wrongly named elements with an
 * XbrlException and fills the new object through the inherited simple-link FromXml overload.
 */
using System;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    public class SchemaRefType : XLinkSimpleType
    {
        public SchemaRefType(XbrlTaxonomyManager mgr)
            : base(mgr)
        {

        }

        public static SchemaRefType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri)
        {
            if (p_xml == null || p_xml.Name.LocalName != "schemaRef" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/linkbase")
            {
                throw new XbrlException("Invalid schemaRef element");
            }

            SchemaRefType obj = new SchemaRefType(mgr);
            FromXml(mgr, p_xml, p_containerUri, obj);

            return obj;
        }
    }
}
