/*
 * Holds a single IDType string. Its setter registers "IDType" before storing.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class EmployeeIDTypeParams : DIData
   {
	
  	
  	private string IDTypeField;	
  	

		public string IDType
		{
			 get
			 {
			 	return IDTypeField;
			 }
			 set
			 {
			 	RegisterChangedField("IDType");
			 	IDTypeField= value;
			 }
		}
	
   }
}
