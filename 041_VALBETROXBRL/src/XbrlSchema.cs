/*
 * Models one XML Schema file of an XBRL taxonomy together with its XBRL-specific content. Read
 * loads the file twice: once into a System.Xml XmlSchema, and once as an XDocument from which it
 * collects namespaces, the target namespace, appinfo children and foreign attributes. The appinfo
 * children (linkbase references, role and arcrole types, embedded linkbases) are built through the
 * manager's parser. ResolveLinks then follows import and include locations into the manager's
 * repository and resolves the linkbase references, while ReCalculate rebuilds the name and id
 * lookups that GetFragment serves. XbrlSchemaElement wraps one global element with flags and
 * derived facts, CustomizedItemType records which standard XBRL type a custom type derives from,
 * and XbrlItemDefinitions arranges declarations into trees by substitution group.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace VALBETRO.XBRL
{
    public class XbrlSchema : IXbrlResource, IUri
    {
        /// <summary>
        /// Supplies the repository used for file paths and downloads, and the parser used by Read.
        /// </summary>
        private XbrlTaxonomyManager m_mgr = null;

        private List<XbrlNamespaceAttribute> m_namespaces = new List<XbrlNamespaceAttribute>();
        /// <summary>
        /// Set only by Read; XbrlItems, ResolveLinks and ReCalculate all dereference it.
        /// </summary>
        private XmlSchema m_xmlschema = null;
        private List<LinkbaseRefType> m_linkbaseRefs = new List<LinkbaseRefType>();
        private List<RoleType> m_roleTypes = new List<RoleType>();
        private List<ArcRoleType> m_arcRoleTypes = new List<ArcRoleType>();
        /// <summary>
        /// Namespace-qualified, non-XSD attributes of schema elements, such as xml:base, which
        /// BaseUri reads.
        /// </summary>
        private List<XbrlAttribute> m_otherAttributes = new List<XbrlAttribute>();
        private List<LinkbaseType> m_embeddedLinkbased = new List<LinkbaseType>();
       
        
        /// <summary>
        /// Keyed by XmlQualifiedName.ToString(), which joins namespace and name with a colon:
        /// namespace N and name Assets give "N:Assets". Filled by ReCalculate.
        /// </summary>
        private Dictionary<string, XbrlSchemaElement> m_schemaElesByElementName = new Dictionary<string, XbrlSchemaElement>();
        /// <summary>
        /// Maps a fragment id to an element wrapper, role type, arcrole type or embedded linkbase;
        /// filled by ReCalculate and read by GetFragment.
        /// </summary>
        private Dictionary<string, object> m_objsById = new Dictionary<string, object>();
        /// <summary>
        /// When set, this overrides the path that would otherwise be derived from ResourceUri.
        /// </summary>
        private string m_localFileName = null;
        /// <summary>
        /// ResourceUris of the schemas that this one imports or includes, gathered by ResolveLinks.
        /// </summary>
        private UniqueList<Uri> m_directReferences = new UniqueList<Uri>();

        // This is a customized taxonomy schema
        private Dictionary<string, CustomizedItemType> m_customizedItemTypes = new Dictionary<string, CustomizedItemType>();
        /// <summary>
        /// An explicitly set base, which takes precedence over xml:base and ResourceUri in BaseUri.
        /// </summary>
        private Uri m_baseUri = null;

        public XbrlSchema(XbrlTaxonomyManager mgr)
        {            
            this.m_mgr = mgr;
        }
        /// <summary>
        /// Receives the messages that XmlSchema.Read reports and does nothing with them, so schema
        /// errors reported this way do not stop Read.
        /// </summary>
        static void ValidationEventHandler(object sender, ValidationEventArgs e)
        {
        }
        /// <summary>
        /// Namespaces specified in the schema element tags
        /// </summary>
        public List<XbrlNamespaceAttribute> Namespaces
        {
            get { return this.m_namespaces; }
        }
        public XmlSchema XmlSchema
        {
            get { return m_xmlschema; }
        }

        public string TargetNamespace
        {
            get;
            set;
        }
        public List<LinkbaseRefType> LinkbaseRefs
        {
            get { return m_linkbaseRefs; }
        }
        public List<RoleType> RoleTypes
        {
            get { return m_roleTypes; }
        }

        public List<ArcRoleType> ArcRoleTypes
        {
            get { return m_arcRoleTypes; }
        }

        public List<XbrlAttribute> OtherAttributes
        {
            get { return m_otherAttributes; }
        }

        /// <summary>
        /// XmlSchema.Elements is filled only when the schema is compiled, so before compilation
        /// this list is empty.
        /// </summary>
        public List<XmlSchemaElement> XbrlItems
        {
            get
            {
                var items = from p in m_xmlschema.Elements.Values.Cast<XmlSchemaElement>()
                            select p;
                return items.ToList();
            }
        }

        public Dictionary<string, XbrlSchemaElement> SchemaElements
        {
            get
            {
                return m_schemaElesByElementName;
            }
        }

        public List<LinkbaseType> EmbeddedLinkbases
        {
            get { return m_embeddedLinkbased; }
        }

        public Uri ResourceUri
        {
            get;
            set;
        }

        public string LocalFileName
        {
            get
            {
                // An explicit value wins; otherwise the path is derived from ResourceUri within
                // the repository.
                if (m_localFileName != null)
                {
                    return m_localFileName;
                }
                return UriHelper.UriToPath(m_mgr.Repository, this.ResourceUri);
            }
            set
            {
                m_localFileName = value;
            }
        }

        public Uri BaseUri
        {
            get
            {
                // Precedence is: a value set through the setter, then the first xml:base attribute
                // in OtherAttributes, then ResourceUri.
                if (null != m_baseUri)
                {
                    return m_baseUri;
                }

                var bases = from p in this.m_otherAttributes
                            where p.Namespace == "http://www.w3.org/XML/1998/namespace" &&
                                  p.LocalName == "base"
                            select p;
                if (bases.Count() > 0)
                {
                    // The xml:base value goes to UriHelper.newUri on its own and is not combined
                    // with ResourceUri here.
                    Uri baseuri = UriHelper.newUri(bases.First().Value);
                    return baseuri;
                }
                return this.ResourceUri;
            }
            set
            {
                m_baseUri = value;
            }
        }

        /// <summary>
        /// Resolve entry points (import, embedded linkbase, linkbaseRef)
        /// </summary>
        public void ResolveLinks()
        {
            // Includes holds the schema's external references. Each location is resolved against
            // BaseUri, downloaded if no local copy exists, and then read or reused through the
            // repository.
            foreach(var import in this.m_xmlschema.Includes.Cast<XmlSchemaObject>())
            {
                Uri schemaLocation = null;
                // Only import and include are accepted; another external kind, such as
                // xs:redefine, throws a plain Exception rather than an XbrlException.
                if (import is XmlSchemaImport)
                    schemaLocation=UriHelper.newUri(BaseUri,((XmlSchemaImport)import).SchemaLocation);
                else if (import is XmlSchemaInclude)
                    schemaLocation = UriHelper.newUri(BaseUri, ((XmlSchemaInclude)import).SchemaLocation);
                else
                    throw new Exception("Unexpected XmlSchemaObject type" + import.GetType() + " found in xml schema");

                string fn=UriHelper.UriToPath(m_mgr.Repository, schemaLocation);
                // If the schema location specified in an import / include element hadn't been downloaded, download it here
                if (!File.Exists(fn)) FileSystemHelper.DownloadUriToFile(schemaLocation, fn);
                // Then resolve the schema location
                Uri uriWithoutFragement = UriHelper.GetUriWithoutFragements(schemaLocation);
                // The repository is keyed by document URI without a fragment. A schema already
                // registered is reused, not read again.
                if (!this.m_mgr.Repository.ContainsUri(uriWithoutFragement))
                {
                    // Read only parses the file, so the new schema's own imports and linkbase
                    // references are not followed by this call.
                    XbrlSchema sch = XbrlSchema.Read(m_mgr, uriWithoutFragement, fn);
                    // Records this schema as the referrer only when the imported schema is first
                    // created here; a reused schema keeps whatever referrer it already had.
                    sch.FirstReferencedBy = this.ResourceUri;
                    m_mgr.Repository.SetUri(uriWithoutFragement, sch);
                    // Only add the entry point imported if it is new to the taxonomy manager.
                    DirectReferences.Add(sch.ResourceUri);
                }
                else
                {
                    // For a schema already in the repository, the URI recorded is the ResourceUri
                    // of the registered object.
                    DirectReferences.Add(m_mgr.Repository.GetObjectByUri(uriWithoutFragement).ResourceUri);
                }
            }
            // Linkbase references are resolved only after all imports and includes have been
            // handled, each against this schema.
            foreach (var lr in m_linkbaseRefs)
            {
                lr.ResolveUri(this);
            }
        }

        /// <summary>
        /// This is the first schema in which this schema is referenced 
        /// </summary>
        public Uri FirstReferencedBy { get; set; }

        public IList<Uri> DirectReferences
        {
            get { return m_directReferences; }
        }

        /// <summary>
        /// Builds a schema from a local file, where p_uri becomes ResourceUri and p_fileName
        /// becomes LocalFileName. The XmlSchema is left uncompiled, and Read does not resolve
        /// imports; that is ResolveLinks's job.
        /// </summary>
        public static XbrlSchema Read(XbrlTaxonomyManager mgr, Uri p_uri, string p_fileName)
        {
            XbrlSchema sch = new XbrlSchema(mgr);
            using (TextReader txtrd = new StreamReader(p_fileName))
            {
                // DTDs are processed, but with XmlResolver set to null no external DTD or entity
                // is fetched while the schema is read.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null };
                using (XmlReader xmlrd = XmlReader.Create(txtrd, settings))
                {
                    sch.m_xmlschema = XmlSchema.Read(xmlrd, new ValidationEventHandler(ValidationEventHandler));
                }
            }
            // Must be set before the appinfo loop, because BaseUri, which that loop uses, falls
            // back to ResourceUri.
            sch.ResourceUri = p_uri;
            sch.LocalFileName = p_fileName;

            // The file is loaded a second time as an XDocument because the appinfo content and
            // foreign attributes are read with LINQ to XML.
            XDocument xdoc = XDocument.Load(p_fileName);
            XElement xmlEle = xdoc.Root;

            // use the xmlEle to populate the XbrlSchema
            // Get all namespaces
            sch.m_namespaces.AddRange(XmlHelper.GetNamespaces(xmlEle)
                .Select(x => new XbrlNamespaceAttribute { Holder = xmlEle, Prefix = x.Name.LocalName, URI = x.Value }));
            sch.TargetNamespace = XmlHelper.GetXbrlAttribute(xmlEle, "targetNamespace").Value;
            // Get linkbaseRefs, roleTypes and arcroleTypes and embedded linkbases
            var apps = xmlEle.DescendantsAndSelf(ConstValue.NM_XSD_Schema + "schema").Elements(ConstValue.NM_XSD_Schema + "annotation").Elements(ConstValue.NM_XSD_Schema + "appinfo");
            foreach (var appinfo in apps)
            {
                foreach (XElement xe in appinfo.Elements())
                {
                    if (xe.Name.NamespaceName == "http://www.xbrl.org/2003/linkbase" && xe.Name.LocalName == "linkbaseRef")
                    {
                        // BaseUri here equals ResourceUri, because OtherAttributes, where an
                        // xml:base would be found, is filled only after this loop.
                        sch.m_linkbaseRefs.Add(mgr.Parser.Parse<LinkbaseRefType>(xe, sch.BaseUri, sch));
                    }
                    else
                        if (xe.Name.NamespaceName == "http://www.xbrl.org/2003/linkbase" && xe.Name.LocalName == "roleType")
                        {
                            sch.m_roleTypes.Add(mgr.Parser.Parse<RoleType>(xe, sch.BaseUri, sch));
                        }
                        else
                            if (xe.Name.NamespaceName == "http://www.xbrl.org/2003/linkbase" && xe.Name.LocalName == "arcroleType")
                            {
                                sch.m_arcRoleTypes.Add(mgr.Parser.Parse<ArcRoleType>(xe, sch.BaseUri, sch));
                            }
                            else
                                if (xe.Name.NamespaceName == "http://www.xbrl.org/2003/linkbase" && xe.Name.LocalName == "linkbase")
                                {
                                    sch.m_embeddedLinkbased.Add(mgr.Parser.Parse<LinkbaseType>(xe, p_uri, sch));
                                }

                }
            }
            // Then get any other attributes
            var others = from p in xmlEle.DescendantsAndSelf(ConstValue.NM_XSD_Schema + "schema")
                         from q in p.Attributes()
                         where !q.IsNamespaceDeclaration
                         && !String.IsNullOrEmpty(q.Name.NamespaceName)
                         && q.Name.NamespaceName != "http://www.w3.org/2001/XMLSchema"
                         select q;
            // Keeps attributes of schema elements that are not namespace declarations, have a
            // namespace, and are not in the XSD namespace. Plain attributes such as
            // targetNamespace are excluded, while xml:base is kept.
            foreach (var ele in others)
            {
                sch.m_otherAttributes.Add(new XbrlAttribute(ele));
            }

            return sch;
        }
        public override string ToString()
        {
            // AbsoluteUri needs ResourceUri to be set and absolute.
            return "XbrlSchema:" + this.ResourceUri.AbsoluteUri;
        }

        /// <summary>
        /// Rebuilds both lookups from scratch and needs a compiled XmlSchema, since Elements is
        /// empty otherwise. An element already known to toMgr as an item or a tuple is reused, so
        /// the schema and the manager share one object. Any other element gets a fresh wrapper
        /// whose Is* flags are false.
        /// </summary>
        public void ReCalculate(XbrlTaxonomyManager toMgr)
        {
            m_schemaElesByElementName.Clear();
            m_objsById.Clear();

            foreach (XmlSchemaElement ele in this.XmlSchema.Elements.Values.Cast<XmlSchemaElement>())
            {
                string fname = ele.QualifiedName.ToString();

                XbrlSchemaElement o = null;
                // if this element already exists in the existing manager we should use that element 
                if(toMgr.Items.ContainsKey(fname))
                {
                    o = toMgr.Items[fname];
                }
                else
                // if this element already exists in the tuples exisiting in the existing manager we should use that element 
                    if (toMgr.Tuples.ContainsKey(fname))
                    {
                    o = toMgr.Tuples[fname];
                }
                if (o == null)
                {
                    o = new XbrlSchemaElement()
                    {
                        ContainerUri = this.ResourceUri,
                        Name = ele.Name,
                        Schema = this,
                        SchemaElement = ele
                    };
                }
                m_schemaElesByElementName.Add(fname, o);
                if (!String.IsNullOrEmpty(ele.Id))
                {
                    // Dictionary.Add throws ArgumentException on a repeated key, and ids share one
                    // map across elements, role types, arcrole types and embedded linkbases, so an
                    // id repeated among any of them aborts the rebuild.
                    m_objsById.Add(ele.Id, o);
                }
            }

            foreach (RoleType o in m_roleTypes)
            {
                if (!String.IsNullOrEmpty(o.Id))
                {
                    m_objsById.Add(o.Id, o);
                }
            }

            foreach (ArcRoleType o in m_arcRoleTypes)
            {
                if (!String.IsNullOrEmpty(o.Id))
                {
                    m_objsById.Add(o.Id, o);
                }
            }

            foreach (var link in m_embeddedLinkbased)
            {
                if (!String.IsNullOrEmpty(link.Id))
                {
                    m_objsById.Add(link.Id, link);
                }

            }

        }

        /// <summary>
        /// Looks up a fragment id after URL-decoding it. An unknown id gives null, and every id
        /// gives null until ReCalculate has run.
        /// </summary>
        internal object GetFragment(string id)
        {
            string nid = UriHelper.UrlDecode(id);
            if (m_objsById.ContainsKey(nid))
            {
                return m_objsById[nid];
            }
            
            return null;
        }

        /// <summary>
        /// Returns item type for the test Item in an instance document
        /// </summary>
        public CustomizedItemType GetItemType(XmlQualifiedName schTypeName)
        {
            // A type never registered through AddCustomizedItemType throws here; ItemDataType, and
            // through it HasUnitRef and HasPrecision, pass that exception on.
            if (m_customizedItemTypes.ContainsKey(schTypeName.ToString()))
            {
                return m_customizedItemTypes[schTypeName.ToString()];
            }
            else
            {
                throw XbrlException.ItemTypeNotFoundInSchema(schTypeName, this);
            }
        }

        /// <summary>
        /// This function adds the item type of a static item in an instance document
        /// ie imported and used in this customer schema
        /// </summary>
        /// <param name="schTypeName"> Qualified name of the "type" schema attribute for the Item </param>
        /// <param name="eleScheType">Schema type object of the item</param>
        public void AddCustomizedItemType(XmlQualifiedName schTypeName, XmlSchemaType eleScheType)
        {
            // The first registration of a name wins; later calls with the same name do nothing.
            if (!m_customizedItemTypes.ContainsKey(schTypeName.ToString()))
            {
                CustomizedItemType custom = new CustomizedItemType();
                custom.Namespace = schTypeName.Namespace;
                custom.LocalName = schTypeName.Name;


                // Find base type.
                XmlSchemaType baseType = eleScheType;
                // Walks up the derivation chain until it meets a standard XBRL type, so a custom
                // type restricting a standard type stops after one step. BaseXmlSchemaType is
                // filled by compilation, so on an uncompiled type the walk ends with null unless
                // the type itself is standard.
                while (baseType != null && !XbrlTaxonomyManager.IsXbrlStandardType(baseType.QualifiedName))
                {
                    baseType = baseType.BaseXmlSchemaType;
                }
                // If the baseType is found, set the type in customized Item Type
                if (baseType != null)
                {
                    custom.BaseType = XbrlTaxonomyManager.GetXbrlStandardTypeFromName(baseType.QualifiedName);
                    m_customizedItemTypes.Add(schTypeName.ToString(), custom);
                }
            }
        }
        /// <summary>
        /// Reads and writes the same field that the read-only Manager property returns.
        /// </summary>
        public XbrlTaxonomyManager TaxonomyManager
        {
            get { return m_mgr; }
            set { this.m_mgr = value; }
        }

        public XbrlTaxonomyManager Manager
        {
            get { return m_mgr; }
        }
    }
    /// <summary>
    /// Indicates either standard xbrl item type object
    /// only when the baseType element of an element in the user taxonomy uses
    /// a standard xbrl item type directly as the base type.
    /// </summary>
    public class CustomizedItemType
    {
        public StandardXbrlItemType BaseType { get; set; }

        public String Namespace { get; set; }

        public String LocalName { get; set; }

        public Boolean IsStandardType
        {
            get
            {
                // True only when the type itself is the standard type, judged by the instance
                // namespace and a local name equal to BaseType's enum name; a type merely derived
                // from it gives false.
                if (Namespace == "http://www.xbrl.org/2003/instance" && LocalName == BaseType.ToString())
                {
                    return true;
                }
                return false;
            }
        }
    }
    /// <summary>
    /// Wraps one global element declaration together with its schema and container URI. The Is*
    /// flags are plain settable values that are not derived from SchemaElement, while the remaining
    /// properties read SchemaElement or Schema, so those must be set first.
    /// </summary>
    public class XbrlSchemaElement : IUri
    {
        /// <summary>
        /// Get local name (without prefix) of the "name" in the "element"
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        public string LocalName
        {
            get
            {
                // Returns the text after the last colon, so "xbrli:item" gives "item"; null, empty
                // and colon-free names come back unchanged.
                if (string.IsNullOrEmpty(Name)) return Name;
                if (!Name.Contains(":")) return Name;
                return Name.Substring(Name.LastIndexOf(':') + 1);
            }
        }
        /// <summary>
        /// Gets full name of the name of the "element", including prefix of the namespace and concatenate with column ":"
        /// </summary>
        public string FullName
        {
            get
            {
                // Unlike LocalName, this is built from SchemaElement's qualified name, not from
                // Name.
                return XmlHelper.GetFullName(this.SchemaElement.QualifiedName);
            }
        }

        public Uri ContainerUri { get; set; }
        
        public XbrlSchema Schema { get; set; }
        public Boolean IsItem { get; set; }
        public Boolean IsTuple { get; set; }
        public Boolean IsHypercubeitem { get; set; }
        public Boolean IsDimensionItem { get; set; }
        public Boolean IsPrimaryItem
        {
            get
            {
                // Excludes the xbrli:item declaration itself by comparing Name with that
                // declaration's full name.
                return !IsHypercubeitem && !IsDimensionItem && IsItem && Name != XmlHelper.GetFullName("http://www.xbrl.org/2003/instance", "item");
            }
        }

        public Boolean IsAbstract
        {
            get
            {
                return this.SchemaElement.IsAbstract;
            }
        }

        public CustomizedItemType ItemDataType
        {
            get
            {
                // Throws through GetItemType when the element's type was never registered in its
                // schema.
                return this.Schema.GetItemType(this.SchemaElement.SchemaTypeName);
            }
        }


        /// <summary>
        /// Indicates if the item needs a unit reference
        /// </summary>
        public Boolean HasUnitRef
        {
            get
            {
                // Abstract and non-item elements return before ItemDataType is read, so they never
                // reach GetItemType's exception; of the rest, only numeric base types need a unit.
                if (IsAbstract)
                    return false;

                if (!IsItem)
                    return false;

                if (XbrlItemTypeHelper.IsNumericItemType(this.ItemDataType.BaseType))
                {
                    return true;
                }
                return false;
            }
        }

        
        /// <summary>
        /// Whether the item has a precision
        /// </summary>
        public Boolean HasPrecision
        {
            get
            {
                // Same gating as HasUnitRef, but tested with IsSimpleNumericItemType.
                if (IsAbstract)
                    return false;

                if (!IsItem)
                    return false;

                if (XbrlItemTypeHelper.IsSimpleNumericItemType(this.ItemDataType.BaseType))
                {
                    return true;
                }
                return false;
            }
        }


    public XmlSchemaElement SchemaElement { get; set; }
        public Uri ResourceUri
        {
            // The container URI plus the element's id as fragment; that id is the key GetFragment
            // resolves.
            get { return UriHelper.newUriWithFragment(this.ContainerUri, SchemaElement.Id); }
        }

        public ContextPeriodTypeEnum PeriodType
        {
            get
            {
                // UnhandledAttributes holds attributes that System.Xml does not model, such as
                // xbrli:periodType, and is null when there are none.
                if (this.SchemaElement.UnhandledAttributes == null)
                {
                    return ContextPeriodTypeEnum.NotDefined;
                }
                var peri = (from p in this.SchemaElement.UnhandledAttributes
                     where p.LocalName == "periodType" && p.NamespaceURI == "http://www.xbrl.org/2003/instance"
                     select p.Value).FirstOrDefault();
                if(string.IsNullOrEmpty(peri))
                {
                    return ContextPeriodTypeEnum.NotDefined;
                }
                // Exact, case-sensitive comparison; any other value, such as "Duration", gives
                // NotDefined.
                if (peri == "duration")
                {
                    return ContextPeriodTypeEnum.Duration;
                }
                else if (peri == "instant")
                {
                    return ContextPeriodTypeEnum.Instant;
                }                
                return ContextPeriodTypeEnum.NotDefined;            
            }
        }
       
    }

    public class XbrlSchemeElementTreeNode : GeneralTreeNode<XbrlSchemaElement>
    {
    }
    /// <summary>
    /// Indexes declarations by full name and links each one under the node of its substitution
    /// group. As a result, the xbrli:item and xbrli:tuple nodes collect the declarations that
    /// substitute for them, directly or through intermediate groups.
    /// </summary>
    public class XbrlItemDefinitions
    {
        private Dictionary<string, XbrlSchemeElementTreeNode> m_collections = new Dictionary<string, XbrlSchemeElementTreeNode>();
        public XbrlSchemeElementTreeNode Xbri_item
        {
            get
            {
                // Returns null until a declaration named xbrli:item, or one substituting for it,
                // has been added.
                string fname=XmlHelper.GetFullName("http://www.xbrl.org/2003/instance", "item");
                if(m_collections.ContainsKey(fname))
                {
                    return m_collections[fname];
                }
                else
                {
                    return null;
                }
            }
        }

        public XbrlSchemeElementTreeNode Xbri_Tuple
        {
            get
            {
                string fname = XmlHelper.GetFullName("http://www.xbrl.org/2003/instance", "tuple");
                if (m_collections.ContainsKey(fname))
                {
                    return m_collections[fname];

                }
                else
                {
                    return null;
                }
            }
        }
        public void Clear()
        {
            m_collections.Clear();
        }
        /// <summary>
        /// A node that already exists is reused and its values are overwritten; this includes a
        /// placeholder made earlier by AddIfNotExist for a group. Declarations can therefore arrive
        /// in any order: a child added before its group gets a placeholder parent, which is filled
        /// in once the group itself is added.
        /// </summary>
        public void Add(Uri p_containerUri, XbrlSchema p_schema, XmlSchemaElement p_xmlSchemaEle)
        {
            string fname = XmlHelper.GetFullName(p_xmlSchemaEle.QualifiedName.Namespace, p_xmlSchemaEle.QualifiedName.Name);
            XbrlSchemeElementTreeNode node = null;
            if (m_collections.ContainsKey(fname))
            {
                node = m_collections[fname];
            }
            else
            {
                node = new XbrlSchemeElementTreeNode();
                node.Value = new XbrlSchemaElement();
                node.Value.Name = fname;

                m_collections.Add(fname, node);
            }
            node.Value.SchemaElement = p_xmlSchemaEle;
            node.Value.ContainerUri = p_containerUri;
            node.Value.Schema = p_schema;
            
            // Add elements to substitutionGroup


            if (p_xmlSchemaEle.SubstitutionGroup != null && !p_xmlSchemaEle.SubstitutionGroup.IsEmpty)
            {
                // A declaration with no substitution group stays a root and is not attached to any
                // parent.
                XbrlSchemeElementTreeNode parent = AddIfNotExist(XmlHelper.GetFullName(p_xmlSchemaEle.SubstitutionGroup.Namespace, p_xmlSchemaEle.SubstitutionGroup.Name));
                parent.ChildNodes.Add(node);
            }
        }

        public Dictionary<string, XbrlSchemeElementTreeNode> Collection
        {
            get
            {
                return m_collections;
            }
        }
        /// <summary>
        /// Returns the node for p_name, creating a placeholder with only Name set when it is
        /// absent. FullName, IsAbstract and the other properties that read SchemaElement need Add
        /// to fill the placeholder first.
        /// </summary>
        private XbrlSchemeElementTreeNode AddIfNotExist(string p_name)
        {

            XbrlSchemeElementTreeNode node = null;
            if (!m_collections.ContainsKey(p_name))
            {
                node = new XbrlSchemeElementTreeNode();
                node.Value = new XbrlSchemaElement();
                node.Value.Name = p_name;
                m_collections.Add(p_name, node);
            }
            else
            {
                node = m_collections[p_name];
            }
            return node;
        }
 
    }
}
