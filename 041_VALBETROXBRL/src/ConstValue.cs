/*
 * Holds the fixed strings used to read and write XBRL instance and linkbase XML: namespace URIs
 * with their usual prefixes, bare element and attribute names, and a few attribute values and role
 * URIs. Most namespaces appear twice, as a const string and as a static readonly XNamespace made
 * from that string through LINQ to XML's implicit conversion. Callers can then build qualified
 * names as namespace + localName. The class has no state beyond these values and needs no set-up.
 */
namespace VALBETRO.XBRL
{
    using System.Xml.Linq;
    using VALBETRO.Log;

    public static class ConstValue
    {
        // Namespaces
        public const string NM_XBRL_Instance_Name = "http://www.xbrl.org/2003/instance";
        /// <summary>
        /// The XNamespace is built from the const string during static initialisation, so both
        /// always carry the same URI; changing the string changes both.
        /// </summary>
        public static readonly XNamespace NM_XBRL_Instance = NM_XBRL_Instance_Name;
        public const string NM_XBRL_Instance_Prefix = "xbrli";

        public const string NM_XBRL_Linkbase_Name = "http://www.xbrl.org/2003/linkbase";
        public static readonly XNamespace NM_XBRL_Linkbase = NM_XBRL_Linkbase_Name;
        /// <summary>
        /// Second name for the linkbase URI string; as a const equal to NM_XBRL_Linkbase_Name it
        /// cannot drift from it.
        /// </summary>
        public const string NM_NS_Linkbase = NM_XBRL_Linkbase_Name;
        public const string NM_XBRL_Linkbase_Prefix = "link";

        public const string NM_W3_XLink_Name = "http://www.w3.org/1999/xlink";
        public static readonly XNamespace NM_W3_XLink = NM_W3_XLink_Name;
        public const string NM_W3_XLink_Prefix = "xlink";

        public const string NM_XBRL_XLink_Name = "http://www.xbrl.org/2003/XLink";
        public static readonly XNamespace NM_XBRL_XLink = NM_XBRL_XLink_Name;
        public const string NM_XBRL_XLink_Prefix = "xl";

        /// <summary>
        /// The currency namespace and the xsi namespace below have only string forms; build an
        /// XNamespace from the string where one is needed.
        /// </summary>
        public const string NM_ISO4217_Name = "http://www.xbrl.org/2003/iso4217";
        public const string NM_ISO4217_Prefix = "iso4217";

        /// <summary>
        /// This is the schema-instance namespace, distinct from the XMLSchema namespace that
        /// follows; prefix constants are only conventional names and bind nothing by themselves.
        /// </summary>
        public const string NM_XML_Schema_Name = "http://www.w3.org/2001/XMLSchema-instance";
        public const string NM_XML_Schema_Prefix = "xsi";

        public const string NM_XSD_Schema_Name = "http://www.w3.org/2001/XMLSchema";
        public static readonly XNamespace NM_XSD_Schema = NM_XSD_Schema_Name;
        public const string NM_XSD_Schema_Prefix = "xs";

        /// <summary>
        /// The xml namespace URI is fixed by the XML Namespaces standard, so attributes such as
        /// xml:lang resolve against it.
        /// </summary>
        public const string NM_XML_Name = "http://www.w3.org/XML/1998/namespace";
        public static readonly XNamespace NM_XML = NM_XML_Name;
        public const string NM_XML_Prefix = "xml";

        public const string NM_XBRL_DT_Name = "http://xbrl.org/2005/xbrldt";
        public static readonly XNamespace NM_XBRL_DT = NM_XBRL_DT_Name;
        public const string NM_XBRL_DT_Prefix = "xbrldt";

        public const string NM_XBRL_DI_Name = "http://xbrl.org/2006/xbrldi";
        public static readonly XNamespace NM_XBRL_DI = NM_XBRL_DI_Name;
        public const string NM_XBRL_DI_Prefix = "xbrldi";

        public const string NM_XBRLS_Name = "http://xbrl.org/2005/xbrls";
        public const string NM_XBRLS_Prefix = "xbrls";

        public const string NM_XBRL_DTE_Name = "http://xbrl.org/2005/xbrldt/errors";
        public static readonly XNamespace NM_XBRL_DTE = NM_XBRL_DTE_Name;
        public const string NM_XBRL_DTE_Prefix = "xbrldte";

        public const string NM_XBRL_DIE_Name = "http://xbrl.org/2006/xbrldi/errors";
        public static readonly XNamespace NM_XBRL_DIE = NM_XBRL_DIE_Name;
        public const string NM_XBRL_DIE_Prefix = "xbrldie";

        public const string NM_EFM_XBRL_Name = "http://www.erpvendor.example/erpsuite/efmxbrl";
        public const string NM_EFM_XBRL_Prefix = "efm-xbrl";

        // Elements' name
        public const string ELE_SchemaRef = "schemaRef";
        /// <summary>
        /// Element names here are bare local names; combine them with the matching namespace, e.g.
        /// NM_XBRL_Linkbase + ELE_LinkbaseRef, to get the qualified name.
        /// </summary>
        public const string ELE_LinkbaseRef = "linkbaseRef";
        public const string ELE_RoleRef = "roleRef";
        public const string ELE_ArcRoleRef = "arcroleRef";
        public const string ELE_Xbrl = "xbrl";
        public const string ELE_Linkbase = "linkbase";
        public const string ELE_Documentation = "documentation";
        public const string ELE_RoleType = "roleType";
        public const string ELE_ArcRoleType = "arcroleType";
        public const string ELE_FootnoteLink = "footnoteLink";
        public const string ELE_Unit = "unit";
        public const string ELE_Context = "context";
        public const string ELE_Period = "period";
        public const string ELE_Forever = "forever";
        public const string ELE_Instant = "instant";
        public const string ELE_StartDate = "startDate";
        public const string ELE_EndDate = "endDate";
        public const string ELE_Scenario = "scenario";
        public const string ELE_Entity = "entity";

        // Attributes' name
        public const string ATTR_Id = "id";
        /// <summary>
        /// Attribute names are local too; under XLink, attributes such as type, href, role,
        /// arcrole, title, show and actuate belong to the xlink namespace, so qualify them with
        /// NM_W3_XLink.
        /// </summary>
        public const string ATTR_Base = "base";
        public const string ATTR_Type = "type";
        public const string ATTR_Href = "href";
        public const string ATTR_ArcRole = "arcrole";
        public const string ATTR_Role = "role";
        public const string ATTR_Title = "title";
        public const string ATTR_Show = "show";
        public const string ATTR_Actuate = "actuate";
        public const string ATTR_RoleURI = "roleURI";
        public const string ATTR_ArcRoleURI = "arcRoleURI";

        // Some strings
        public const string ATTR_VALUE_Simple = "simple";
        /// <summary>
        /// Values of the xlink type attribute: simple for single links such as schemaRef, extended
        /// for link containers.
        /// </summary>
        public const string ATTR_VALUE_Extended = "extended";

        public const string CTX_VAR_Package_Root = "Package.Root";

        public const string ARC_ROLE_Parent_Child = "http://www.xbrl.org/2003/arcrole/parent-child";

        /// <summary>
        /// The definition text that follows is a human-readable label paired with this standard
        /// link role URI.
        /// </summary>
        public const string XBRL_StandardRole_URI = "http://www.xbrl.org/2003/role/link";

        public const string XBRL_StandardRole_Definition = "XBRL Standard Role";
    }
}
