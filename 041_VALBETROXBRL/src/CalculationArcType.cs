/*
 * Builds a calculation arc from a linkbase calculationArc element: FromXml accepts only that
 * element name in the linkbase namespace, creates the arc bound to its extended link, and leaves
 * the shared XLink attribute and title parsing to FromXml0.
 */
using System;
using System.Xml.Linq;
using System.Xml;

namespace VALBETRO.XBRL {
    public class CalculationArcType : XLinkArcType {
        public CalculationArcType(XLinkExtendedType p_container)  
            :base(p_container) {
        }
        internal static CalculationArcType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, object p_container) {
            if(p_xml.Name.LocalName != "calculationArc" || p_xml.Name.NamespaceName != ConstValue.NM_NS_Linkbase) {
                throw new XbrlException("Wrong Xml");
            }
            CalculationArcType result = new CalculationArcType((XLinkExtendedType)p_container);
            result.FromXml0(mgr, p_xml, p_containerUri, p_container);
            return result;
        }
     
        public double Weight {
            get; set;
        }
    }
}
