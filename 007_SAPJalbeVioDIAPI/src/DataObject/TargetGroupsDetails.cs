/*
 * List of TargetGroupsDetail items, serialized under a TargetGroupsDetails root element; it may be
 * empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	[System.Xml.Serialization.XmlRoot(ElementName = "TargetGroupsDetails")]
	public class TargetGroupsDetails : List <TargetGroupsDetail> {
	}
}
