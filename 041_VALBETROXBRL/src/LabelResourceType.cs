/*
 * Builds a label resource from a linkbase label element: after the shared XLink resource parsing,
 * it keeps the element's text and a copy of every attribute on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml;

namespace VALBETRO.XBRL {
    public class LabelResourceType : XLinkResourceType {
        public string InnerText {
            get; set;
        }

        internal static LabelResourceType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, object p_container) {
            if(p_xml.Name.LocalName != "label" || p_xml.Name.NamespaceName != ConstValue.NM_NS_Linkbase) {
                throw new XbrlException("Wrong Xml");
            }
            LabelResourceType result = new LabelResourceType();
            result.FromXml0(mgr, p_xml, p_containerUri,  p_container);
            // XElement.Value joins the text of all descendants, so any markup inside the label is
            // flattened to plain text.
            result.InnerText = p_xml.Value;

            // Replaces the list with every attribute, XLink attributes and namespace declarations
            // included.
            result.AnyAttributes = p_xml.Attributes().Select(x => {
                return new XbrlAttribute() {
                    LocalName = x.Name.LocalName,
                    Namespace = x.Name.NamespaceName,
                    Value = x.Value
                };
            }).ToList();
            
            return result;
        }

        public List<XbrlAttribute> AnyAttributes = new List<XbrlAttribute>();

       

    }
}
