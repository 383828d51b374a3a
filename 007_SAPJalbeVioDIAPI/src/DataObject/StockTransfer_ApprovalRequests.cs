/*
 * XML-serializable list of StockTransfer_ApprovalRequest entries; when it is serialized on its
 * own, its root element is StockTransfer_ApprovalRequests.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	[System.Xml.Serialization.XmlRoot(ElementName = "StockTransfer_ApprovalRequests")]
	public class StockTransfer_ApprovalRequests : List <StockTransfer_ApprovalRequest> {
	}
}
