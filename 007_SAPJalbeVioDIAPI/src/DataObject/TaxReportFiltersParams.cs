using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// TaxReportFilterParams list
    /// </summary>
    [XmlRoot(ElementName = "TaxReportFiltersParams")]
    public class TaxReportFiltersParams : List<TaxReportFilterParams>
    {
    }
}
