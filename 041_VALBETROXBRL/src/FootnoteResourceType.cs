/*
 * Builds a footnote resource from a linkbase footnote element; unlike arcs, no container goes to
 * the constructor, and FromXml0 both checks that the container is an extended link and stores it.
 */
using System;
using System.Xml.Linq;
using System.Xml;
namespace VALBETRO.XBRL {
    public class FootnoteResourceType : XLinkResourceType {
        internal static FootnoteResourceType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, object p_container) {
            if(p_xml.Name.LocalName != "footnote" || p_xml.Name.NamespaceName != ConstValue.NM_NS_Linkbase) {
                throw new XbrlException("Wrong Xml");
            }
            FootnoteResourceType result = new FootnoteResourceType();
            result.FromXml0(mgr, p_xml, p_containerUri, p_container);
           
            
            return result;
        }
    }
}
