/*
 * Definition extended link whose parsing is the shared extended-link reader unchanged, which
 * collects its locators, arcs, resources and titles.
 */
using System;
using System.Xml.Linq;

namespace VALBETRO.XBRL {
    public class DefinitionLink : XLinkExtendedType {
        public DefinitionLink(XbrlTaxonomyManager mgr) : base(mgr) {
        }


        public override void FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, object p_container) {

            base.FromXml(mgr, p_xml, p_containerUri, p_container);
        }
    }
}
