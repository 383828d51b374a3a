using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// A type of context entity
    /// </summary>
    public class ContextEntityType
    {
        private SegmentType m_segment;

        /// <summary>
        /// Entity Identifier
        /// </summary>
        public string Identifier { get; set; }
        /// <summary>
        /// Entity Identifer scheme
        /// </summary>
        public string IdentifierScheme { get; set; }
        /// <summary>
        /// Segment for an entity
        /// </summary>
        public SegmentType Segment { get { return m_segment; } }
        /// <summary>
        /// Construct a context entity from xml
        /// </summary>
        /// <param name="mgr"></param>
        /// <param name="p_xml"></param>
        /// <returns></returns>
        public static ContextEntityType FromXml(XbrlTaxonomyManager mgr, XElement p_xml)
        {
            ContextEntityType result = new ContextEntityType();
            // If there is no identifier element, xTarget is null and the next line throws.
            XElement xTarget = XmlHelper.SelectElementsByNamespaceAndName(p_xml, XbrlConstants.XBRLI, "identifier").FirstOrDefault();
            result.Identifier = xTarget.Value;
            result.IdentifierScheme = XmlHelper.GetXbrlAttribute(xTarget, "scheme").Value;
            // Select is lazy, so ToArray is what runs the assignment; with several segment
            // elements the last one wins, and with none Segment stays null.
            XmlHelper.SelectElementsByNamespaceAndName(p_xml, XbrlConstants.XBRLI, "segment")
                .Select(x => result.m_segment = new SegmentType()
                {
                    Content = new List<XElement>(x.Elements())
                }).ToArray();
            return result;
        }

        /// <summary>
        /// The parameter is not used; the returned entity element must be attached by the caller.
        /// </summary>
        internal XElement ToXml(XElement p_parent)
        {
            XNamespace xbrliNs = XbrlConstants.XBRLI;
            XElement p_entity = new XElement(xbrliNs + "entity",
                     new XElement(xbrliNs + "identifier",
                     new XAttribute("scheme", IdentifierScheme), Identifier
                     ));
            // The segment's children are added under entity inside a surrounding
            // segment element.
            if (m_segment != null)
                p_entity.Add(new XElement(xbrliNs + "segment", m_segment.Content));
            return p_entity;
        }
    }
}
