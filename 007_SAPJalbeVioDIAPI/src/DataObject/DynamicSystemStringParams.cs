/*
 * Holds only the three string keys FormID, ItemID and ColumnID. Each setter registers its property
 * name with RegisterChangedField before storing the value.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class DynamicSystemStringParams : DIData
   {
	
  	
  	private string FormIDField;	
  	
  	private string ItemIDField;	
  	
  	private string ColumnIDField;	
  	

		public string FormID
		{
			 get
			 {
			 	return FormIDField;
			 }
			 set
			 {
			 	RegisterChangedField("FormID");
			 	FormIDField= value;
			 }
		}
	
	
		public string ItemID
		{
			 get
			 {
			 	return ItemIDField;
			 }
			 set
			 {
			 	RegisterChangedField("ItemID");
			 	ItemIDField= value;
			 }
		}
	
	
		public string ColumnID
		{
			 get
			 {
			 	return ColumnIDField;
			 }
			 set
			 {
			 	RegisterChangedField("ColumnID");
			 	ColumnIDField= value;
			 }
		}
	
   }
}
