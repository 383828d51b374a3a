using System.Collections.Generic;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// A scenario type
    /// A scenario type can contain zero or more child elements.
    /// The schema for the scenario type is open allowing any well - formed contents
    /// </summary>
    public class ContextScenarioType
    {
        private List<XElement> m_scenarioContent;
        public List<XElement> ScenarioContent
        {
            get { return m_scenarioContent; }
        }

        /// <summary>
        /// Keeps the scenario's child elements as they are, with no interpretation; an empty
        /// scenario gives an empty list.
        /// </summary>
        internal static ContextScenarioType FromXml(XbrlTaxonomyManager mgr, XElement ele)
        {
            return new ContextScenarioType() { m_scenarioContent = new List<XElement>(ele.Elements()) };
        }

        /// <summary>
        /// The parameter is not used; the caller must attach the returned element.
        /// </summary>
        internal XElement ToXml(XElement result)
        {
            XNamespace xbrliNs = XbrlConstants.XBRLI;
            XElement p_scenario = new XElement(xbrliNs + "scenario",
                            ScenarioContent
                            );
            return p_scenario;
        }
    }
}
