using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Deduction Tax SubGroups Params Object.
    /// </summary>
    [XmlRoot(ElementName = "DeductionTaxSubGroupsParams")]
    public class DeductionTaxSubGroupsParams : List<DeductionTaxSubGroupParams>
    {
    }
}
