/*
 * Typed list of ProfitCenterParams; XmlRoot gives its root element the name ProfitCentersParams.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Collections.Generic;
    using System.ComponentModel;
	using System.Xml.Serialization;

    [XmlRoot(ElementName = "ProfitCentersParams")]
    public class ProfitCentersParams : List<ProfitCenterParams>
    {
    }
}
