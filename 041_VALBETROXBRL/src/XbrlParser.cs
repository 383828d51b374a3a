/*
 * Turns XBRL-related XML into typed objects by dispatching on an element's qualified name and its
 * xlink:type attribute. Parse(Uri) fetches a document into the manager's repository, loads it and
 * hands the root element to Parse(XElement, ...). That method sends XLink elements to
 * ParseXLinkElement and everything else through a chain of name checks to each type's FromXml
 * factory. The only state is the taxonomy manager given at construction, which is passed to every
 * factory. Each result is checked against T before it is returned, and unknown or mismatched
 * elements raise XbrlException.
 */
using System;

using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Xml.Schema;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// XbrlParser is the class used to parse the raw xml (in Linq XElement form) and output the XbrlObject.
    /// </summary>
    /// <remarks>
    /// <para>XbrlParser is a stateless class, the parsing only depends on the content of the input XML. 
    /// The XbrlTaxonomyManager is necessary because the XbrlParser output the newly created XbrlObject to 
    /// the taxonomy manager</para>
    /// </remarks>
    public class XbrlParser : VALBETRO.XBRL.IXbrlBase
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards; every factory and link
        /// constructor receives it, and the schema branch uses its repository to find the local
        /// file.
        /// </summary>
        private XbrlTaxonomyManager m_mgr;
        /// <summary>
        /// Create an instance of XbrlParser
        /// </summary>
        /// <param name="p_mgr">XbrlTaxonomyManager the Xbrl parser belongs to</param>
        /// <exception cref="VALBETRO.XBRL.XbrlException">Taxonomy manager null</exception>
        public XbrlParser(XbrlTaxonomyManager p_mgr)
        {
            // Check if the manager is null
            if (p_mgr == null)
            {
                // Rejecting null here lets the parse methods dereference m_mgr without further
                // checks.
                throw XbrlException.MustProvideTaxonomyManager();
            }
            // set the manager
            this.m_mgr = p_mgr;
        }
        /// <summary>
        /// Parse a uri and return an XBRL object
        /// </summary>
        /// <param name="p_uri">The uri to be parsed</param>
        /// <remarks>p_uri has to be resolved to absolute uri (non-relative)</remarks>
        /// <returns>The parsed uri with type T, or the default of T if the file cannot be loaded</returns>
        public T Parse<T>(Uri p_uri) where T : IXbrlResource
        {
            // download the file to repo directory
            string filename = FileSystemHelper.DownloadUriToFile(m_mgr.Repository, p_uri);

            XDocument xmldoc = new XDocument();
            // A file still missing after the download is an error, but a file that exists and then
            // fails to load as XML is not: that case returns default(T), which is null for
            // reference types.
            if (!File.Exists(filename))
            {
                throw XbrlException.FileNameToParseDoesnotExist(p_uri, filename);
            }
            else
            {
                try
                {
                    xmldoc = XDocument.Load(filename);
                }
                catch (Exception)
                {
                    // Any load failure, such as malformed XML, becomes a default result rather
                    // than an exception, so callers have to test the returned value for null.
                    return default(T);
                }
            }
            XElement xml = xmldoc.Root;
            // The requested URI is passed on as the container URI, and because a whole document
            // has no enclosing object, the container is null.
            return Parse<T>(xml, p_uri, null);
        }

        /// <summary>
        /// Dispatches one element. The XLink test comes first, so any element carrying xlink:type
        /// goes to ParseXLinkElement whatever its name. Otherwise the namespace and the local name
        /// must both match one of the known instance, schema or linkbase roots. p_container is
        /// forwarded only to the linkbase factory and to the XLink path.
        /// </summary>
        public T Parse<T>(XElement p_xml, Uri p_containerUri, Object p_container)
        {
            Type expectedType = typeof(T);
            if (p_xml == null)
            {
                throw new XbrlException("Input xml element is null");
            }
            string ns = p_xml.Name.NamespaceName;
            string localname = p_xml.Name.LocalName;
            // Check if Xml Element is XLink element
            bool hasXlink = XmlHelper.HasAttribute(p_xml, ConstValue.NM_W3_XLink, "type");
            // Stays null when no branch matches. The schema branch does not read p_xml at all; it
            // reads the repository file that p_containerUri maps to.
            Object obj = null;
            if (hasXlink)
            {
                obj = ParseXLinkElement(p_xml, p_containerUri, p_container);
            }
            else if (localname == "xbrl" && ns == "http://www.xbrl.org/2003/instance")
            {
                // parse XBRL instance
                obj =  XbrlInstanceType.FromXml(m_mgr, p_xml, p_containerUri);
            }
            else if (localname == "schema" && ns == "http://www.w3.org/2001/XMLSchema")
            {
                // parse Xml Schema or linkbase
                obj = XbrlSchema.Read(m_mgr, p_containerUri, UriHelper.UriToPath(m_mgr.Repository, p_containerUri));
            }
            else if (localname == "linkbase" && ns == "http://www.xbrl.org/2003/linkbase")
            {
                obj = LinkbaseType.FromXml(m_mgr, p_xml, p_containerUri, p_container);
            }
            else if (localname == "roleType" && ns == "http://www.xbrl.org/2003/linkbase")
            {
                obj = RoleType.FromXml(m_mgr, p_xml);
            }
            else if (localname == "arcroleType" && ns == "http://www.xbrl.org/2003/linkbase")
            {
                obj = ArcRoleType.FromXml(m_mgr, p_xml);
            }
            else if (localname == "unit" && ns == "http://www.xbrl.org/2003/instance")
            {
                obj = UnitType.FromXml(m_mgr, p_xml);
            }
            else if (localname == "context" && ns == "http://www.xbrl.org/2003/instance")
            {
                obj = ContextType.FromXml(m_mgr, p_xml);
            }
            // Reached for any element whose name matches none of the branches above, and also when
            // a factory returns null.
            if (obj == null)
            {
                throw new XbrlException(string.Format("Failed to convert the XmlElement '{0}:{1}' to XbrlObject", ns, localname));
            }
            // Guards the cast below. For example, Parse<RoleType> on a linkbase element yields a
            // LinkbaseType and throws XbrlException here instead of an InvalidCastException.
            if (expectedType != null && !expectedType.IsInstanceOfType(obj))
            {
                throw new XbrlException(string.Format("XbrlObject (type={2}) from XmlElement '{0}:{1}' cannot convert to XbrlObject type {3}", ns, localname, obj.GetType().Name, expectedType.Name));
            }
            return (T)obj;
        }

        /// <summary>
        /// Chooses the object by xlink:type first and then by element name. simple covers four
        /// reference elements; extended covers six link kinds, matched by local name only; arc
        /// covers six linkbase arcs; locator covers loc; resource covers label, reference and
        /// footnote; title accepts any element.
        /// </summary>
        private IXLink ParseXLinkElement(XElement p_xml, Uri p_containerUri, Object p_container)
        {
            // Repeats the caller's check so the method can stand alone. Without the attribute it
            // returns null, which Parse reports as a conversion failure.
            bool hasXlink = XmlHelper.HasAttribute(p_xml, ConstValue.NM_W3_XLink, "type");
            if (!hasXlink)
            {
                return null;
            }
            string xlinktype = XmlHelper.GetXbrlAttribute(p_xml, "http://www.w3.org/1999/xlink", "type").Value;
            // Enum.Parse is case-sensitive, and a value that is not an XLinkType name throws
            // ArgumentException rather than XbrlException.
            XLinkType xt = (XLinkType)Enum.Parse(typeof(XLinkType), xlinktype);
            string ns = p_xml.Name.NamespaceName;
            string localname = p_xml.Name.LocalName;
            // Parse xlink:simple elements
            if (xt == XLinkType.simple)
            {
                if (localname == "arcroleRef" && ns == "http://www.xbrl.org/2003/linkbase")
                {
                    return ArcRoleRefType.FromXml(m_mgr, p_xml, p_containerUri);
                }
                else if (localname == "linkbaseRef" && ns == "http://www.xbrl.org/2003/linkbase")
                {
                    return LinkbaseRefType.FromXml(m_mgr, p_xml, p_containerUri);
                }
                else if (localname == "roleRef" && ns == "http://www.xbrl.org/2003/linkbase")
                {
                    return RoleRefType.FromXml(m_mgr, p_xml, p_containerUri);
                }
                else if (localname == "schemaRef" && ns == "http://www.xbrl.org/2003/linkbase")
                {
                    return SchemaRefType.FromXml(m_mgr, p_xml, p_containerUri);
                }
                throw new XbrlException("Unknown simple XLink element '" + ns + "':'" + localname + "'");
            }
            // parse xlink:extended elements
            else if (xt == XLinkType.extended)
            {
                // Each extended link is created empty with the manager and then fills itself from
                // the element in one shared FromXml call below.
                XLinkExtendedType link = null;
                if (localname == "calculationLink")
                {
                    link = new CalculationLink(m_mgr);
                }
                else if (localname == "definitionLink")
                {
                    link = new DefinitionLink(m_mgr);
                }
                else if (localname == "footnoteLink")
                {
                    link = new FootnoteLink(m_mgr);
                }
                else if (localname == "labelLink")
                {
                    link = new LabelLink(m_mgr);
                }
                else if (localname == "presentationLink")
                {
                    link = new PresentationLink(m_mgr);
                }
                else if (localname == "referenceLink")
                {
                    link = new ReferenceLink(m_mgr);
                }
                else
                {
                    throw new XbrlException("Unknown extended Xbrl element: " + localname);
                }
                link.FromXml(m_mgr, p_xml, p_containerUri, p_container);
                return link;
            }
            // parse xlink:arc elements
            else if (xt == XLinkType.arc)
            {
                if (ns == "http://www.xbrl.org/2003/linkbase" && localname == "labelArc")
                {
                    return LabelArcType.FromXml(m_mgr, p_xml, p_containerUri, p_container);
                }
                else if (ns == "http://www.xbrl.org/2003/linkbase" && localname == "referenceArc")
                {
                    return ReferenceArcType.FromXml(m_mgr, p_xml, p_containerUri, p_container);
                }
                else if (ns == "http://www.xbrl.org/2003/linkbase" && localname == "definitionArc")
                {
                    return DefinitionArcType.FromXml(m_mgr, p_xml, p_containerUri, p_container);
                }
                else if (ns == "http://www.xbrl.org/2003/linkbase" && localname == "presentationArc")
                {
                    return PresentationArcType.FromXml(m_mgr, p_xml, p_containerUri, p_container);
                }
                else if (ns == "http://www.xbrl.org/2003/linkbase" && localname == "calculationArc")
                {
                    return CalculationArcType.FromXml(m_mgr, p_xml, p_containerUri, p_container);
                }
                else if (ns == "http://www.xbrl.org/2003/linkbase" && localname == "footnoteArc")
                {
                    return FootnoteArcType.FromXml(m_mgr, p_xml, p_containerUri, p_container);
                }
            }
            // parse xlink:locator elements
            else if (xt == XLinkType.locator)
            {
                if (ns == "http://www.xbrl.org/2003/linkbase" && localname == "loc")
                {
                    return LocType.FromXml(m_mgr, p_xml, p_containerUri, p_container);
                }
            }
            // parse xlink:resource elements
            else if (xt == XLinkType.resource)
            {
                if (ns == "http://www.xbrl.org/2003/linkbase" && localname == "label")
                {
                    return LabelResourceType.FromXml(m_mgr, p_xml, p_containerUri, p_container);
                }
                if (ns == "http://www.xbrl.org/2003/linkbase" && localname == "reference")
                {
                    return ReferenceResourceType.FromXml(m_mgr, p_xml, p_containerUri, p_container);
                }
                if (ns == "http://www.xbrl.org/2003/linkbase" && localname == "footnote")
                {
                    return FootnoteResourceType.FromXml(m_mgr, p_xml, p_containerUri, p_container);
                }
            }
            else if (xt == XLinkType.title)
            {
                return XLinkTitleType.FromXml(m_mgr, p_xml, p_containerUri, p_container);
            }
            else
            {
                // Reached only by an XLinkType value that parses successfully but has no branch
                // above.
                throw new XbrlException("Unkown XLinkType " + xlinktype);
            }
            // Arc, locator and resource elements whose namespace or local name matches none of the
            // checks above fall through to here.
            throw new XbrlException("Shouldn't come here");
        }
        public VALBETRO.XBRL.XbrlTaxonomyManager Manager
        {
            get { return this.m_mgr; }
        }

        /// <summary>
        /// The parser holds no links.
        /// </summary>
        void IXbrlBase.ResolveLinks()
        {
        }
    }
}
