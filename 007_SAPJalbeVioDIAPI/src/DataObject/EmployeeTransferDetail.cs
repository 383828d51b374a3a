/*
 * Describes one employee within a transfer: transfer id, employee id, transfer date and time as
 * strings, a status, and a comment. Each setter registers its property name with
 * RegisterChangedField before storing the value.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class EmployeeTransferDetail : DIData
   {
	
  	
	/// <summary>
	/// These codes are separate from EmployeeTransfer.StatusType. Here etps_Sent is 1 and
	/// etps_Accepted is 2, whereas there ets_Sent is 2 and ets_Accepted is 4. Status reads etps_New
	/// (0) until set.
	/// </summary>
	public enum StatusType
	{
		 etps_New = 0,
		 etps_Sent = 1,
		 etps_Accepted = 2,
		 etps_Error = 3
	}
			
  	
  	private long TransferIDField;	
  	
  	private long EmployeeIDField;	
  	
  	/// <summary>
  	/// Date and time are separate strings that are not parsed here.
  	/// </summary>
  	private string TransferedDateField;	
  	
  	private string TransferedTimeField;	
  	
  	private EmployeeTransferDetail.StatusType StatusField;	
  	
  	private string CommentField;	
  	

		public long TransferID
		{
			 get
			 {
			 	return TransferIDField;
			 }
			 set
			 {
			 	RegisterChangedField("TransferID");
			 	TransferIDField= value;
			 }
		}
	
	
		public long EmployeeID
		{
			 get
			 {
			 	return EmployeeIDField;
			 }
			 set
			 {
			 	RegisterChangedField("EmployeeID");
			 	EmployeeIDField= value;
			 }
		}
	
	
		public string TransferedDate
		{
			 get
			 {
			 	return TransferedDateField;
			 }
			 set
			 {
			 	RegisterChangedField("TransferedDate");
			 	TransferedDateField= value;
			 }
		}
	
	
		public string TransferedTime
		{
			 get
			 {
			 	return TransferedTimeField;
			 }
			 set
			 {
			 	RegisterChangedField("TransferedTime");
			 	TransferedTimeField= value;
			 }
		}
	
	
		public EmployeeTransferDetail.StatusType Status
		{
			 get
			 {
			 	return StatusField;
			 }
			 set
			 {
			 	RegisterChangedField("Status");
			 	StatusField= value;
			 }
		}
	
	
		public string Comment
		{
			 get
			 {
			 	return CommentField;
			 }
			 set
			 {
			 	RegisterChangedField("Comment");
			 	CommentField= value;
			 }
		}
	
   }
}
