/*
 * Carries one long TransferID. Its setter registers "TransferID" before storing the value.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class EmployeeTransferParams : DIData
   {
	
  	
  	private long TransferIDField;	
  	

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
	
   }
}
