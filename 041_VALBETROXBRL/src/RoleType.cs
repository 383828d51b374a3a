/*
 * Represents an XBRL role type definition. FromXml validates a linkbase roleType element and
 * copies its first definition, every usedOn value, and its roleURI and id attributes. StandardRole
 * supplies a built-in instance for the standard link role.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    public class RoleType
    {
        public string Definition
        {
            get;
            set;
        }

        public string RoleURI
        {
            get;
            set;
        }

        public string Id
        {
            get;
            set;
        }

        public List<String> UsedOnList = new List<string>();


        public static RoleType FromXml(XbrlTaxonomyManager mgr, XElement p_xml)
        {
            if (p_xml == null || p_xml.Name.LocalName != "roleType" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/linkbase")
            {
                throw new XbrlException("Not RoleType xml element");
            }

            RoleType obj = new RoleType();

            // Only the first definition child is kept, and Definition stays null without one.
            XElement defElement = XmlHelper.SelectElementsByNamespaceAndName(p_xml, "http://www.xbrl.org/2003/linkbase", "definition").FirstOrDefault();
            if (defElement != null)
            {
                obj.Definition = defElement.Value;
            }

            foreach (XElement useOn in XmlHelper.SelectElementsByNamespaceAndName(p_xml, "http://www.xbrl.org/2003/linkbase", "usedOn"))
            {
                obj.UsedOnList.Add(useOn.Value);
            }

            obj.RoleURI = XmlHelper.GetXbrlAttribute(p_xml, null, "roleURI").Value;
            obj.Id = XmlHelper.GetXbrlAttribute(p_xml, null, "id").Value;

            return obj;
        }


        static RoleType sm_standardRole;
        /// <summary>
        /// Created on first read and then shared by every caller, including
        /// RoleRefType.GetRoleType, so changes to its properties or UsedOnList are seen everywhere.
        /// Its Id stays null. Its usedOn entries use a namespace-colon-localname form for the
        /// calculation, presentation and definition links.
        /// </summary>
        public static RoleType StandardRole
        {
            get
            {
                if (sm_standardRole == null)
                {
                    sm_standardRole = new RoleType();
                    sm_standardRole.RoleURI = "http://www.xbrl.org/2003/role/link";
                    sm_standardRole.Definition = "XBRL Standard Role";
                    sm_standardRole.UsedOnList = new List<string>();
                    sm_standardRole.UsedOnList.Add("http://www.xbrl.org/2003/linkbase:calculationLink");
                    sm_standardRole.UsedOnList.Add("http://www.xbrl.org/2003/linkbase:presentationLink");
                    sm_standardRole.UsedOnList.Add("http://www.xbrl.org/2003/linkbase:definitionLink");
                }
                return RoleType.sm_standardRole;
            }
        }

    }
}
