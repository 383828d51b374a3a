/*
 * Builds a label arc from a linkbase labelArc element, which LabelLink.LabelArcs relies on: the
 * name and namespace check throws XbrlException for other elements, and FromXml0 reads the from
 * and to labels, arcrole, order and titles.
 */
using System;
using System.Xml.Linq;
using System.Xml;


namespace VALBETRO.XBRL {
    public class LabelArcType : XLinkArcType {
        public LabelArcType(XLinkExtendedType p_container)  
            :base(p_container) {
        }
        internal static LabelArcType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, object p_container) {
            if(p_xml.Name.LocalName != "labelArc" || p_xml.Name.NamespaceName != ConstValue.NM_NS_Linkbase) {
                throw new XbrlException("Wrong Xml");
            }
            LabelArcType result = new LabelArcType((XLinkExtendedType)p_container);
            result.FromXml0(mgr, p_xml, p_containerUri, p_container);
            
            return result;
        }

     
    }
}
