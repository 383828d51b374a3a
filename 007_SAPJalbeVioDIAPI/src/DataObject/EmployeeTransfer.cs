/*
 * Describes one employee transfer: its id, start and end dates and times, a status, a comment, and
 * a nested EmployeeTransferDetails list. Each setter passes its property name to
 * RegisterChangedField and then stores the value. Getters return the backing field.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class EmployeeTransfer : DIData
   {
	
  	
	/// <summary>
	/// Status reads ets_New (0) until assigned. The codes run 0 to 5 in the order listed, ending
	/// with ets_Error at 5.
	/// </summary>
	public enum StatusType
	{
		 ets_New = 0,
		 ets_Processing = 1,
		 ets_Sent = 2,
		 ets_Received = 3,
		 ets_Accepted = 4,
		 ets_Error = 5
	}
			
  	
  	private long TransferIDField;	
  	
  	/// <summary>
  	/// Dates and times are kept as separate strings and are not parsed. Nothing here checks that
  	/// the end comes after the start.
  	/// </summary>
  	private string TransStartDateField;	
  	
  	private string TransStartTimeField;	
  	
  	private string TransEndDateField;	
  	
  	private string TransEndTimeField;	
  	
  	private EmployeeTransfer.StatusType StatusField;	
  	
  	private string CommentField;	
  	
  	/// <summary>
  	/// Stays null until a list is assigned. Adding details to an existing list never reaches this
  	/// class's setter, so only replacing the whole list registers "EmployeeTransferDetails".
  	/// </summary>
  	private EmployeeTransferDetails EmployeeTransferDetailsField;	
  	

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
	
	
		public string TransStartDate
		{
			 get
			 {
			 	return TransStartDateField;
			 }
			 set
			 {
			 	RegisterChangedField("TransStartDate");
			 	TransStartDateField= value;
			 }
		}
	
	
		public string TransStartTime
		{
			 get
			 {
			 	return TransStartTimeField;
			 }
			 set
			 {
			 	RegisterChangedField("TransStartTime");
			 	TransStartTimeField= value;
			 }
		}
	
	
		public string TransEndDate
		{
			 get
			 {
			 	return TransEndDateField;
			 }
			 set
			 {
			 	RegisterChangedField("TransEndDate");
			 	TransEndDateField= value;
			 }
		}
	
	
		public string TransEndTime
		{
			 get
			 {
			 	return TransEndTimeField;
			 }
			 set
			 {
			 	RegisterChangedField("TransEndTime");
			 	TransEndTimeField= value;
			 }
		}
	
	
		public EmployeeTransfer.StatusType Status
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
	
	
		public EmployeeTransferDetails EmployeeTransferDetails
		{
			 get
			 {
			 	return EmployeeTransferDetailsField;
			 }
			 set
			 {
			 	RegisterChangedField("EmployeeTransferDetails");
			 	EmployeeTransferDetailsField= value;
			 }
		}
	
   }
}
