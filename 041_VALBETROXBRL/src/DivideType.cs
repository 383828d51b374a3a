/*
 * Reads an xbrli:divide into its numerator and denominator measure lists.
 */
using System.Linq;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// An xbrli:divide: the measures of the numerator over those of the denominator.
    /// </summary>
    public class DivideType
    {
        public MeasureTypeCollection Numerator { get; set; }

        public MeasureTypeCollection Denominator { get; set; }

        internal static DivideType FromXml(XbrlTaxonomyManager mgr, XElement p_xml)
        {
            // Both unitNumerator and unitDenominator must be present, or First() throws
            // InvalidOperationException. Unlike ContextType, this reader does not check the
            // element's own name.
            return new DivideType()
            {
                Numerator = MeasureTypeCollection.FromXml(mgr, XmlHelper.SelectElementsByNamespaceAndName(p_xml, XbrlConstants.XBRLI, "unitNumerator").First()),
                Denominator = MeasureTypeCollection.FromXml(mgr, XmlHelper.SelectElementsByNamespaceAndName(p_xml, XbrlConstants.XBRLI, "unitDenominator").First())
            };
        }
    }
}
