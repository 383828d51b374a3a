/*
 * Converts an XBRL context period between its XML form and an object holding one of three kinds:
 * forever, instant or duration. FromXml decides the kind by searching for a forever element first,
 * then an instant element, and otherwise treats the period as a duration. ToXml writes the
 * matching children under a new period element, and ToString gives a short text form of the same
 * data.
 */
using System.Linq;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// Represent a context period type 
    /// </summary>
    public  class ContextPeriodType
    {
        /// <summary>
        /// Period type
        /// </summary>
        public ContextPeriodTypeEnum PeriodType { get; set; }
        /// <summary>
        /// Start date, only for duration type
        /// </summary>
        public XbrlDateTime StartDate { get; set; }
        /// <summary>
        /// End date, only for duration type
        /// </summary>
        public XbrlDateTime EndDate { get; set; }
        /// <summary>
        /// Instant, only for instant type
        /// </summary>
        public XbrlDateTime Instant { get; set; }

        /// <summary>
        /// The lookups run in a fixed order, so a period holding both forever and instant elements
        /// is read as forever. A period with neither falls through to duration, where First()
        /// throws if no startDate or endDate element is found.
        /// </summary>
        internal static ContextPeriodType FromXml(XbrlTaxonomyManager mgr, XElement p_xml)
        {
            ContextPeriodType result = new ContextPeriodType();
            XElement target = XmlHelper.SelectElementsByNamespaceAndName(p_xml, XbrlConstants.XBRLI, "forever").FirstOrDefault();
            if (target != null)
            {
                result.PeriodType = ContextPeriodTypeEnum.Forever;
            }
            else
            {
                target = XmlHelper.SelectElementsByNamespaceAndName(p_xml, XbrlConstants.XBRLI, "instant").FirstOrDefault();
                if (target != null)
                {
                    result.PeriodType = ContextPeriodTypeEnum.Instant;
                    result.Instant = DateTimeHelper.DateTimeFromISOString(target.Value);
                }
                else
                {
                    result.PeriodType = ContextPeriodTypeEnum.Duration;
                    target = XmlHelper.SelectElementsByNamespaceAndName(p_xml, XbrlConstants.XBRLI, "startDate").First();
                    result.StartDate = DateTimeHelper.DateTimeFromISOString(target.Value);
                    target = XmlHelper.SelectElementsByNamespaceAndName(p_xml, XbrlConstants.XBRLI, "endDate").First();
                    result.EndDate = DateTimeHelper.DateTimeFromISOString(target.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// The period element is built fresh and returned, so the caller must attach it. Dates go
        /// out through XbrlDateTime.ToString, so their text format is whatever that type produces.
        /// A PeriodType outside the three known values yields an empty period element.
        /// </summary>
        internal XElement ToXml(XElement result)
        {
            XNamespace xbrliNs = XbrlConstants.XBRLI;
            XElement p_period = new XElement(xbrliNs + "period");
            if (PeriodType == ContextPeriodTypeEnum.Forever)
            {
                p_period.Add(new XElement(xbrliNs + "forever"));
            }
            else if(PeriodType == ContextPeriodTypeEnum.Instant)
            {
                p_period.Add(new XElement(xbrliNs + "instant", Instant.ToString()));
            }
            else if (PeriodType == ContextPeriodTypeEnum.Duration)
            {
                p_period.Add(new XElement(xbrliNs + "startDate", StartDate.ToString()),
                     new XElement(xbrliNs + "endDate", EndDate.ToString()));

            }
            return p_period;
        }

        /// <summary>
        /// Any kind other than forever or instant is shown as a duration: the start and end texts
        /// joined by " - ".
        /// </summary>
        public override string ToString()
        {
            if (PeriodType == ContextPeriodTypeEnum.Forever)
                return "forever";
            if (PeriodType == ContextPeriodTypeEnum.Instant)
                return Instant.ToString();
            return StartDate.ToString() + " - " + EndDate.ToString();
        }
    }
}
