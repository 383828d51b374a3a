/*
 * Describes an electronic numbering series: ids, name, initial, next and last numbers, prefix,
 * approval year and number, and remarks. Each setter passes its property's name to
 * RegisterChangedField before storing the value.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class ElectronicSeries : DIData
   {
	
  	
  	/// <summary>
  	/// This field backs the property ElectronicSeriesEnumType, and the string registered is the
  	/// property name "ElectronicSeriesEnumType", not the field's name.
  	/// </summary>
  	private long ElectronicSeriesField;	
  	
  	private long SeriesField;	
  	
  	private string NameField;	
  	
  	/// <summary>
  	/// InitialNumber, NextNumber and LastNumber are strings, so no numeric ordering among them is
  	/// enforced here.
  	/// </summary>
  	private string InitialNumberField;	
  	
  	private string NextNumberField;	
  	
  	private string LastNumberField;	
  	
  	private string PrefixField;	
  	
  	/// <summary>
  	/// ApprovalYear and ApprovalNumber are longs with no range check, and both default to 0.
  	/// </summary>
  	private long ApprovalYearField;	
  	
  	private long ApprovalNumberField;	
  	
  	private string RemarksField;	
  	

		public long ElectronicSeriesEnumType
		{
			 get
			 {
			 	return ElectronicSeriesField;
			 }
			 set
			 {
			 	RegisterChangedField("ElectronicSeriesEnumType");
			 	ElectronicSeriesField= value;
			 }
		}
	
	
		public long Series
		{
			 get
			 {
			 	return SeriesField;
			 }
			 set
			 {
			 	RegisterChangedField("Series");
			 	SeriesField= value;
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
	
	
		public string InitialNumber
		{
			 get
			 {
			 	return InitialNumberField;
			 }
			 set
			 {
			 	RegisterChangedField("InitialNumber");
			 	InitialNumberField= value;
			 }
		}
	
	
		public string NextNumber
		{
			 get
			 {
			 	return NextNumberField;
			 }
			 set
			 {
			 	RegisterChangedField("NextNumber");
			 	NextNumberField= value;
			 }
		}
	
	
		public string LastNumber
		{
			 get
			 {
			 	return LastNumberField;
			 }
			 set
			 {
			 	RegisterChangedField("LastNumber");
			 	LastNumberField= value;
			 }
		}
	
	
		public string Prefix
		{
			 get
			 {
			 	return PrefixField;
			 }
			 set
			 {
			 	RegisterChangedField("Prefix");
			 	PrefixField= value;
			 }
		}
	
	
		public long ApprovalYear
		{
			 get
			 {
			 	return ApprovalYearField;
			 }
			 set
			 {
			 	RegisterChangedField("ApprovalYear");
			 	ApprovalYearField= value;
			 }
		}
	
	
		public long ApprovalNumber
		{
			 get
			 {
			 	return ApprovalNumberField;
			 }
			 set
			 {
			 	RegisterChangedField("ApprovalNumber");
			 	ApprovalNumberField= value;
			 }
		}
	
	
		public string Remarks
		{
			 get
			 {
			 	return RemarksField;
			 }
			 set
			 {
			 	RegisterChangedField("Remarks");
			 	RemarksField= value;
			 }
		}
	
   }
}
