/*
 * Holds a form-item string identified by FormID, ItemID and ColumnID, together with bold and
 * italics flags, on DIData. Each setter registers its property name through RegisterChangedField
 * before storing the value.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class DynamicSystemString : DIData
   {
	
  	
	/// <summary>
	/// IsBold and IsItalics read tNO (0) until assigned.
	/// </summary>
	public enum IsBoldType
	{
		 tNO = 0,
		 tYES = 1
	}
			
	public enum IsItalicsType
	{
		 tNO = 0,
		 tYES = 1
	}
			
	/// <summary>
	/// UserFields has no setter, so it never calls RegisterChangedField. Its value comes from
	/// LazyGetFields in the base class on each read.
	/// </summary>
	public UserFields UserFields
	{
		 get
		 {
		 	 return LazyGetFields();
		 }
	}

  	
  	private string FormIDField;	
  	
  	private string ItemIDField;	
  	
  	private string ColumnIDField;	
  	
  	/// <summary>
  	/// ItemString is stored as given, including null.
  	/// </summary>
  	private string ItemStringField;	
  	
  	private DynamicSystemString.IsBoldType IsBoldField;	
  	
  	private DynamicSystemString.IsItalicsType IsItalicsField;	
  	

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
	
	
		public string ItemString
		{
			 get
			 {
			 	return ItemStringField;
			 }
			 set
			 {
			 	RegisterChangedField("ItemString");
			 	ItemStringField= value;
			 }
		}
	
	
		public DynamicSystemString.IsBoldType IsBold
		{
			 get
			 {
			 	return IsBoldField;
			 }
			 set
			 {
			 	RegisterChangedField("IsBold");
			 	IsBoldField= value;
			 }
		}
	
	
		public DynamicSystemString.IsItalicsType IsItalics
		{
			 get
			 {
			 	return IsItalicsField;
			 }
			 set
			 {
			 	RegisterChangedField("IsItalics");
			 	IsItalicsField= value;
			 }
		}
	
   }
}
