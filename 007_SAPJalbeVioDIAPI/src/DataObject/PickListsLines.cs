/*
 * Typed list of PickListsLine rows; XmlRoot names the element PickListsLines when this list is the
 * serialized root.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Collections.Generic;
    using System.ComponentModel;
	using System.Xml.Serialization;

    [XmlRoot(ElementName = "PickListsLines")]
    public class PickListsLines : List<PickListsLine>
    {
    }
}
