/*
 * Holds one down-payment-to-draw line as a flat set of typed properties on top of DIData. Each
 * setter first passes its property's name as a string to RegisterChangedField and then stores the
 * value. The base class therefore gets one name per assignment, in the order the caller makes
 * them. Getters only return the backing field. Three nested enums fix the integer codes for the
 * yes/no and line-kind fields.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class DownPaymentToDrawDetails : DIData
   {
	
  	
	/// <summary>
	/// Codes are fixed at 0 and 1. An enum field starts at 0, so IsGrossLine reads tNO until a
	/// caller assigns it.
	/// </summary>
	public enum IsGrossLineType
	{
		 tNO = 0,
		 tYES = 1
	}
			
	/// <summary>
	/// LineTypeField starts as ltDocument (0) until set; ltRounding is 1 and ltVat is 2.
	/// </summary>
	public enum LineTypeType
	{
		 ltDocument = 0,
		 ltRounding = 1,
		 ltVat = 2
	}
			
	/// <summary>
	/// As with IsGrossLineType, TaxAdjust reads tNO (0) until it is assigned.
	/// </summary>
	public enum TaxAdjustType
	{
		 tNO = 0,
		 tYES = 1
	}
			
  	
  	private long DocInternalIDField;	
  	
  	private long RowNumField;	
  	
  	private long SeqNumField;	
  	
  	private long DocEntryField;	
  	
  	private string VatGroupCodeField;	
  	
  	private double VatPercentField;	
  	
  	/// <summary>
  	/// Amounts come in parallel plain, FC and SC values, each a separate double with nothing
  	/// linking them here. Setting AmountToDraw to 100 leaves AmountToDrawFC and AmountToDrawSC at
  	/// whatever they held, 0 by default.
  	/// </summary>
  	private double AmountToDrawField;	
  	
  	private double AmountToDrawFCField;	
  	
  	private double AmountToDrawSCField;	
  	
  	private double TaxField;	
  	
  	private double TaxFCField;	
  	
  	private double TaxSCField;	
  	
  	private DownPaymentToDrawDetails.IsGrossLineType IsGrossLineField;	
  	
  	/// <summary>
  	/// The gross amounts follow the same three-way split and are stored independently of the net
  	/// amounts and of Tax, TaxFC and TaxSC.
  	/// </summary>
  	private double GrossAmountToDrawField;	
  	
  	private double GrossAmountToDrawFCField;	
  	
  	private double GrossAmountToDrawSCField;	
  	
  	private DownPaymentToDrawDetails.LineTypeType LineTypeField;	
  	
  	private DownPaymentToDrawDetails.TaxAdjustType TaxAdjustField;	
  	

		public long DocInternalID
		{
			 get
			 {
			 	return DocInternalIDField;
			 }
			 // The name is registered before the assignment and without comparing old and new
			 // values. Setting the same value twice still calls RegisterChangedField with
			 // "DocInternalID" both times.
			 set
			 {
			 	RegisterChangedField("DocInternalID");
			 	DocInternalIDField= value;
			 }
		}
	
	
		public long RowNum
		{
			 get
			 {
			 	return RowNumField;
			 }
			 set
			 {
			 	RegisterChangedField("RowNum");
			 	RowNumField= value;
			 }
		}
	
	
		public long SeqNum
		{
			 get
			 {
			 	return SeqNumField;
			 }
			 set
			 {
			 	RegisterChangedField("SeqNum");
			 	SeqNumField= value;
			 }
		}
	
	
		public long DocEntry
		{
			 get
			 {
			 	return DocEntryField;
			 }
			 set
			 {
			 	RegisterChangedField("DocEntry");
			 	DocEntryField= value;
			 }
		}
	
	
		public string VatGroupCode
		{
			 get
			 {
			 	return VatGroupCodeField;
			 }
			 // A null or empty string is stored as given, because the setter does no checking.
			 set
			 {
			 	RegisterChangedField("VatGroupCode");
			 	VatGroupCodeField= value;
			 }
		}
	
	
		public double VatPercent
		{
			 get
			 {
			 	return VatPercentField;
			 }
			 set
			 {
			 	RegisterChangedField("VatPercent");
			 	VatPercentField= value;
			 }
		}
	
	
		public double AmountToDraw
		{
			 get
			 {
			 	return AmountToDrawField;
			 }
			 set
			 {
			 	RegisterChangedField("AmountToDraw");
			 	AmountToDrawField= value;
			 }
		}
	
	
		public double AmountToDrawFC
		{
			 get
			 {
			 	return AmountToDrawFCField;
			 }
			 set
			 {
			 	RegisterChangedField("AmountToDrawFC");
			 	AmountToDrawFCField= value;
			 }
		}
	
	
		public double AmountToDrawSC
		{
			 get
			 {
			 	return AmountToDrawSCField;
			 }
			 set
			 {
			 	RegisterChangedField("AmountToDrawSC");
			 	AmountToDrawSCField= value;
			 }
		}
	
	
		public double Tax
		{
			 get
			 {
			 	return TaxField;
			 }
			 set
			 {
			 	RegisterChangedField("Tax");
			 	TaxField= value;
			 }
		}
	
	
		public double TaxFC
		{
			 get
			 {
			 	return TaxFCField;
			 }
			 set
			 {
			 	RegisterChangedField("TaxFC");
			 	TaxFCField= value;
			 }
		}
	
	
		public double TaxSC
		{
			 get
			 {
			 	return TaxSCField;
			 }
			 set
			 {
			 	RegisterChangedField("TaxSC");
			 	TaxSCField= value;
			 }
		}
	
	
		public DownPaymentToDrawDetails.IsGrossLineType IsGrossLine
		{
			 get
			 {
			 	return IsGrossLineField;
			 }
			 // Assigning tNO explicitly still registers "IsGrossLine", while leaving the default
			 // tNO registers nothing, even though the stored value is the same.
			 set
			 {
			 	RegisterChangedField("IsGrossLine");
			 	IsGrossLineField= value;
			 }
		}
	
	
		public double GrossAmountToDraw
		{
			 get
			 {
			 	return GrossAmountToDrawField;
			 }
			 set
			 {
			 	RegisterChangedField("GrossAmountToDraw");
			 	GrossAmountToDrawField= value;
			 }
		}
	
	
		public double GrossAmountToDrawFC
		{
			 get
			 {
			 	return GrossAmountToDrawFCField;
			 }
			 set
			 {
			 	RegisterChangedField("GrossAmountToDrawFC");
			 	GrossAmountToDrawFCField= value;
			 }
		}
	
	
		public double GrossAmountToDrawSC
		{
			 get
			 {
			 	return GrossAmountToDrawSCField;
			 }
			 set
			 {
			 	RegisterChangedField("GrossAmountToDrawSC");
			 	GrossAmountToDrawSCField= value;
			 }
		}
	
	
		public DownPaymentToDrawDetails.LineTypeType LineType
		{
			 get
			 {
			 	return LineTypeField;
			 }
			 set
			 {
			 	RegisterChangedField("LineType");
			 	LineTypeField= value;
			 }
		}
	
	
		public DownPaymentToDrawDetails.TaxAdjustType TaxAdjust
		{
			 get
			 {
			 	return TaxAdjustField;
			 }
			 set
			 {
			 	RegisterChangedField("TaxAdjust");
			 	TaxAdjustField= value;
			 }
		}
	
   }
}
