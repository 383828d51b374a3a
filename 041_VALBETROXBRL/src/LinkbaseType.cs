/*
 * Builds an in-memory model of an XBRL linkbase document. FromXml validates the root element and
 * records its id, namespace declarations and namespaced attributes. It then walks the
 * linkbase-namespace children: roleRef and arcroleRef go to the manager's parser, documentation
 * text is kept, and anything else is parsed as an extended link that gets this linkbase as its
 * container. ResolveLinks is a separate, later step in which each child reference resolves against
 * this linkbase. The file also holds the linkbaseRef and roleRef simple-link types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    public class LinkbaseType : IXbrlResource, IUri
    {
        /// <summary>
        /// Manager and TaxonomyManager both read this field, and the TaxonomyManager setter
        /// replaces it.
        /// </summary>
        private XbrlTaxonomyManager m_mgr = null;
        private List<string> m_documentationList = new List<string>();
        private List<RoleRefType> m_roleRefList = new List<RoleRefType>();
        private List<ArcRoleRefType> m_arcRoleRelList = new List<ArcRoleRefType>();
        private List<XLinkExtendedType> m_extended = new List<XLinkExtendedType>();
        private List<XbrlAttribute> m_anyAttributes = new List<XbrlAttribute>();
        private List<XbrlNamespaceAttribute> m_namespaces = new List<XbrlNamespaceAttribute>();
        /// <summary>
        /// Set only when FromXml receives a non-null container, which must be an XbrlSchema or the
        /// cast throws InvalidCastException.
        /// </summary>
        private XbrlSchema m_container = null;
        private Uri m_baseUri = null;
        private String m_localFileName;
        private UniqueList<Uri> m_directReferences = new UniqueList<Uri>();

        public LinkbaseType(XbrlTaxonomyManager mgr)
        {
            m_mgr = mgr;
        }

        public String Id { get; set; }

        public XbrlTaxonomyManager Manager
        {
            get { return m_mgr; }
        }

        public List<String> DocumentationList
        {
            get
            {
                return m_documentationList;
            }
        }

        public List<RoleRefType> RoleRefList
        {
            get
            {
                return m_roleRefList;
            }
        }

        public List<ArcRoleRefType> ArcRoleRelList
        {
            get
            {
                return m_arcRoleRelList;
            }
        }

        public List<XLinkExtendedType> Extended
        {
            get
            {
                return m_extended;
            }
        }

        public List<XbrlNamespaceAttribute> Namespaces
        {
            get
            {
                return m_namespaces;
            }
        }

        public List<XbrlAttribute> AnyAttributes
        {
            get
            {
                return m_anyAttributes;
            }
        }

        public XbrlSchema Container
        {
            get
            {
                return m_container;
            }
        }



        public Uri ResourceUri
        {
            get;
            set;
        }

        public Uri BaseUri
        {
            get
            {
                // Resolution order is an explicitly assigned value first, then the first xml:base
                // attribute kept in AnyAttributes, then the document's own ResourceUri. A linkbase
                // carrying xml:base therefore resolves its references against that value rather
                // than its own location.
                if (m_baseUri != null)
                {
                    return m_baseUri;
                }
                var baseAttr = m_anyAttributes.Where(x => x.Namespace == "http://www.w3.org/XML/1998/namespace" && x.LocalName == "base");
                if (baseAttr.Count() > 0)
                {
                    return UriHelper.newUri(baseAttr.First().Value);
                }
                return ResourceUri;
            }
            set
            {
                m_baseUri = value;
            }
        }

        public string LocalFileName
        {
            get
            {
                if (m_localFileName != null)
                {
                    return m_localFileName;
                }
                // Without an explicit value the path is recomputed on every read from the
                // manager's repository and ResourceUri, so both must be set.
                return UriHelper.UriToPath(m_mgr.Repository, ResourceUri);
            }
            set { m_localFileName = value; }
        }

        public static LinkbaseType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_resourceUri, object p_container)
        {
            LinkbaseType obj = new LinkbaseType(mgr);
            
            obj.ResourceUri = p_resourceUri;
            if (p_container != null)
            {
                obj.m_container = (XbrlSchema)p_container;
            }
            if (p_xml == null)
            {
                throw new XbrlException("Input xml is null");
            }
            if (p_xml.Name.LocalName != "linkbase" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/linkbase")
            {
                throw new XbrlException("Input xml is not valid XBRL linkbase!");
            }

            obj.Id = XmlHelper.GetXbrlAttribute(p_xml, null, "id").Value;

            // Each namespace declaration on the root becomes an entry holding the element, the
            // prefix (taken from the attribute's local name) and the namespace URI.
            obj.m_namespaces.AddRange(XmlHelper.GetNamespaces(p_xml).Select(x => new XbrlNamespaceAttribute() { Holder = p_xml, Prefix = x.Name.LocalName, URI = x.Value }));
            // Only attributes with a namespace other than the XBRL instance one are kept, so plain
            // attributes such as id are skipped. In LINQ to XML, prefixed xmlns declarations carry
            // the xmlns namespace and are kept too. This must run before the children are parsed,
            // because BaseUri reads the collected xml:base attribute.
            foreach (XAttribute attr in p_xml.Attributes().Where(
                a =>
                    !String.IsNullOrEmpty(a.Name.NamespaceName) &&
                    a.Name.NamespaceName != "http://www.xbrl.org/2003/instance"
                    ))
            {
                obj.m_anyAttributes.Add(new XbrlAttribute(attr));
            }

            XLinkExtendedType xLinkType;
            foreach (var element in XmlHelper.SelectElementsByNamespace(p_xml, "http://www.xbrl.org/2003/linkbase"))
            {
                if (element.Name.LocalName == "arcroleRef")
                {
                    // roleRef and arcroleRef receive BaseUri, so an xml:base on the root applies
                    // to them, and no container is passed.
                    obj.m_arcRoleRelList.Add(mgr.Parser.Parse<ArcRoleRefType>(element, obj.BaseUri, null));
                }
                else if (element.Name.LocalName == "roleRef")
                {
                    obj.m_roleRefList.Add(mgr.Parser.Parse<RoleRefType>(element, obj.BaseUri, null));
                }
                else if (element.Name.LocalName == "documentation")
                {
                    obj.m_documentationList.Add(element.Value);
                }
                else //extended type
                {
                    // Any other element, such as a presentationLink, is parsed as an extended link
                    // with this linkbase as its container. A null result from the parser aborts
                    // the whole load.
                    xLinkType = mgr.Parser.Parse<XLinkExtendedType>(element, p_resourceUri, obj);
                    if (xLinkType == null)
                    {
                        throw new Exception("Unknown extended xlink type found:" + element.Name);
                    }
                    obj.m_extended.Add(xLinkType);
                }
            }
            return obj;
        }

        public override string ToString()
        {
            // Requires ResourceUri to be set, because a null value throws NullReferenceException
            // here.
            return "LinkbaseType:" + this.ResourceUri.AbsoluteUri;
        }

        internal object GetFragment(string label)
        {
            // Searches the resources of every extended link in order and returns the first whose
            // Label matches. First throws InvalidOperationException when none does.
            return this.Extended.SelectMany(x => x.Resources).First(x => x.Label == label);
        }



        public void ResolveLinks()
        {
            // Meant to run after FromXml has filled the lists. Each roleRef, then each arcroleRef,
            // then each extended link resolves its references with this linkbase as context.
            foreach (var roleRef in m_roleRefList) roleRef.ResolveUri(this);
            foreach (var arcRoleRef in m_arcRoleRelList) arcRoleRef.ResolveUri(this);
            foreach (var extLink in m_extended) extLink.ResolveUri(this);
        }

        public Uri FirstReferencedBy { get; set; }

        public IList<Uri> DirectReferences
        {
            get { return m_directReferences; }
        }

        public XbrlTaxonomyManager TaxonomyManager
        {
            get { return m_mgr; }
            set { m_mgr = value; }
        }
    }

    public class LinkbaseRefType : XLinkSimpleType
    {
        public LinkbaseRefType(XbrlTaxonomyManager mgr)
            : base(mgr)
        {

        }

        /// <summary>
        /// Accepts only a linkbase-namespace linkbaseRef element, then fills the new object through
        /// the inherited simple-link FromXml overload.
        /// </summary>
        public static LinkbaseRefType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri)
        {
            if (p_xml == null || p_xml.Name.LocalName != "linkbaseRef" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/linkbase")
            {
                throw new XbrlException("Invalid linkbaseRef element");
            }

            LinkbaseRefType obj = new LinkbaseRefType(mgr);
            FromXml(mgr, p_xml, p_containerUri, obj);

            return obj;
        }

    }

    public class RoleRefType : XLinkSimpleType
    {
        public RoleRefType(XbrlTaxonomyManager mgr)
            : base(mgr)
        {

        }

        public string RoleURI
        {
            get;
            set;
        }

        public static RoleRefType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_containerUri)
        {
            if (p_xml == null || p_xml.Name.LocalName != "roleRef" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/linkbase")
            {
                throw new XbrlException("Invalid linkbaseRef element");
            }

            RoleRefType obj = new RoleRefType(mgr);
            FromXml(mgr, p_xml, p_containerUri, obj);

            obj.RoleURI = XmlHelper.GetXbrlAttribute(p_xml, "roleURI").Value;

            return obj;
        }

        /// <summary>
        /// True only for an exact match with the standard link role URI.
        /// </summary>
        public bool IsStandardRole
        {
            get
            {
                return RoleURI == "http://www.xbrl.org/2003/role/link";
            }
        }

        public RoleType GetRoleType()
        {
            // The standard role needs no repository lookup and returns the shared
            // RoleType.StandardRole. Any other role is fetched as the fragment that Href points at
            // and cast to RoleType, which throws InvalidCastException if the fragment is some
            // other type.
            if (IsStandardRole)
            {
                return RoleType.StandardRole;
            }
            else
            {
                return (RoleType) m_mgr.Repository.GetObjectFragmentByUri(Href);
            }
        }

        public override string ToString()
        {
            string s = base.ToString();
            s = "RoleRefType: " + s + ",";
            s += RoleURI;
            return s;
        }

  


    }
}
