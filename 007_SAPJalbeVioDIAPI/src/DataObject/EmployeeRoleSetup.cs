/*
 * Describes an employee role as a long TypeID plus Name and Description strings. Each setter calls
 * RegisterChangedField with its property name before storing.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class EmployeeRoleSetup : DIData
   {
	
  	
  	/// <summary>
  	/// TypeID starts at 0 until assigned.
  	/// </summary>
  	private long TypeIDField;	
  	
  	private string NameField;	
  	
  	private string DescriptionField;	
  	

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
	
	
		public string Description
		{
			 get
			 {
			 	return DescriptionField;
			 }
			 set
			 {
			 	RegisterChangedField("Description");
			 	DescriptionField= value;
			 }
		}
	
   }
}
