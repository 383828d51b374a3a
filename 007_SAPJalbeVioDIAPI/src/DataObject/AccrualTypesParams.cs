/*
 * A list of AccrualTypeParams, serialized as XML under root element AccrualTypesParams.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName="AccrualTypesParams")]
    public class AccrualTypesParams : List<AccrualTypeParams>
    {
    }
}
