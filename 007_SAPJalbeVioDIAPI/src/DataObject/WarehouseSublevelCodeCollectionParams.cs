/*
 * A list of WarehouseSublevelCodeParams entries that XmlSerializer writes under a root named
 * WarehouseSublevelCodeCollectionParams; it adds nothing to List<T>.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "WarehouseSublevelCodeCollectionParams")]
    public class WarehouseSublevelCodeCollectionParams : System.Collections.Generic.List<WarehouseSublevelCodeParams>
    {
        public WarehouseSublevelCodeCollectionParams()
        {
        }
    }
}
