/*
 * A List of DunningTermLine; XmlRoot names its root element DunningTermLines.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "DunningTermLines")]
    public class DunningTermLines : List<DunningTermLine>

    {
    }
}
