/*
 * A list of PeriodCategoryParams that XmlSerializer writes under a PeriodCategoryParamsCollection
 * root element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{ 
    [XmlRoot(ElementName = "PeriodCategoryParamsCollection")]
    public class PeriodCategoryParamsCollection : List<PeriodCategoryParams>
    {
    }
}
