/*
 * Models a reference extended link, its referenceArc arcs and its reference resources. Each
 * element FromXml checks the local name and linkbase namespace before delegating to the shared
 * FromXml0 parsing. ReferenceLink.FromXml adds nothing to the base parsing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    public class ReferenceLink : XLinkExtendedType
    {
        public List<ReferenceResourceType> References = new List<ReferenceResourceType>();
        public ReferenceLink(XbrlTaxonomyManager mgr)
            : base(mgr)
        {

        }

        public List<ReferenceArcType> ReferenceArcs
        {
            get
            {
                // Builds a new list on every read by casting each arc. Any arc that is not a
                // ReferenceArcType throws InvalidCastException, and edits to the returned list do
                // not affect Arcs.
                var t = this.Arcs.Select(x => (ReferenceArcType)(object)x).ToList();
                return t;
            }
        }

        public override void FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, object p_container)
        {
            base.FromXml(mgr, p_xml, p_containerUri, p_container);
        }
    }

    public class ReferenceArcType : XLinkArcType
    {
        public ReferenceArcType(XLinkExtendedType p_container)
            : base(p_container)
        { }

        internal static ReferenceArcType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, Object p_container)
        {
            if (p_xml.Name.LocalName != "referenceArc" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/linkbase")
            {
                throw new XbrlException("Wrong Xml");
            }

            // The container must be the owning XLinkExtendedType, since the cast throws otherwise.
            ReferenceArcType obj = new ReferenceArcType((XLinkExtendedType)p_container);
            obj.FromXml0(mgr, p_xml, p_containerUri, p_container);

            return obj;
        }
    }

    public class ReferenceResourceType : XLinkResourceType
    {
        public List<String> Parts = new List<string>();
        internal static ReferenceResourceType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, Object p_container)
        {
            if (p_xml.Name.LocalName != "reference" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/linkbase")
            {
                throw new XbrlException("Wrong Xml");
            }

            ReferenceResourceType obj = new ReferenceResourceType();
            obj.FromXml0(mgr, p_xml, p_containerUri, p_container);

            return obj;
        }
    }


}
