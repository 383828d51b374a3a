/*
 * Builds a list of measures by passing each xbrli measure element found under the given element,
 * in document order, to MeasureType.FromXml with the same manager.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// List of MeasureType
    /// </summary>
    public class MeasureTypeCollection : List<MeasureType>
    {
        internal static MeasureTypeCollection FromXml(XbrlTaxonomyManager mgr, XElement xmlElement)
        {
            MeasureTypeCollection collection = new MeasureTypeCollection();
            foreach (var item in XmlHelper.SelectElementsByNamespaceAndName(xmlElement, XbrlConstants.XBRLI, "measure"))
            {
                collection.Add(MeasureType.FromXml(mgr, item));
            }
            return collection;
        }

    }
}
