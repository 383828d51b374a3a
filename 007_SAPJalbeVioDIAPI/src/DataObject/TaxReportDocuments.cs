using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Document list
    /// </summary>
    [XmlRoot(ElementName = "TaxReportDocuments")]
    public class TaxReportDocuments : List<TaxReportDocument>
    {
    }
}
