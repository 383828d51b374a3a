using System.Collections.Generic;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// The collection is used for serializing the SerialNumber object.
	/// </summary>
	[XmlRoot(ElementName = "SerialNumbers")]
	public class SerialNumbers : List<SerialNumber>
	{
	}
}
