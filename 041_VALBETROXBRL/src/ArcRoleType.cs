/*
 * Turns a linkbase arcroleType XML element into an ArcRoleType object. FromXml checks the
 * element's name and namespace, copies the optional definition text and every usedOn value, reads
 * the arcroleURI and id attributes, and maps the cyclesAllowed attribute to an
 * enumCycleAllowedType value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    public class ArcRoleType
    {
        public string Definition
        {
            get;
            set;
        }
        public string ArcRoleURI
        {
            get;
            set;
        }

        public string Id
        {
            get;
            set;
        }

        public enumCycleAllowedType CycledAllowed
        {
            get;
            set;
        }

        /// <summary>
        /// FromXml fills this in document order, one entry per usedOn child, and leaves it empty
        /// when the element has none.
        /// </summary>
        public List<String> UsedOnList = new List<string>();


        public static ArcRoleType FromXml(XbrlTaxonomyManager mgr, XElement p_xml)
        {
            if (p_xml == null || p_xml.Name.LocalName != "arcroleType" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/linkbase")
            {
                throw new XbrlException("Not ArcRoleType xml element");
            }

            ArcRoleType obj = new ArcRoleType();

            // Only the first definition child is used, and Definition stays null when there is
            // none.
            XElement defElement = XmlHelper.SelectElementsByNamespaceAndName(p_xml, "http://www.xbrl.org/2003/linkbase", "definition").FirstOrDefault();
            if (defElement != null)
            {
                obj.Definition = defElement.Value;
            }

            foreach (XElement useOn in XmlHelper.SelectElementsByNamespaceAndName(p_xml, "http://www.xbrl.org/2003/linkbase", "usedOn"))
            {
                obj.UsedOnList.Add(useOn.Value);
            }

            obj.ArcRoleURI = XmlHelper.GetXbrlAttribute(p_xml, null, "arcroleURI").Value;
            obj.Id = XmlHelper.GetXbrlAttribute(p_xml, null, "id").Value;

            String cyclesAllowed = XmlHelper.GetXbrlAttribute(p_xml, "cyclesAllowed").Value;
            // Matching is exact and case-sensitive, so "Any" or an empty value falls through to
            // the exception below.
            if (cyclesAllowed == "any")
            {
                obj.CycledAllowed = enumCycleAllowedType.Any;
            }
            else if (cyclesAllowed == "none")
            {
                obj.CycledAllowed = enumCycleAllowedType.None;
            }
            else if (cyclesAllowed == "undirected")
            {
                obj.CycledAllowed = enumCycleAllowedType.Undirected;
            }
            else
            {
                throw new XbrlException("Invalid cycle allowed attribute value " + cyclesAllowed);
            }
 

            return obj;
        }
    }
}
