using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// An xbrli:measure, a QName such as iso4217:EUR kept as written.
    /// </summary>
    public class MeasureType
    {
        public string Value { get; set; }

        internal static MeasureType FromXml(XbrlTaxonomyManager mgr, XElement p_xml)
        {
            return new MeasureType() { Value = p_xml.Value.Trim() };
        }
    }
}
