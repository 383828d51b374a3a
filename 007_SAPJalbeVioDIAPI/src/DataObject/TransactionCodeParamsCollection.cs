using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// TransactionCodeParams collection
    /// </summary>
    [XmlRoot(ElementName = "TransactionCodeParamsCollection")]
    public class TransactionCodeParamsCollection : List<TransactionCodeParams>
    {
    }
}
