/*
 * Builds a resolved in-memory model of an XBRL taxonomy and its instances from the objects held in
 * an XbrlRepository. BuildRelations first calls Reset, then makes one pass over the repository,
 * sorting extended links by kind and collecting schemas, role types and instance documents. It
 * then compiles all schemas into one XmlSchemaSet and turns the item and tuple substitution trees
 * into dictionaries keyed by qualified name. After that it lets schemas recalculate and instances
 * resolve their facts, filters arcs by prohibition and priority, and maps label arcs to their
 * sources. The public lookup methods only read the dictionaries that this build fills, so they
 * find nothing until BuildRelations has run on a filled repository.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

namespace VALBETRO.XBRL {
    public class XbrlTaxonomyManager : IXbrlBase
    {

        /// <summary>
        /// Schemas keyed by the absolute URI of their resource; the build adds each one once, and a
        /// second schema with the same URI makes Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, XbrlSchema> m_allSchemas = new Dictionary<string, XbrlSchema>();

        /// <summary>
        /// Collects every global element of the compiled schemas; BuildRelations takes its
        /// Xbri_item and Xbri_Tuple nodes as the roots of the item and tuple trees.
        /// </summary>
        private XbrlItemDefinitions m_xbrlAllElements = new XbrlItemDefinitions();

        private Dictionary<string, XbrlSchemaElement> m_schemaElesByElementName = new Dictionary<string, XbrlSchemaElement>();

        /// <summary>
        /// Items keyed by XmlQualifiedName.ToString() of the compiled element, filled by
        /// BuildRelations.
        /// </summary>
        private Dictionary<string, XbrlSchemaElement> m_xbrlItems = new Dictionary<string, XbrlSchemaElement>();

        private Dictionary<string, XbrlSchemaElement> m_xbrlTuples = new Dictionary<string, XbrlSchemaElement>();

        /// <summary>
        /// Raw extended links by kind, kept until FilterLinks removes prohibited and overridden
        /// arcs; footnote links also come from instance documents.
        /// </summary>
        private List<PresentationLink> m_unfilteredPresentationLinks = new List<PresentationLink>();

        private List<LabelLink> m_unfilteredLabelLinks = new List<LabelLink>();

        private List<CalculationLink> m_unfilteredCalculationLinks = new List<CalculationLink>();

        private List<ReferenceLink> m_unfilteredReferenceLinks = new List<ReferenceLink>();

        private List<FootnoteLink> m_unfilteredFootnoteLinks = new List<FootnoteLink>();

        private List<DefinitionLink> m_unfilteredDefinitionLinks = new List<DefinitionLink>();

        private List<RoleType> m_roleTypes = new List<RoleType>();

        /// <summary>
        /// Label resources keyed by the absolute URI of the source element, i.e. schema URI plus
        /// "#" plus element id.
        /// </summary>
        private LabelResourcesDictionary m_labels = new LabelResourcesDictionary();

        private XbrlRepository m_repo = null;

        private XbrlParser m_parser = null;

        /// <summary>
        /// Names of the StandardXbrlItemType enum members, filled lazily on first use and shared by
        /// all instances.
        /// </summary>
        private static string[] StandardXbrlItemTypeNames = null;

        private string m_strPackageRoot = null;

        /// <summary>
        /// Roots of the item and tuple trees; null after Reset until BuildRelations runs again.
        /// </summary>
        private XbrlSchemeElementTreeNode m_itemTreeRoot = null;

        private XbrlSchemeElementTreeNode m_tupleTreeRoot = null;

        public string PackageRoot {
            get {
                // Created on first read with an empty argument and cached; Clone copies the cached
                // value, so a clone made before the first read creates its own root.
                if (m_strPackageRoot == null) {
                    m_strPackageRoot = XbrlStorage.CreatePackageRoot("");
                }
                return m_strPackageRoot;
            }
        }

        public XbrlRepository Repository {
            get {
                return m_repo;
            }
        }

        public List<RoleType> RoleTypes {
            get {
                return m_roleTypes;
            }
        }

        public List<PresentationLink> PresentationLinks {
            get {
                return m_unfilteredPresentationLinks;
            }
        }

        public Dictionary<string, XbrlSchemaElement> Items {
            get {
                return m_xbrlItems;
            }
        }

        public Dictionary<string, XbrlSchemaElement> Tuples {
            get {
                return m_xbrlTuples;
            }
        }

        public XbrlParser Parser {
            get {
                return m_parser;
            }
        }

        /// <summary>
        /// Returns this instance itself.
        /// </summary>
        public XbrlTaxonomyManager Manager {
            get {
                return this;
            }
        }

        /// <summary>
        /// The documents resolve their own links when the repository stores them.
        /// </summary>
        void IXbrlBase.ResolveLinks() {
        }

        /// <summary>
        /// The repository and parser are given this manager; Reset(false) then clears the derived
        /// state without touching the new repository.
        /// </summary>
        public XbrlTaxonomyManager() {
            this.m_repo = new XbrlRepository(this);
            this.m_parser = new XbrlParser(this);
            Reset(false);
        }

        /// <summary>
        /// Build relations from the repository.
        /// </summary>
        public void BuildRelations() {

            VALBETRO.Addon.Logger.GetLogger().Info("+ BuildRelations()");

            if (m_repo == null) {
                throw new XbrlException("p_repo can't be null");
            }

            // Clears the results of any earlier build, so calling BuildRelations again does not
            // add duplicate links or make m_allSchemas.Add throw on an already known URI.
            Reset(false);

            //build relations
            var instanceDocs = new List<XbrlInstanceType>();


            // One object is tested against all three kinds, so a type matching more than one check
            // is handled by each matching branch.
            foreach (var obj in m_repo.XbrlObjects) {
                //Linkbase
                if (obj is LinkbaseType) {
                    addLinkbaseObjDuringBuild(obj as LinkbaseType);
                }

                if (obj is XbrlSchema) {
                    var xbrlSch = (XbrlSchema)obj;
                    m_allSchemas.Add(xbrlSch.ResourceUri.AbsoluteUri, xbrlSch);

                    // Role types from every schema are appended in repository order; duplicates
                    // are kept.
                    foreach (var arcroleType in xbrlSch.RoleTypes) {
                        m_roleTypes.Add(arcroleType);
                    }


                    // Linkbases embedded in a schema go into the same per-kind lists as standalone
                    // linkbase documents.
                    foreach (var linkbase in xbrlSch.EmbeddedLinkbases) {
                        addLinkbaseObjDuringBuild(linkbase);
                    }
                }

                if (obj is XbrlInstanceType) {
                    var instType = obj as XbrlInstanceType;
                    // Instances are kept aside because their facts can only be resolved once the
                    // item and tuple dictionaries below exist.
                    m_unfilteredFootnoteLinks.AddRange(instType.FootnoteLinks);
                    instanceDocs.Add(instType);
                }
            }

            var sch = new XmlSchemaSet();

            // The resolver knows every repository schema, so when the schema set follows an import
            // or include to one of them, GetEntity returns null instead of reading the file again.
            var myResolver = new MyUrlResolver();
            // Select with ToList is run only to register each schema with the resolver; its result
            // is discarded.
            m_allSchemas.Values.Select(x => {
                myResolver.Add(x);
                return x;
            }).ToList();

            sch.XmlResolver = myResolver;

			foreach(XbrlSchema sh in m_allSchemas.Values)
			{
				System.Diagnostics.Trace.WriteLine(string.Format("Adding to schema set, uri={0}",sh.ResourceUri));
				// Setting SourceUri gives the schema set the location against which relative
				// schema locations in that schema are resolved.
				sh.XmlSchema.SourceUri=sh.ResourceUri.AbsoluteUri;
				sch.Add(sh.XmlSchema);  
			}
			
			// Compilation fills the Elements table and each element's ElementSchemaType used
			// below; invalid schemas make Compile throw.
			sch.Compile();

            foreach (var xbrlSch in m_allSchemas.Values) {

                var xtns = xbrlSch.XmlSchema.TargetNamespace;

                m_schemaElesByElementName.Union(xbrlSch.SchemaElements);

                var eles = xbrlSch.XmlSchema.Elements.Values.Cast<XmlSchemaElement>();
                // Every global element goes into m_xbrlAllElements, and its named type is recorded
                // on its own schema.
                foreach (var ele in eles) {
                    m_xbrlAllElements.Add(xbrlSch.ResourceUri, xbrlSch, ele);
                    var defTypeName = ele.SchemaTypeName;
                    var defType = ele.ElementSchemaType;

                    if (null != defTypeName) {
                        xbrlSch.AddCustomizedItemType(defTypeName, defType);
                    }
                }
            }


            m_itemTreeRoot = m_xbrlAllElements.Xbri_item;
            m_tupleTreeRoot = m_xbrlAllElements.Xbri_Tuple;

            // A tree node whose SchemaElement is still null could not be matched to a compiled
            // element; the build stops and reports how many such items there are.
            var itemsNoPhsyicalType = m_itemTreeRoot.Decendants<XbrlSchemaElement>().Where(x => x.Value.SchemaElement == null).ToList();
            if (itemsNoPhsyicalType.Count > 0) {
                throw new XbrlException("There are " + itemsNoPhsyicalType.Count + " items in taxonomy cannot resolve");
            }

            var tuplesNoPhsyicalType = m_tupleTreeRoot.Decendants<XbrlSchemaElement>().Where(x => x.Value.SchemaElement == null).ToList();
            if (tuplesNoPhsyicalType.Count > 0) {
                throw new XbrlException("There are " + tuplesNoPhsyicalType.Count + " tuples in taxonomy cannot resolve");
            }

            // The item dictionary covers the root and all its descendants. A node is flagged as
            // hypercube or dimension item when it or any ancestor is xbrldt:hypercubeItem or
            // xbrldt:dimensionItem. For example, an element under a chain ending in hypercubeItem
            // gets IsHypercubeitem. ToDictionary throws if two nodes share a qualified name.
            m_xbrlItems = m_itemTreeRoot
                           .SelfAndDecendants<XbrlSchemaElement>()
                           .Where(x => x.Value.SchemaElement != null)
                           .Select(x => {
                               var s = x.Value;
                               
                               s.IsItem = true;
                               if (x.SelfAndAncestors<XbrlSchemaElement>().Where(y => y.Value.Name == XmlHelper.GetFullName("http://xbrl.org/2005/xbrldt", "hypercubeItem")).Count() > 0) {
                                   s.IsHypercubeitem = true;
                               }

                               if (x.SelfAndAncestors<XbrlSchemaElement>().Where(y => y.Value.Name == XmlHelper.GetFullName("http://xbrl.org/2005/xbrldt", "dimensionItem")).Count() > 0) {
                                   s.IsDimensionItem = true;
                               }

                               return s;
                           })
                           .ToDictionary(x => x.SchemaElement.QualifiedName.ToString());

            // Tuples are built the same way with IsTuple set; no dimension flags apply.
            m_xbrlTuples = m_tupleTreeRoot
                            .SelfAndDecendants<XbrlSchemaElement>()
                            .Where(x => x.Value.SchemaElement != null)
                            .Select(x => {
                                var s = x.Value;
                                s.IsTuple = true;
                                return s;
                            })
                            .ToDictionary(x => x.SchemaElement.QualifiedName.ToString());

            //recalculate all xbrl schema items
            foreach (var xbrlSch in m_allSchemas.Values) {
                // Schemas are recalculated only after items and tuples exist, because ReCalculate
                // receives this manager with its filled dictionaries.
                xbrlSch.ReCalculate(this);
            }

            //resolve all facts of instances
            foreach (var inst in instanceDocs) {
                inst.ResolveFacts(this);
            }

            //process presentation links
            var presentationLinks = FilterLinks<PresentationLink>(m_unfilteredPresentationLinks);

            //process calculation links
            var calculationLinks = FilterLinks<CalculationLink>(m_unfilteredCalculationLinks);

            //process definition links
            var definitionLinkArcs = FilterLinks<DefinitionLink>(m_unfilteredDefinitionLinks);

            //process footnote links
            var footnoteDocuments = FilterLinks<FootnoteLink>(m_unfilteredFootnoteLinks);

            //process label links
            var labelLinkArcs = FilterLinks<LabelLink>(m_unfilteredLabelLinks);

            //process reference links
            var referenceLinks = FilterLinks<ReferenceLink>(m_unfilteredReferenceLinks);

            // label link resolve xbrl schema item and resource
            //for process label link, m_labels
            foreach (LabelArcType arc in labelLinkArcs) {
                // The source of every label arc must be a schema element and its target a label
                // resource; anything else, or an arc with no targets, throws.
                foreach (IUri item in arc.From) {
                    if (!(item is XbrlSchemaElement)) {
                        throw XbrlException.LabelSourceMustBeSchemaElement(item);
                    }

                    // The same key format is rebuilt in GetLabelsBasedOnSchemaElement, so both
                    // must stay in step.
                    var sourceKey = item.ResourceUri.AbsoluteUri;
                    if (!m_labels.ContainsKey(sourceKey)) {
                        m_labels.Add(sourceKey, new List<LabelResourceType>());
                    }

                    List<IUri> targets = new List<IUri>();
                    targets = arc.To;
                    if (targets.Count <= 0) {
                        throw XbrlException.NotFoundToResources(arc);
                    }

                    foreach (IUri to in targets) {
                        if (!(to is LabelResourceType)) {
                            throw XbrlException.LabelTargetMustBeLabelResource(to);
                        }
                        m_labels[sourceKey].Add((LabelResourceType)to);
                    }
                }
            }


            // Each label key must lead back to a known item or tuple through its schema URI and
            // element id; otherwise the build fails with "Broken link".
            foreach (var key in m_labels.Keys) {
                var xbrlItem = GetXbrlSchemaItemBasedOnUriAndElementId(key);
                if (xbrlItem == null) {
                    throw new XbrlException("Broken link");
                }
            }

            // Every arc in the filtered definition list is cast to DefinitionArcType, and each
            // endpoint to XbrlSchemaElement; an arc or endpoint of another type throws
            // InvalidCastException.
            foreach (DefinitionArcType arc in definitionLinkArcs) {

                var definitionLink = arc.Container as DefinitionLink;
                var definitionLinkbase = definitionLink.Container as LinkbaseType;
                // Looks for a roleRef in the arc's linkbase whose RoleURI equals the arc role, and
                // for the arc role type that roleRef's schema defines.
                var arcRoleType = QueryArcRoleType(definitionLinkbase, arc.ArcRole);

                if (arcRoleType == null) {
                    // The six listed dimension arc roles are exempt from the "not found" trace;
                    // any other unresolved arc role is only traced, not rejected.
                    if (arc.ArcRole != "http://xbrl.org/int/dim/arcrole/all" &&
                        arc.ArcRole != "http://xbrl.org/int/dim/arcrole/noteAll" &&
                        arc.ArcRole != "http://xbrl.org/int/dim/arcrole/hypercube-dimension" &&
                        arc.ArcRole != "http://xbrl.org/int/dim/arcrole/dimension-domain" &&
                        arc.ArcRole != "http://xbrl.org/int/dim/arcrole/domain-member" &&
                        arc.ArcRole != "http://xbrl.org/int/dim/arcrole/dimension-default") {

                        Trace.WriteLine(string.Format("ArcRole={0} not found!", arc.ArcRole));
                    }
                }

                // Any arc role outside the dimension set is traced as user defined, whether or not
                // a type was found for it.
                if (arc.ArcRole != "http://xbrl.org/int/dim/arcrole/all" &&
                        arc.ArcRole != "http://xbrl.org/int/dim/arcrole/noteAll" &&
                        arc.ArcRole != "http://xbrl.org/int/dim/arcrole/hypercube-dimension" &&
                        arc.ArcRole != "http://xbrl.org/int/dim/arcrole/dimension-domain" &&
                        arc.ArcRole != "http://xbrl.org/int/dim/arcrole/domain-member" &&
                        arc.ArcRole != "http://xbrl.org/int/dim/arcrole/dimension-default") {
                    Trace.WriteLine("User defined arc role found: " + arc.ArcRole);
                }

                foreach (IUri from in arc.From) {
                    var fromEle = (XbrlSchemaElement)from;
                    
                }

                foreach (IUri to in arc.To) {
                    var toEle = (XbrlSchemaElement)to;
                }
            }

            VALBETRO.Addon.Logger.GetLogger().Info("- BuildRelations()");
        }




        /// <summary>
        /// True only when the namespace is the XBRL 2003 instance namespace and the local name
        /// equals the name of a StandardXbrlItemType member, compared ordinally; null gives false.
        /// </summary>
        public static bool IsXbrlStandardType(XmlQualifiedName schTypeName) {
            if (StandardXbrlItemTypeNames == null) {
                StandardXbrlItemTypeNames = Enum.GetNames(typeof(StandardXbrlItemType));
            }

            if (null == schTypeName) { return false; }
            if (schTypeName.Namespace != "http://www.xbrl.org/2003/instance") { return false; }

            return StandardXbrlItemTypeNames
                .Where(x => x == schTypeName.Name)
                .Count() > 0;
        }

        /// <summary>
        /// Matches the same way as IsXbrlStandardType, but First throws InvalidOperationException
        /// when nothing matches, so callers should check with IsXbrlStandardType first.
        /// </summary>
        public static StandardXbrlItemType GetXbrlStandardTypeFromName(XmlQualifiedName xmlQualifiedName) {
            if (StandardXbrlItemTypeNames == null) {
                StandardXbrlItemTypeNames = Enum.GetNames(typeof(StandardXbrlItemType));
            }

            var s = StandardXbrlItemTypeNames.Where(x => x == xmlQualifiedName.Name && xmlQualifiedName.Namespace == "http://www.xbrl.org/2003/instance").First();
            var t = (StandardXbrlItemType)Enum.Parse(typeof(StandardXbrlItemType), s);
            return t;
        }

        #region - Build Helper - 
        /// <summary>
        /// Puts each extended link into the list for its runtime type; a link of any other type
        /// stops the build with an XbrlException.
        /// </summary>
        private void addLinkbaseObjDuringBuild(LinkbaseType linkBase) {
            foreach (var extLink in linkBase.Extended) {
                if (extLink is PresentationLink) {
                    m_unfilteredPresentationLinks.Add(extLink as PresentationLink);
                }
                else if (extLink is LabelLink) {
                    m_unfilteredLabelLinks.Add((LabelLink)extLink);
                }
                else if (extLink is CalculationLink) {
                    m_unfilteredCalculationLinks.Add(extLink as CalculationLink);
                }
                else if (extLink is DefinitionLink) {
                    m_unfilteredDefinitionLinks.Add(extLink as DefinitionLink);
                }
                else if (extLink is FootnoteLink) {
                    m_unfilteredFootnoteLinks.Add(extLink as FootnoteLink);
                }
                else if (extLink is ReferenceLink) {
                    m_unfilteredReferenceLinks.Add(extLink as ReferenceLink);
                }
                else
                    throw new XbrlException("Unknown extended link type:" + extLink);
            }
        }
        #endregion

        /// <returns>List of XLinkArcType arc needed by this xlinkbase type</returns>
        private List<XLinkArcType> FilterLinks<T1>(List<T1> unfilteredLinks)
            where T1 : XLinkExtendedType {

            // Arcs are grouped in two stages. The first key is link name, link role, arc name and
            // arc role. Inside each group, a second key is the count and the sorted values of the
            // arc's own attributes, plus the type and URI of each from and to endpoint. Arcs
            // sharing both keys are treated as equivalent.
            var retVal = new List<XLinkArcType>();

            var toBeFilted = new Dictionary<string, List<XLinkArcType>>();

            foreach (var link in unfilteredLinks) {
                var linkFullName = link.FullName;
                var linkRole = link.Role;

                foreach (var arc in link.Arcs) {
                    var arcFullName = arc.FullName;
                    var arcRole = arc.ArcRole;

                    // Parts are joined with CRLF so different fields cannot run together into the
                    // same key.
                    var test = linkFullName + "\r\n" + linkRole + "\r\n" + arcFullName + "\r\n" + arcRole;

                    if (!toBeFilted.ContainsKey(test)) {
                        toBeFilted.Add(test, new List<XLinkArcType>());
                    }
                    toBeFilted[test].Add(arc);
                }
            }

            foreach (var key in toBeFilted.Keys) {
                var arcsToBeFilted = toBeFilted[key];

                var arcsToBeFiltedTwo = new Dictionary<string, List<XLinkArcType>>();

                foreach (var arc in arcsToBeFilted) {
                    var tstStr = new StringBuilder();

                    var atts = arc.AllAttributes;
                    // xml:, xlink:, use and priority attributes are left out of the key, because
                    // use and priority decide between equivalent arcs, and xlink endpoints are
                    // added below as resolved URIs.
                    var filtedAtts = atts.Where(x => x.Namespace != "http://www.w3.org/XML/1998/namespace" &&
                                               x.Namespace != "http://www.w3.org/1999/xlink" &&
                                               x.FullName != "use" &&
                                               x.FullName != "priority");
                    var orderedAtts = filtedAtts.OrderBy(x => x.FullName).ToList();

                    tstStr.Append(orderedAtts.Count);
                    tstStr.Append(";\r\n");
                    foreach (var att in orderedAtts) {
                        tstStr.AppendFormat("{0}=\"{1}\";\r\n", att.FullName, att.Value);
                    }

                    foreach (var from in arc.From) {
                        tstStr.AppendFormat("from={0}:{1};\r\n", from.GetType().Name, from.ResourceUri.AbsoluteUri);
                    }

                    foreach (var to in arc.To) {
                        tstStr.AppendFormat("to={0}:{1};\r\n", to.GetType().Name, to.ResourceUri.AbsoluteUri);
                    }

                    var tst = tstStr.ToString();

                    if (!arcsToBeFiltedTwo.ContainsKey(tst)) {
                        arcsToBeFiltedTwo.Add(tst, new List<XLinkArcType>());
                    }

                    arcsToBeFiltedTwo[tst].Add(arc);
                }

                foreach (var key2 in arcsToBeFiltedTwo.Keys) {
                    var needFilteredArcList = arcsToBeFiltedTwo[key2];
                    // A single arc is kept only when its use is optional; a lone prohibited arc is
                    // dropped.
                    if (needFilteredArcList.Count == 1) {
                        if (needFilteredArcList[0].Use == enumUse.optional) {
                            retVal.Add(needFilteredArcList[0]);
                        }
                    }
                    else {

                        // For several equivalent arcs, only those with the highest priority count.
                        // If any of them is prohibited, the whole group is dropped; otherwise the
                        // first of them is kept. Example: optional at priority 2 and prohibited at
                        // priority 1 keeps the optional arc; optional at 0 and prohibited at 1
                        // keeps none.
                        var highestPrio = needFilteredArcList.OrderByDescending(x => x.Priority).Select(x => x.Priority).First();
                        var arcsHighPrio = needFilteredArcList.Where(x => x.Priority == highestPrio);

                        var containerN = arcsHighPrio.Count(x => x.Use == enumUse.prohibited);

                        if (containerN <= 0) {

                            retVal.Add(needFilteredArcList.Where(x => x.Priority == highestPrio).First());

                        }
                    }

                }
            }

            return retVal;
        }


        private RoleType QueryRoleType(LinkbaseType linkbase, string strRole) {
            // Finds the roleRef for the role and returns the RoleType of the same URI from the
            // schema its href points to. It returns null when the linkbase has no such roleRef,
            // and expects the href to lead to a repository schema that defines the role.
            var roleRefEle = linkbase.RoleRefList.FirstOrDefault(x => x.RoleURI == strRole);

            if (roleRefEle != null) {
                var strHref = roleRefEle.Href.AbsoluteUri;
                var xbrlSch = m_repo.GetObjectByUri(roleRefEle.Href) as XbrlSchema;
                var roleType = xbrlSch.RoleTypes.FirstOrDefault(x => x.RoleURI == strRole);
                var strDef = roleType.Definition;

                Trace.WriteLine("RoleType Link definition:" + strDef);
                return roleType;
            }
            return null;
        }

        private ArcRoleType QueryArcRoleType(LinkbaseType linkbase, string strArcRole) {
            // Same lookup for arc roles, matching ArcRoleTypes by ArcRoleURI in the schema named
            // by the roleRef's href.
            var roleRefEle = linkbase.RoleRefList.FirstOrDefault(x => x.RoleURI == strArcRole);

            if (roleRefEle != null) {
                var strHref = roleRefEle.Href.AbsoluteUri;
                var xbrlSch = m_repo.GetObjectByUri(roleRefEle.Href) as XbrlSchema;
                var arcRoleType = xbrlSch.ArcRoleTypes.FirstOrDefault(x => x.ArcRoleURI == strArcRole);
                var strDef = arcRoleType.Definition;

                Trace.WriteLine("Arc RoleType Link definition:" + strDef);
                return arcRoleType;
            }
            return null;
        }
        

        /// <summary>
        /// Get XbrlSchemaElement in resolved DTS.
        /// </summary>
        /// <param name="xNamespace">the target namespace</param>
        /// <param name="p_eleName">the element name</param>
        /// <returns>Resolved XbrlSchemaElement else if this method returns null the SchemaElement can not find in this DTS.</returns>
        public XbrlSchemaElement GetXbrlSchemaElementByTargetNamespaceAndElementName(string xNamespace, string p_eleName) {
            // Tries an exact key lookup first, with items taking precedence over tuples of the
            // same name.
            var qmName = XmlHelper.GetFullName(xNamespace, p_eleName);

            if (m_xbrlItems.ContainsKey(qmName)) {
                return m_xbrlItems[qmName];
            }

            if (m_xbrlTuples.ContainsKey(qmName)) {
                return m_xbrlTuples[qmName];
            }

            // Fallback: finds a schema whose target namespace matches case-insensitively,
            // returning null if there is none. It then scans items, and tuples only if no item is
            // found, for an exact, case-sensitive local name, tracing each candidate.
            var scheUri = xNamespace;
            var sche = m_allSchemas.Values.Where(x => string.Equals(x.XmlSchema.TargetNamespace, scheUri, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

            if (sche == null) {
                return null;
            }

            //Find in itemss
            XbrlSchemaElement retVal = null;
            var coll = m_xbrlItems.Values.Where(x => string.Equals(x.Schema.TargetNamespace, scheUri, StringComparison.CurrentCultureIgnoreCase));
            foreach (var item in coll) {
                Trace.WriteLine(string.Format("Item Name={0}, Local Name={1}, SchemaElementName={2}, SchemaElementQualifiedName={3}",
                    item.Name, item.LocalName, item.SchemaElement.Name, item.SchemaElement.QualifiedName));

                if (string.Equals(item.LocalName, p_eleName)) {
                    retVal = item;
                    break;
                }
            }

            if (retVal == null) {
                coll = m_xbrlTuples.Values.Where(x => string.Equals(x.Schema.TargetNamespace, scheUri, StringComparison.CurrentCultureIgnoreCase));
                foreach (var item in coll) {
                    Trace.WriteLine(string.Format("Item Name={0}, Local Name={1}, SchemaElementName={2}, SchemaElementQualifiedName={3}",
                        item.Name, item.LocalName, item.SchemaElement.Name, item.SchemaElement.QualifiedName));

                    if (string.Equals(item.LocalName, p_eleName)) {
                        retVal = item;
                        break;
                    }
                }
            }

            return retVal;
        }

        public List<XbrlSchemaElement> GetXbrlSchemaElementsByTargetElementName(string strName) {
            // Searches all namespaces by local name with ordinal, case-sensitive comparison; an
            // element found in both dictionaries appears once because of Union.
            return m_xbrlItems.Values.Where(x => string.Equals(x.LocalName, strName, StringComparison.Ordinal))
                .Union(
                m_xbrlTuples.Values.Where(x => string.Equals(x.LocalName, strName, StringComparison.Ordinal))
                ).ToList();
        }

        public XbrlSchemaElement GetXbrlSchemaItemBasedOnUriAndElementId(string s) {
            XbrlSchemaElement retVal = null;

            var strSchUri = s.Substring(0, s.IndexOf('#'));
            // An exact URI match is tried before a case-insensitive one; if neither finds a
            // schema, no element can match and the method returns null.
            var sch = m_allSchemas.Values.Where(x => x.ResourceUri.AbsoluteUri == strSchUri).FirstOrDefault();
            if (sch == null) {
                sch = m_allSchemas.Values.Where(x => string.Equals(x.ResourceUri.AbsoluteUri, strSchUri, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            }

            var elementId = s.Substring(s.IndexOf('#') + 1);

            if (!string.IsNullOrEmpty(elementId)) {
                // The id part is URL-decoded, so percent-encoded ids in hrefs compare equal to the
                // schema's id attribute.
                elementId = UriHelper.UrlDecode(elementId);
            }

            retVal = m_xbrlItems.Values.Where(x => x.Schema == sch && string.Equals(x.SchemaElement.Id, elementId)).FirstOrDefault();

            if (retVal == null) {
                retVal = m_xbrlTuples.Values.Where(x => string.Equals(elementId, x.SchemaElement.Id) && x.Schema == sch).FirstOrDefault();
            }

            return retVal;
        }

        /// <summary>
        /// Get the labels bases on the key
        /// </summary>
        /// <param name="p_schemaEle"></param>
        /// <returns>an empty list if no labels found; otherwise, returns the list of labels</returns>
        public List<LabelResourceType> GetLabelsBasedOnSchemaElement(XbrlSchemaElement p_schemaEle) {
            var retVal = new List<LabelResourceType>();

            // Rebuilds the key format used when label arcs were stored; passing it through
            // UriHelper.newUri normalizes it the way ResourceUri.AbsoluteUri was. A new list is
            // returned, so callers cannot change the stored label lists.
            var key = p_schemaEle.ContainerUri.AbsoluteUri + "#" + p_schemaEle.SchemaElement.Id;
            key = UriHelper.newUri(key).AbsoluteUri;

            if (m_labels.ContainsKey(key)) {
                retVal.AddRange(m_labels[key]);
            }

            return retVal;
        }

        /// <summary>
        /// Get the non-abstract items substituting the given element
        /// </summary>
        /// <param name="xNamespace">namespace of the substitution head</param>
        /// <param name="strElementName">name of the substitution head</param>
        /// <returns>a list of substitution items</returns>
        public List<XbrlSchemaElement> GetXbrlSchemaItemsBasedOnSubstitution(string xNamespace, string strElementName) {
            // First throws InvalidOperationException when no descendant has the given name. The
            // head itself is not returned; non-abstract substitutes at any depth below it are.
            var rootNode = m_itemTreeRoot.Decendants<XbrlSchemaElement>()
                .Where(x => x.Value.Name == XmlHelper.GetFullName(xNamespace, strElementName))
                .First();

            var ret = rootNode.Decendants<XbrlSchemaElement>().Where(x => !x.Value.IsAbstract).Select(x => x.Value).ToList();
            
            return ret;
        }

        /// <summary>
        /// Reset taxonomy information
        /// </summary>
        /// <param name="bClearRepo">also reset the repository</param>
        public void Reset(bool bClearRepo) {
            // The parser and the cached package root are never cleared; the repository is cleared
            // only when asked.
            if (bClearRepo) {
                m_repo.Reset(true);
            }
            
            m_itemTreeRoot = null;
            m_tupleTreeRoot = null;
            m_allSchemas.Clear();
            m_xbrlAllElements.Clear();
            m_schemaElesByElementName.Clear();
            m_xbrlItems.Clear();
            m_xbrlTuples.Clear();
            
            m_unfilteredLabelLinks.Clear();
            m_unfilteredPresentationLinks.Clear();
            m_unfilteredCalculationLinks.Clear();
            m_unfilteredReferenceLinks.Clear();
            m_unfilteredDefinitionLinks.Clear();
            m_unfilteredFootnoteLinks.Clear();

            m_labels.Clear();
            m_roleTypes.Clear();
        }

        /// <summary>
        /// clone a new XbrlTaxonomyManager
        /// </summary>
        public XbrlTaxonomyManager Clone() {
            // The constructor's own repository is replaced by a clone bound to the new manager.
            // Derived state is not copied, so BuildRelations must be run on the clone before
            // lookups.
            var xbrlTaxonomyManager = new XbrlTaxonomyManager();
            xbrlTaxonomyManager.m_repo = this.m_repo.Clone(xbrlTaxonomyManager);
            xbrlTaxonomyManager.m_strPackageRoot = this.m_strPackageRoot;
            return xbrlTaxonomyManager;
        }


        #region - Subclasses -
        /// <summary>
        /// Resolver for the schema set that skips schemas already held in the repository.
        /// </summary>
        private class MyUrlResolver : XmlUrlResolver {
            private List<XbrlSchema> m_XbrlSchemas = new List<XbrlSchema>();

            public void Add(XbrlSchema p_sch) {
                this.m_XbrlSchemas.Add(p_sch);
            }

            public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn) {
                // Returns null for a URI of a registered schema, and for a local file that does
                // not exist, so neither is read; all other URIs go to the default XmlUrlResolver.
                if (m_XbrlSchemas.Where(x => x.ResourceUri == absoluteUri).Count() > 0) {
                    return null;
                }

                if (absoluteUri.IsFile && !File.Exists(absoluteUri.LocalPath)) {
                    return null;
                }

                var retVal = base.GetEntity(absoluteUri, role, ofObjectToReturn);
                return retVal;
            }

            public override Uri ResolveUri(Uri baseUri, string relativeUri) {
                var retVal = base.ResolveUri(baseUri, relativeUri);
                return retVal;
            }

            public override bool SupportsType(Uri absoluteUri, Type type) {
                var retVal = base.SupportsType(absoluteUri, type);
                return retVal;
            }
        }
        #endregion
    }
}
