/*
 * Carries only a Code and a Name as strings. Each setter passes its property name to
 * RegisterChangedField before storing the value.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class DunningTermParams : DIData
   {
	
  	
  	private string CodeField;	
  	
  	private string NameField;	
  	

		public string Code
		{
			 get
			 {
			 	return CodeField;
			 }
			 set
			 {
			 	RegisterChangedField("Code");
			 	CodeField= value;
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
