/*
 * Reads an XBRL unit element into one of two unit classes. The base FromXml checks the element's
 * name and namespace, then picks the divide form when any divide element is found and the plain
 * measure form otherwise. Each subclass parses its own content and copies the id attribute.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// A base class to represent unit type in xbrl
    /// </summary>
    public abstract class UnitType
    {
        /// <summary>
        /// Unit id
        /// </summary>
        public string Id { get; set; }

        internal static UnitType FromXml(XbrlTaxonomyManager mgr, XElement p_xml)
        {
            // Local name and namespace are compared separately, so a unit element in any other
            // namespace is rejected with the same exception.
            if (p_xml.Name.LocalName != "unit" || p_xml.Name.NamespaceName != "http://www.xbrl.org/2003/instance")
                throw XbrlException.InvalidXmlElement(typeof(UnitType), XmlHelper.GetFullName(p_xml.Name) );
            UnitType result = null;
            // Finding even one divide element is enough to choose DivideUnitType.
            if (XmlHelper.SelectElementsByNamespaceAndName(p_xml, "http://www.xbrl.org/2003/instance", "divide").Count() > 0)
                result = DivideUnitType.FromXml(mgr, p_xml);
            else
                result = MeasureUnitType.FromXml(mgr, p_xml);
            return result;
        }
    }

    /// <summary>
    /// A measure unit type
    /// </summary>
    public class MeasureUnitType : UnitType
    {
        List<MeasureType> m_mesureElements = new List<MeasureType>();

        /// <summary>
        /// Every measure element found is appended in document order; for example, a unit with two
        /// measures gives two entries.
        /// </summary>
        internal static MeasureUnitType FromXml(XbrlTaxonomyManager mgr, XElement p_xml)
        {
            MeasureUnitType result = new MeasureUnitType();
            foreach (var item in XmlHelper.SelectElementsByNamespaceAndName(p_xml, "http://www.xbrl.org/2003/instance", "measure"))
            {
                result.m_mesureElements.Add(MeasureType.FromXml(mgr, item));
            }
            result.Id = XmlHelper.GetXbrlAttribute(p_xml, "id").Value;
            return result;
        }
    }

    /// <summary>
    /// A divided unit type
    /// </summary>
    public class DivideUnitType : UnitType
    {
        public DivideType Divide { get; set; }

        internal static DivideUnitType FromXml(XbrlTaxonomyManager mgr, XElement p_xml)
        {
            DivideUnitType result = new DivideUnitType();
            // First() throws when no divide element exists, so this path depends on the base
            // FromXml having found one.
            XElement xDivide = XmlHelper.SelectElementsByNamespaceAndName(p_xml, "http://www.xbrl.org/2003/instance", "divide").First();
            result.Divide = DivideType.FromXml(mgr, xDivide);
            result.Id = XmlHelper.GetXbrlAttribute(p_xml, "id").Value;
            return result;
        }
    }
}
