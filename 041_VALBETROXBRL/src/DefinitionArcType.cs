/*
 * Builds a definition arc from a linkbase definitionArc element and rejects any other name or
 * namespace with XbrlException; the arc keeps its extended link as container, and FromXml0 fills
 * in the XLink attributes and titles.
 */
using System;
using System.Xml.Linq;
using System.Xml;

namespace VALBETRO.XBRL {
    public class DefinitionArcType : XLinkArcType {
        public DefinitionArcType(XLinkExtendedType p_container)  
            :base(p_container) {
        }
        internal static DefinitionArcType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, object p_container) {
            if(p_xml.Name.LocalName != "definitionArc" || p_xml.Name.NamespaceName != ConstValue.NM_NS_Linkbase) {
                throw new XbrlException("Wrong Xml");
            }
            DefinitionArcType result = new DefinitionArcType((XLinkExtendedType)p_container);
            result.FromXml0(mgr, p_xml, p_containerUri, p_container);
            return result;
        }
     
    }
}
