/*
 * Base for extended links: FromXml validates the element and its container, then sorts each
 * XLink-typed child into locators, arcs, resources or titles; each child is parsed by the
 * manager's parser with this link as container. Arcs and resources later rely on that container
 * link to resolve labels and URIs. ResolveUri, run after parsing, makes sure every document a
 * locator points to is downloaded, read as a schema and registered in the repository. RoleRef maps
 * the role attribute to a declaration from the enclosing linkbase.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace VALBETRO.XBRL {
    public abstract class XLinkExtendedType : IXLink {
        /// <summary>
        /// Per-instance cache for the synthetic standard link role reference, created on first use.
        /// </summary>
        private RoleRefType sm_standardRoleRef;
        private object m_container;
        protected XbrlTaxonomyManager m_mgr;
        private List<XbrlAttribute> m_anyAttributes = new List<XbrlAttribute>();
        private List<XLinkTitleType> m_titles = new List<XLinkTitleType>();
        private List<string> m_documentations = new List<string>();
        private List<XLinkLocatorType> m_locators = new List<XLinkLocatorType>();
        private List<XLinkArcType> m_arcs = new List<XLinkArcType>();
        private List<XLinkResourceType> m_resources = new List<XLinkResourceType>();

        protected XLinkExtendedType(XbrlTaxonomyManager mgr) {
            m_mgr = mgr;
        }

        public XLinkType XLinkType {
            get {
                return XLinkType.extended;
            }
        }

        public string Role {
            get; set;
        }

        /// <summary>
        /// Null for an empty role or a container that is not a linkbase; the standard link role
        /// gets a synthetic entry, and any other role must be declared in RoleRefList or First
        /// throws InvalidOperationException.
        /// </summary>
        public RoleRefType RoleRef {
            get {
                if (string.IsNullOrEmpty(Role)) {
                    return null;
                }
                if (Role == "http://www.xbrl.org/2003/role/link") {
                    return GetStandardRoleRel();
                }
                LinkbaseType linkbase = Container as LinkbaseType;
                if (linkbase == null) {
                    return null;
                }
                return linkbase.RoleRefList.First(x => x.RoleURI == Role);
            }
        }

        public string Title {
            get; set;
        }

        public string Id {
            get; set;
        }

        public string FullName {
            get; set;
        }

        public List<XbrlAttribute> AnyAttributes {
            get {
                return m_anyAttributes;
            }
        }

        public List<XLinkTitleType> Titles {
            get {
                return m_titles;
            }
        }

        public List<string> Documentations {
            get {
                return m_documentations;
            }
        }

        public List<XLinkLocatorType> Locators {
            get {
                return m_locators;
            }
        }

        public List<XLinkArcType> Arcs {
            get {
                return m_arcs;
            }
        }

        public List<XLinkResourceType> Resources {
            get {
                return m_resources;
            }
        }

        /// <summary>
        /// Null until FromXml stores the linkbase or instance being parsed.
        /// </summary>
        public object Container {
            get {
                return m_container;
            }
        }

        private RoleRefType GetStandardRoleRel() {
            if (sm_standardRoleRef == null) {
                sm_standardRoleRef = new RoleRefType(m_mgr);
                sm_standardRoleRef.RoleURI = "http://www.xbrl.org/2003/role/link";
                // No document declares the standard role, so the reference has an empty href.
                sm_standardRoleRef.HrefValue = "";
            }
            return sm_standardRoleRef;
        }

        public virtual void FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri, object p_container) {
            // Only linkbases and instance documents may hold extended links.
            if (!(p_container is LinkbaseType) && !(p_container is XbrlInstanceType)) {
                throw XbrlException.InvalidContainerType(p_container, typeof(LinkbaseType), typeof(XbrlInstanceType));
            }
            if (XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "type").Value != "extended") {
                throw new XbrlException("The XLink is not extended type");
            }
            FullName = XmlHelper.GetFullName(p_xml.Name);
            m_container = p_container;
            Role = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "role").Value;
            Title = XmlHelper.GetXbrlAttribute(p_xml, ConstValue.NM_W3_XLink, "title").Value;
            // The id is taken from the unqualified attribute, not an XLink one.
            Id = XmlHelper.GetXbrlAttribute(p_xml, (XNamespace)null, "id").Value;

            // Collects xml: namespace attributes such as xml:lang and skips a name and namespace
            // already present, so the first occurrence wins.
            foreach (XbrlAttribute attr in XmlHelper.GetXbrlAttributes(p_xml, "http://www.w3.org/XML/1998/namespace")) {
                if (m_anyAttributes.Where(x => x.LocalName == attr.LocalName && x.Namespace == attr.Namespace).Count() <= 0) {
                    m_anyAttributes.Add(attr);
                }
            }

            // Children without an XLink type, or with another type, are ignored here;
            // documentation is read separately below.
            List<XElement> children = p_xml.Elements().Where(x => {
                if (!XmlHelper.HasAttribute(x, ConstValue.NM_W3_XLink, "type")) {
                    return false;
                }
                string type = XmlHelper.GetXbrlAttribute(x, ConstValue.NM_W3_XLink, "type").Value;
                return type == "title" || type == "arc" || type == "locator" || type == "resource";
            }).ToList();
            foreach (XElement e in children) {
                // Passing this as container is what lets resources pass their container check and
                // lets arcs resolve labels against this link's locators.
                object parsed = mgr.Parser.Parse<object>(e, p_containerUri, this);
                if (parsed is XLinkLocatorType) {
                    m_locators.Add((XLinkLocatorType)parsed);
                } else if (parsed is XLinkArcType) {
                    m_arcs.Add((XLinkArcType)parsed);
                } else if (parsed is XLinkResourceType) {
                    m_resources.Add((XLinkResourceType)parsed);
                } else if (parsed is XLinkTitleType) {
                    m_titles.Add((XLinkTitleType)parsed);
                } else {
                    // Anything the parser returns outside these four kinds aborts the whole link.
                    throw new XbrlException("Invalid Xlink element");
                }
            }

            // Matched by local name alone, so documentation in any namespace is read.
            children = p_xml.Elements().Where(x => x.Name.LocalName == "documentation").ToList();
            foreach (XElement doc in children) {
                Documentations.Add(doc.Value);
            }
        }

        /// <summary>
        /// Must run after FromXml, as it walks the parsed locators; each locator's target document
        /// is read as an XbrlSchema.
        /// </summary>
        internal void ResolveUri(IXbrlResource p_referncer) {
            foreach (XLinkLocatorType loc in m_locators) {
                Uri hrefUri = loc.HrefUri;
                string path = UriHelper.UriToPath(m_mgr.Repository, hrefUri);
                // Dropping the fragment lets locators such as a.xsd#x and a.xsd#y share one
                // download and one repository entry.
                Uri docUri = UriHelper.GetUriWithoutFragements(hrefUri);
                if (!File.Exists(path)) {
                    FileSystemHelper.DownloadUriToFile(docUri, path);
                }
                // A document already registered is not read again, so FirstReferencedBy keeps the
                // first referencer.
                if (!m_mgr.Repository.ContainsUri(docUri)) {
                    XbrlSchema schema = XbrlSchema.Read(m_mgr, docUri, path);
                    m_mgr.Repository.SetUri(docUri, schema);
                    if (p_referncer != null) {
                        schema.FirstReferencedBy = p_referncer.ResourceUri;
                    }
                }
                if (p_referncer != null) {
                    // Called once per locator, even when several locators target the same
                    // document.
                    p_referncer.DirectReferences.Add(m_mgr.Repository.GetObjectByUri(docUri).ResourceUri);
                }
            }
        }
    }
}
