/*
 * A List of DunningTermParams; XmlRoot names its root DunningTermsParams.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "DunningTermsParams")]
    public class DunningTermsParams : List<DunningTermParams>

    {
    }
}
