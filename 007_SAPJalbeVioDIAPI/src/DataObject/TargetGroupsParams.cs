/*
 * List of TargetGroupParams; when it is serialized alone, its XML root element is
 * TargetGroupsParams.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	[System.Xml.Serialization.XmlRoot(ElementName = "TargetGroupsParams")]
	public class TargetGroupsParams : List <TargetGroupParams> {
	}
}
