/*
 * Describes an employee position as a long PositionID plus Name and Description strings. Each
 * setter registers its property name with RegisterChangedField before storing the value.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class EmployeePosition : DIData
   {
	
  	
  	/// <summary>
  	/// PositionID defaults to 0 until assigned.
  	/// </summary>
  	private long PositionIDField;	
  	
  	private string NameField;	
  	
  	private string DescriptionField;	
  	

		public long PositionID
		{
			 get
			 {
			 	return PositionIDField;
			 }
			 set
			 {
			 	RegisterChangedField("PositionID");
			 	PositionIDField= value;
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
