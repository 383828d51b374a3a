/*
 * Reads an xbrli:context element into a ContextType, handing the entity, period and scenario
 * children to their own FromXml readers with the same taxonomy manager.
 */
using System.Linq;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// An xbrli:context: its id, entity, period and optional scenario.
    /// </summary>
    public class ContextType
    {
        public string Id { get; set; }

        public ContextEntityType Entity { get; set; }

        public ContextPeriodType Period { get; set; }

        /// <summary>
        /// Null when the context has no scenario.
        /// </summary>
        public ContextScenarioType Scenario { get; set; }

        internal static ContextType FromXml(XbrlTaxonomyManager mgr, XElement p_xml)
        {
            // Only a context element in the XBRL instance namespace is accepted; anything else
            // throws InvalidXmlElement with the element's full name.
            if (p_xml.Name.LocalName != "context" || p_xml.Name.NamespaceName != XbrlConstants.XBRLI)
                throw XbrlException.InvalidXmlElement(typeof(ContextType), XmlHelper.GetFullName(p_xml.Name));
            ContextType result = new ContextType();
            result.Id = XmlHelper.GetXbrlAttribute(p_xml, "id").Value;
            // First() throws InvalidOperationException when the entity or period child is missing,
            // so both are required.
            result.Entity = ContextEntityType.FromXml(mgr, XmlHelper.SelectElementsByNamespaceAndName(p_xml, XbrlConstants.XBRLI, "entity").First());
            result.Period = ContextPeriodType.FromXml(mgr, XmlHelper.SelectElementsByNamespaceAndName(p_xml, XbrlConstants.XBRLI, "period").First());
            // The scenario is optional, and only the first one found is read.
            XElement scenario = XmlHelper.SelectElementsByNamespaceAndName(p_xml, XbrlConstants.XBRLI, "scenario").FirstOrDefault();
            if (scenario != null)
                result.Scenario = ContextScenarioType.FromXml(mgr, scenario);
            return result;
        }
    }
}
