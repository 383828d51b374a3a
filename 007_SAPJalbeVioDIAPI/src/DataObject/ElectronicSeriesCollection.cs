/*
 * A List of ElectronicSeries; XmlRoot names its root ElectronicSeriesCollection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    [XmlRoot(ElementName = "ElectronicSeriesCollection")]
    public class ElectronicSeriesCollection : List<ElectronicSeries>

    {
    }
}
