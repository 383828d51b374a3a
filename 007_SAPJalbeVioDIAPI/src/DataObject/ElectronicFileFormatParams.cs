/*
 * Carries a numeric FormatID and a Name. Each setter registers its property name with
 * RegisterChangedField before storing the value.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class ElectronicFileFormatParams : DIData
   {
	
  	
  	private long FormatIDField;	
  	
  	private string NameField;	
  	

		public long FormatID
		{
			 get
			 {
			 	return FormatIDField;
			 }
			 set
			 {
			 	RegisterChangedField("FormatID");
			 	FormatIDField= value;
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
