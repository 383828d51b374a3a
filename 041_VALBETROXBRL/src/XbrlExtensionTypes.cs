/*
 * Models an XBRL instance document and parses it in two stages. FromXml checks the root element,
 * keeps it, and reads the id, namespace declarations, other namespaced attributes and the
 * schemaRef, linkbaseRef, arcroleRef, roleRef and footnoteLink elements through the manager's
 * parser. ResolveFacts later reads units, contexts and item and tuple facts from the kept root.
 * ResolveLinks asks each collected reference to resolve itself against this instance. ReOrgCtxes
 * copies the contexts into a Ctx, which groups them by entity identifier and then by period kind
 * into three CtxSegmentAndScenario holders.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// A class to represent a xbrl instance 
    /// </summary>
    public class XbrlInstanceType : IXbrlResource, IUri
    {
        /// <summary>
        /// Root element kept by FromXml; ResolveFacts reads units, contexts and facts from it, so
        /// FromXml must run first.
        /// </summary>
        private XElement xmlInstance;
        private XbrlTaxonomyManager m_mgr;

        public XbrlInstanceType(XbrlTaxonomyManager mgr)
        {
            m_mgr = mgr;
        }
        /// <summary>
        /// The identifier for this xbrl instance
        /// </summary>
        public string Id { get; set; }

        public XbrlTaxonomyManager Manager
        {
            get { return m_mgr; }
        }
        /// <summary>
        /// A list of xml namespace attributes
        /// </summary>
        public List<XbrlNamespaceAttribute> Namespaces
        {
            get { return m_namespaces; }
        }
        /// <summary>
        /// A list of schemaRefs
        /// </summary>
        List<SchemaRefType> m_schemaRefs = new List<SchemaRefType>();
        /// <summary>
        /// A list of linkbaseRefs
        /// </summary>
        List<LinkbaseRefType> m_linkbaseRefs = new List<LinkbaseRefType>();
        /// <summary>
        /// A list of roleRefs
        /// </summary>
        List<RoleRefType> m_roleRefs = new List<RoleRefType>();
        /// <summary>
        /// A list of arcroleRefs
        /// </summary>
        List<ArcRoleRefType> m_arcrolRefs = new List<ArcRoleRefType>();

        /// <summary>
        /// Footnote links
        /// </summary>
        public List<FootnoteLink> FootnoteLinks 
        {
            get { return m_footnoteLinks; }
        }

        /// <summary>
        /// List of defined unit
        /// </summary>
        public IEnumerable<UnitType> Units
        {
            get { return m_units.Values; }
        }
        /// <summary>
        /// List of contexts
        /// </summary>
        public IEnumerable<ContextType> Contextes
        {
            get { return m_contexts.Values; }
        }
        /// <summary>
        /// List of item fact
        /// </summary>
        public IEnumerable<ItemFactType> Items
        {
            get { return m_items; }
        }
        /// <summary>
        /// List of tuples
        /// </summary>
        public List<TupleFactType> Tuples
        {
            get { return m_tuples; }
        }
        /// <summary>
        /// The resource uri of this xbrl instance
        /// </summary>
        public Uri ResourceUri { get; set; }
        Uri m_baseUri;
        /// <summary>
        /// The base uri of this xbrl instance
        /// </summary>
        public Uri BaseUri
        {
            // A base set through the setter wins. Otherwise an xml:base attribute collected from
            // the root is used, and failing both, ResourceUri. FromXml fills m_otherAttributes
            // before parsing references, so they already see the xml:base value.
            get
            {
                if (null != m_baseUri)
                    return m_baseUri;
                var attrs = m_otherAttributes.Where(x => x.Namespace == "http://www.w3.org/XML/1998/namespace" && x.LocalName == "base");
                if (attrs.Count() > 0)
                    return UriHelper.newUri(attrs.First().Value);
                return ResourceUri;
            }
            set { m_baseUri = value; }
        }

        string m_localFileName;
        /// <summary>
        /// The local file name of this xbrl instance
        /// </summary>
        public string LocalFileName
        {
            // Unless set explicitly, the path is worked out again on each read from the manager's
            // repository and ResourceUri.
            get
            {
                if (m_localFileName != null)
                    return m_localFileName;
                return UriHelper.UriToPath(m_mgr.Repository, ResourceUri);
            }
            set { m_localFileName = value; }
        }

        /// <summary>
        /// Resolve all links
        /// </summary>
        public void ResolveLinks()
        {
            // The reference lists are walked in a fixed order (schemaRefs, linkbaseRefs, roleRefs,
            // then arcroleRefs), each item resolving against this instance.
            foreach (var item in m_schemaRefs)
            {
                item.ResolveUri(this);
            }
            foreach (var item in m_linkbaseRefs)
            {
                item.ResolveUri(this);
            }
            foreach (var item in m_roleRefs)
            {
                item.ResolveUri(this);
            }
            foreach (var item in m_arcrolRefs)
            {
                item.ResolveUri(this);
            }
        }

        public Uri FirstReferencedBy { get; set; }
        UniqueList<Uri> m_directReferences = new UniqueList<Uri>();
        public IList<Uri> DirectReferences
        {
            get { return m_directReferences; }
        }

        List<ItemFactType> m_items = new List<ItemFactType>();
        List<TupleFactType> m_tuples = new List<TupleFactType>();
        /// <summary>
        /// Contexts and units are keyed by id, so Dictionary.Add in ResolveFacts throws on a
        /// repeated id.
        /// </summary>
        Dictionary<string, ContextType> m_contexts = new Dictionary<string, ContextType>();
        Dictionary<string, UnitType> m_units = new Dictionary<string, UnitType>();
        List<FootnoteLink> m_footnoteLinks = new List<FootnoteLink>();
        List<XbrlAttribute> m_otherAttributes = new List<XbrlAttribute>();
        List<XbrlNamespaceAttribute> m_namespaces = new List<XbrlNamespaceAttribute>();
        /// <summary>
        /// From xml to xbrl instance
        /// </summary>
        /// <param name="p_xml"></param>
        /// <param name="p_uri"></param>
        /// <returns></returns>
        public static XbrlInstanceType FromXml(XbrlTaxonomyManager mgr, XElement p_xml, Uri p_uri)
        {
            XbrlInstanceType result = new XbrlInstanceType(mgr);
            result.ResourceUri = p_uri;
            // The root must be an xbrl element in the 2003 instance namespace; anything else
            // raises XbrlException.
            if (p_xml == null)
                throw new XbrlException("Input xml is null");
            if (p_xml.Name.LocalName != "xbrl" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/instance")
                throw new XbrlException("Input xml is not valid XBRL instance!");
            XElement nsElement = p_xml;
            result.xmlInstance = p_xml;
            result.Id = XmlHelper.GetXbrlAttribute(nsElement, "id").Value;
            //xmlns:*
            result.m_namespaces.AddRange(
                XmlHelper.GetNamespaces(nsElement).Select(x => new XbrlNamespaceAttribute()
                {
                    Holder = nsElement,
                    Prefix = x.Name.LocalName,
                    URI = x.Value
                }
                    ));

            // Only attributes with a namespace other than xbrli are kept. This includes xml:base,
            // used by BaseUri, and prefixed xmlns declarations, whose namespace is the xmlns
            // namespace. Unqualified attributes such as id are skipped.
            foreach (var attr in nsElement.Attributes()
                .Where(a => a.Name.NamespaceName != "" && a.Name.NamespaceName != XbrlConstants.XBRLI))
                result.m_otherAttributes.Add(new XbrlAttribute(attr));

            // Each reference is parsed with the current BaseUri and this instance as owner, in the
            // order schemaRef, linkbaseRef, arcroleRef, roleRef, footnoteLink; facts are not read
            // at this stage.
            foreach (var item in XmlHelper.SelectElementsByNamespaceAndName(nsElement, "http://www.xbrl.org/2003/linkbase", "schemaRef"))
            {
                result.m_schemaRefs.Add(mgr.Parser.Parse<SchemaRefType>(item, result.BaseUri, result));
            }
            foreach (var item in XmlHelper.SelectElementsByNamespaceAndName(nsElement, "http://www.xbrl.org/2003/linkbase", "linkbaseRef"))
            {
                result.m_linkbaseRefs.Add(mgr.Parser.Parse<LinkbaseRefType>(item, result.BaseUri, result));
            }
            foreach (var item in XmlHelper.SelectElementsByNamespaceAndName(nsElement, "http://www.xbrl.org/2003/linkbase", "arcroleRef"))
            {
                result.m_arcrolRefs.Add(mgr.Parser.Parse<ArcRoleRefType>(item, result.BaseUri, result));
            }
            foreach (var item in XmlHelper.SelectElementsByNamespaceAndName(nsElement, "http://www.xbrl.org/2003/linkbase", "roleRef"))
            {
                result.m_roleRefs.Add(mgr.Parser.Parse<RoleRefType>(item, result.BaseUri, result));
            }
            foreach (var item in XmlHelper.SelectElementsByNamespaceAndName(nsElement, "http://www.xbrl.org/2003/linkbase", "footnoteLink"))
            {
                result.m_footnoteLinks.Add(mgr.Parser.Parse<FootnoteLink>(item, result.BaseUri, result));
            }
            return result;
        }

        /// <summary>
        /// Runs only once. If any context, unit, item or tuple is already held it returns at once,
        /// so a second call does nothing. Otherwise it first registers this instance with the
        /// repository under ResourceUri, then reads units before contexts and facts.
        /// </summary>
        internal void ResolveFacts(XbrlTaxonomyManager mgr)
        {
            if (m_contexts.Count > 0 ||
                m_units.Count > 0 ||
                m_items.Count > 0 ||
                m_tuples.Count > 0)
                return;
            mgr.Repository.SetUri(ResourceUri, this);
            foreach (var item in XmlHelper.SelectElementsByNamespaceAndName(xmlInstance, XbrlConstants.XBRLI, "unit"))
            {
                var un = mgr.Parser.Parse<UnitType>(item, BaseUri, this);
                m_units.Add(un.Id, un);
            }
            foreach (var item in XmlHelper.SelectElementsByNamespaceAndName(xmlInstance, XbrlConstants.XBRLI, "context"))
            {
                var ct = mgr.Parser.Parse<ContextType>(item, BaseUri, this);
                m_contexts.Add(ct.Id, ct);
            }

            // Every direct child of the root is handed to FindItemsAndTuples; children whose name
            // is in neither the item nor the tuple table are dropped there.
            var eles = xmlInstance.Elements();


            {
                List<XbrlFactType> temp = FindItemsAndTuples(this, mgr, eles);

                // The top-level results are split by runtime type into items and tuples; facts
                // nested in a tuple stay inside its Children.
                foreach (var item in temp)
                {
                    if (item is ItemFactType)
                        m_items.Add(item as ItemFactType);
                    else if (item is TupleFactType)
                        Tuples.Add(item as TupleFactType);
                }
            }
        }
        /// <summary>
        /// Reoder context to region>date>scenario
        /// </summary>
        public Ctx ReOrgCtxes()
        {
            // Each context joins the flat list and the group keyed by GetFullName of its
            // identifier scheme and value; the first context seen for a key creates that group.
            Ctx result = new Ctx();
            foreach (var item in m_contexts.Values)
            {
                result.m_contexts.Add(item);

                //Identifier
                string identifierKey = XmlHelper.GetFullName(item.Entity.IdentifierScheme, item.Entity.Identifier);
                if (!result.Identifers.ContainsKey(identifierKey))
                    result.Identifers.Add(identifierKey, new CtxIdentifier());

                result.Identifers[identifierKey].AddContext(item);


            }
            return result;

        }

        /// <summary>
        /// Each element's full name is looked up in the manager's item table first, then in its
        /// tuple table. A name in both is treated as an item, and a name in neither produces
        /// nothing. Items copy contextRef, unitRef, id, full name and text value, and keep the rest
        /// of their attributes, filtered by local name alone; for example, an item with contextRef,
        /// unitRef, decimals and id keeps only decimals. Tuples recurse into their child elements,
        /// so nested facts end up in Children rather than in the returned list.
        /// </summary>
        private static List<XbrlFactType> FindItemsAndTuples(XbrlInstanceType p_instance
          , XbrlTaxonomyManager p_mgr
          , IEnumerable<XElement> p_elementsToCheck)
        {
            List<XbrlFactType> result = new List<XbrlFactType>();
            foreach (var item in p_elementsToCheck)
            {
                XbrlSchemaElement xbrlElement = null;
                bool isItem = false;
                if (p_mgr.Items.ContainsKey(XmlHelper.GetFullName(item.Name)))
                {
                    isItem = true;
                    xbrlElement = p_mgr.Items[XmlHelper.GetFullName(item.Name)];
                }
                else if (p_mgr.Tuples.ContainsKey(XmlHelper.GetFullName(item.Name)))
                {
                    isItem = false;
                    xbrlElement = p_mgr.Tuples[XmlHelper.GetFullName(item.Name)];
                }
                if (isItem && xbrlElement != null)
                {
                    ItemFactType c = null;
                    c = new ItemFactType()
                    {
                        ContextRef = XmlHelper.GetXbrlAttribute(item, "contextRef").Value,
                        SchemaElement = xbrlElement,
                        UnitRef = XmlHelper.GetXbrlAttribute(item, "unitRef").Value,
                        Value = item.Value,
                        Id = XmlHelper.GetXbrlAttribute(item, "id").Value,
                        Name = XmlHelper.GetFullName(item.Name),
                        OtherAttributes = item.Attributes().Where(x =>
                   x.Name.LocalName != "contextRef" && x.Name.LocalName != "unitRef" && x.Name.LocalName != "id"
                            ).Select(x => new XbrlAttribute(x)
                        ).ToList()
                    };

                    result.Add(c);

                }

                else if (!isItem && xbrlElement != null)
                {
                	XbrlFactType t = null;
                	t = new TupleFactType() { SchemaElement = xbrlElement, Id = XmlHelper.GetXbrlAttribute(item, "id").Value};

                    // The tuple is added before its children are parsed, so at each level the list
                    // keeps document order.
                    result.Add(t);

                     ( t as TupleFactType).Children.AddRange(FindItemsAndTuples(p_instance, p_mgr, item.Elements()));
                    }
            }

            return result;
        }

        /// <summary>
        /// Searches top-level items by id, then top-level tuples; facts nested inside tuples are
        /// not searched, and First throws when no tuple matches either.
        /// </summary>
        internal object GetFragment(string p)
        {
            object result = m_items.FirstOrDefault(x => x.Id == p);
            if (result == null)
                result = m_tuples.First(x => x.Id == p);
            return result;
        }
    }

    /// <summary>
    /// A class used to rearennge contextes
    /// </summary>
    public class Ctx
    {
        /// <summary>
        /// Group contexte by identifer
        /// </summary>
        public Dictionary<string, CtxIdentifier> Identifers = new Dictionary<string, CtxIdentifier>();

        /// <summary>
        /// All contexts 
        /// </summary>
        public List<ContextType> m_contexts = new List<ContextType>();

        /// <summary>
        /// Return sorted contextes
        /// </summary>
        /// <returns></returns>
        public List<ContextType> GetContextes()
        {
            // Groups are taken in ascending key order under the default string comparison, and
            // each group adds its own list of contexts in turn.
            return Identifers.OrderBy(x => x.Key).SelectMany(y => y.Value.GetContextes()).ToList();
        }

        public void ToXml(XElement p_container)
        {
            // Writes one element per identifier group, in the same key order as GetContextes, with
            // the key in a Name attribute, and lets the group fill that element.
            foreach (var identifier in Identifers.Keys.OrderBy(x => x))
            {
                XElement c = null;
                p_container.Add(c = new XElement("Idenfier", new XAttribute("Name", identifier)));
                Identifers[identifier].ToXml(c);
            }
        }
    }


    /// <summary>
    /// A class used to sort a XBRL context for one identifer
    /// </summary>
    public class CtxIdentifier
    {
        /// <summary>
        /// Instance contextes
        /// </summary>
        public CtxSegmentAndScenario Instances = new CtxSegmentAndScenario();
        /// <summary>
        /// Forever contexts
        /// </summary>
        public CtxSegmentAndScenario Forevers = new CtxSegmentAndScenario();

        /// <summary>
        /// Duration contexts
        /// </summary>
        public CtxSegmentAndScenario Durations = new CtxSegmentAndScenario();
        /// <summary>
        /// All contexts
        /// </summary>
        public List<ContextType> m_contexts = new List<ContextType>();

        /// <summary>
        /// Every context joins the flat list; any period kind other than instant or duration goes
        /// to Forevers.
        /// </summary>
        internal void AddContext(ContextType ct)
        {
            m_contexts.Add(ct);
            if (ct.Period.PeriodType == ContextPeriodTypeEnum.Instant)
                Instances.AddContext(ct);
            else if (ct.Period.PeriodType == ContextPeriodTypeEnum.Duration)
                Durations.AddContext(ct);
            else
                Forevers.AddContext(ct);
        }
        /// <summary>
        /// Return sorted contextes
        /// </summary>
        /// <returns></returns>
        public List<ContextType> GetContextes()
        {
            // Union drops duplicates by default equality; the result lists instants first, then
            // durations, then forevers.
            return Instances.GetContextes().Union(Durations.GetContextes()).Union(Forevers.GetContextes()).ToList();
        }

        /// <summary>
        /// Convert a list contexes to xml element
        /// </summary>
        /// <param name="p_container"></param>
        internal void ToXml(XElement p_container)
        {
            // Empty period groups are left out, and c always refers to the group element just
            // added, which is then filled.
            XElement c = null;
            if (Instances.m_contexts.Count > 0)
            {
                p_container.Add(c = new XElement("Instances"));
                Instances.ToXml(c);
            }
            if (Durations.m_contexts.Count > 0)
            {
                p_container.Add(c = new XElement("Durations"));
                Durations.ToXml(c);
            }
            if (Forevers.m_contexts.Count > 0)
            {
                p_container.Add(c = new XElement("Forevers"));
                Forevers.ToXml(c);
            }
        }
    }
}
