/*
 * Carries a TypeID and a Name. Each setter registers its property name before storing the value.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class EmployeeRoleSetupParams : DIData
   {
	
  	
  	private long TypeIDField;	
  	
  	private string NameField;	
  	

		public long TypeID
		{
			 get
			 {
			 	return TypeIDField;
			 }
			 set
			 {
			 	RegisterChangedField("TypeID");
			 	TypeIDField= value;
			 }
		}
	
	
		public string Name
		{
			 get
			 {
			 	return NameField;
			 }
			 set
			 {
			 	RegisterChangedField("Name");
			 	NameField= value;
			 }
		}
	
   }
}
