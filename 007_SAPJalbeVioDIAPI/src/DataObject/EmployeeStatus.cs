/*
 * Describes an employee status as a long StatusId plus Name and Description strings. Each setter
 * calls RegisterChangedField with its property name before storing.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class EmployeeStatus : DIData
   {
	
  	
  	/// <summary>
  	/// StatusId starts at 0 until assigned.
  	/// </summary>
  	private long StatusIdField;	
  	
  	private string NameField;	
  	
  	private string DescriptionField;	
  	

		public long StatusId
		{
			 get
			 {
			 	return StatusIdField;
			 }
			 set
			 {
			 	RegisterChangedField("StatusId");
			 	StatusIdField= value;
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
