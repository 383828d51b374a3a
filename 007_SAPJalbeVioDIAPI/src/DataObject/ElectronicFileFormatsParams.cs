/*
 * A List of ElectronicFileFormatParams; XmlRoot names its root ElectronicFileFormatsParams.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "ElectronicFileFormatsParams")]
    public class ElectronicFileFormatsParams : List<ElectronicFileFormatParams>

    {
    }
}
