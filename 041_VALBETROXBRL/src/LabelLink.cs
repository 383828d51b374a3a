/*
 * Label extended link that exposes its parsed arcs and resources as label-specific typed lists,
 * while parsing is left to the shared extended-link reader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using VALBETRO;
using VALBETRO.XBRL;

namespace VALBETRO.XBRL {
    public class LabelLink : XLinkExtendedType {
        public LabelLink(XbrlTaxonomyManager mgr) : base(mgr) {
        }

        public List<LabelArcType> LabelArcs {
            get {
                // Casts every arc, so a non-label arc makes this throw InvalidCastException; a new
                // list is built on each access.
                return this.Arcs.Select(x => (LabelArcType)x).ToList();
            }
        }
        public List<LabelResourceType> Labels {
            get {
                return Resources.Where(x => x is LabelResourceType).Cast<LabelResourceType>().ToList();
            }
        }
        
        

        public override void FromXml(XbrlTaxonomyManager mgr,XElement p_xml, Uri p_containerUri, object p_container) {
            base.FromXml(mgr, p_xml, p_containerUri, p_container);
        }

        public override string ToString() {
            return ((IXbrlResource)Container).ResourceUri.ToString();
        }
    }
}
