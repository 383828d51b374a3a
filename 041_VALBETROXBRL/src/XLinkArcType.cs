/*
 * Common base for linkbase arcs: FromXml0 fills the XLink attributes, order, use, priority and
 * titles from an arc element, and From and To resolve the arc's labels to targets. Those targets
 * come from the containing extended link's locators, looked up in the manager's repository, or
 * from its resources when no locator has the label. Resolution needs FromXml0 to have run first,
 * since that is where the manager is stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using VALBETRO;
using VALBETRO.XBRL;

namespace VALBETRO.XBRL {
    public abstract class XLinkArcType : IXLink {
        /// <summary>
        /// Set only by FromXml0; labelToUri dereferences it to reach the repository.
        /// </summary>
        private XbrlTaxonomyManager m_mgr;
        public List<XLinkTitleType> Titles = new List<XLinkTitleType>();
        public List<XbrlAttribute> AllAttributes = new List<XbrlAttribute>();
        
        
        public XLinkArcType(XLinkExtendedType p_container) {
            // Defaults that stay in place when the element omits order, use or priority.
            Order = 1;
            Use = enumUse.optional;
            Priority = 0;
            Container = p_container;
        }
        public object Container {
            get; set;
        }
        public XLinkType XLinkType {
            get {
                return XLinkType.arc;
            }
        }

        public string FullName {
            get; set;
        }
        public string FromLabel {
            get; set;
        }
        /// <summary>
        /// Locators win: if any carries the label, each is resolved to its repository fragment and
        /// resources are ignored. Results are sorted by absolute URI, which gives a stable order,
        /// and an unmatched label gives an empty list. Container must be an XLinkExtendedType, or d
        /// is null.
        /// </summary>
        public List<IUri> labelToUri(string label) {
            XLinkExtendedType d = Container as XLinkExtendedType;
            List<XLinkLocatorType> locators = d.Locators.Where(x => x.Label == label).ToList();
            if (locators.Count > 0) {
                return locators.Select((loc) => {
                    Uri locUri = loc.HrefUri;
                    IUri l = (IUri)m_mgr.Repository.GetObjectFragmentByUri(locUri);
                    return l;
                }).OrderBy(x=>x.ResourceUri.AbsoluteUri).ToList();
            }
            return d.Resources.Where(x => x.Label == label).Select(x => (IUri)x).OrderBy(x=>x.ResourceUri.AbsoluteUri).ToList();
        }

        /// <summary>
        /// Recomputed on every access, including the repository lookups.
        /// </summary>
        public List<IUri> From {
            get{ 
                return labelToUri(this.FromLabel);
            }
        }
        public List<IUri> To {
            get{ 
                return labelToUri(this.ToLabel);
            }
        }
        public string ToLabel {
            get; set;
        }
        public string ArcRole {
            get; set;
        }
        public string Title {
            get; set;
        }
        public string Show {
            get; set;
        }
        public string Actuate {
            get; set;
        }

        public double Order {
            get; set;
        }
        public enumUse Use {
            get; set;
        }
        public int Priority {
            get; set;
        }
        public void FromXml0(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, object p_container) {
            m_mgr = mgr;
            string v = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "type").Value;
            if(v != "arc") {
                throw new XbrlException("Invalid xml");
            }
            FullName = XmlHelper.GetFullName(p_xml.Name);
            FromLabel = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "from").Value;
            ToLabel = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "to").Value;
            ArcRole = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "arcrole").Value;
            Title = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "title").Value;
            Show = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "show").Value;
            Actuate = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "actuate").Value;
            // Read with the invariant culture, so "1.5" parses as 1.5 whatever the local decimal
            // separator.
            if(!string.IsNullOrWhiteSpace(XmlHelper.GetXbrlAttribute(p_xml, "order").Value)) {
                Order = double.Parse(XmlHelper.GetXbrlAttribute(p_xml, "order").Value, System.Globalization.CultureInfo.InvariantCulture);
            }
            // Enum.Parse is case-sensitive here and throws ArgumentException for a value that
            // names no enumUse member.
            if(!string.IsNullOrWhiteSpace(XmlHelper.GetXbrlAttribute(p_xml, "use").Value)) {
                Use = (enumUse)Enum.Parse(typeof(enumUse),
                    XmlHelper.GetXbrlAttribute(p_xml, "use").Value);
            }
            if(!string.IsNullOrWhiteSpace(XmlHelper.GetXbrlAttribute(p_xml, "priority").Value)) {
                // int.Parse throws FormatException on non-integers such as "1.0".
                this.Priority = int.Parse(XmlHelper.GetXbrlAttribute(p_xml, "priority").Value);
            }

            
            // Keeps every attribute as written, including those already mapped to properties
            // above.
            AllAttributes.AddRange(p_xml.Attributes().Select( (XAttribute x) => {
                return new XbrlAttribute() { 
                    LocalName = x.Name.LocalName,
                    Namespace = x.Name.NamespaceName,
                    Value = x.Value
                };
            }));

            // Only children typed as XLink titles are kept; other child elements are skipped.
            foreach (XElement t in p_xml.Elements().Where(x => XmlHelper.GetXbrlAttribute(x, ConstValue.NM_W3_XLink, "type").Value == "title")) {
                Titles.Add((XLinkTitleType)mgr.Parser.Parse<XLinkTitleType>(t, p_containerUri, p_container));
            }
        }
    }
}
