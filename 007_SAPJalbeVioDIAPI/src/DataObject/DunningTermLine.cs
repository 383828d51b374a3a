/*
 * Describes one level of a dunning term: level number, letter format, effective-after value, fee
 * and minimum balance with their currencies, and an interest flag. Like its siblings on DIData,
 * each setter passes its property name to RegisterChangedField and then stores the value.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class DunningTermLine : DIData
   {
	
  	
	public enum CalculateInterestType
	{
		 tNO = 0,
		 tYES = 1
	}
			
	/// <summary>
	/// The integer code is one less than the number in each letter name; for example,
	/// dltDunningLetter3 is 2 and dltDunningLetter10 is 9. dltDunningALL is 10, and LetterFormat
	/// reads dltDunningLetter1 (0) until set.
	/// </summary>
	public enum LetterFormatType
	{
		 dltDunningLetter1 = 0,
		 dltDunningLetter2 = 1,
		 dltDunningLetter3 = 2,
		 dltDunningLetter4 = 3,
		 dltDunningLetter5 = 4,
		 dltDunningLetter6 = 5,
		 dltDunningLetter7 = 6,
		 dltDunningLetter8 = 7,
		 dltDunningLetter9 = 8,
		 dltDunningLetter10 = 9,
		 dltDunningALL = 10
	}
			
  	
  	/// <summary>
  	/// LevelNum is a plain long with no range check and defaults to 0.
  	/// </summary>
  	private long LevelNumField;	
  	
  	private DunningTermLine.LetterFormatType LetterFormatField;	
  	
  	/// <summary>
  	/// Effectiveafter is kept as a string and is not parsed here.
  	/// </summary>
  	private string EffectiveafterField;	
  	
  	private double LetterFeeField;	
  	
  	private string LetterFeeCurrencyField;	
  	
  	/// <summary>
  	/// MininumBalance and MininumBalanceCurrency are set and registered separately. The registered
  	/// strings use this spelling, matching the property names.
  	/// </summary>
  	private double MininumBalanceField;	
  	
  	private string MininumBalanceCurrencyField;	
  	
  	private DunningTermLine.CalculateInterestType CalculateInterestField;	
  	

		public long LevelNum
		{
			 get
			 {
			 	return LevelNumField;
			 }
			 set
			 {
			 	RegisterChangedField("LevelNum");
			 	LevelNumField= value;
			 }
		}
	
	
		public DunningTermLine.LetterFormatType LetterFormat
		{
			 get
			 {
			 	return LetterFormatField;
			 }
			 set
			 {
			 	RegisterChangedField("LetterFormat");
			 	LetterFormatField= value;
			 }
		}
	
	
		public string Effectiveafter
		{
			 get
			 {
			 	return EffectiveafterField;
			 }
			 set
			 {
			 	RegisterChangedField("Effectiveafter");
			 	EffectiveafterField= value;
			 }
		}
	
	
		public double LetterFee
		{
			 get
			 {
			 	return LetterFeeField;
			 }
			 set
			 {
			 	RegisterChangedField("LetterFee");
			 	LetterFeeField= value;
			 }
		}
	
	
		public string LetterFeeCurrency
		{
			 get
			 {
			 	return LetterFeeCurrencyField;
			 }
			 set
			 {
			 	RegisterChangedField("LetterFeeCurrency");
			 	LetterFeeCurrencyField= value;
			 }
		}
	
	
		public double MininumBalance
		{
			 get
			 {
			 	return MininumBalanceField;
			 }
			 set
			 {
			 	RegisterChangedField("MininumBalance");
			 	MininumBalanceField= value;
			 }
		}
	
	
		public string MininumBalanceCurrency
		{
			 get
			 {
			 	return MininumBalanceCurrencyField;
			 }
			 set
			 {
			 	RegisterChangedField("MininumBalanceCurrency");
			 	MininumBalanceCurrencyField= value;
			 }
		}
	
	
		public DunningTermLine.CalculateInterestType CalculateInterest
		{
			 get
			 {
			 	return CalculateInterestField;
			 }
			 set
			 {
			 	RegisterChangedField("CalculateInterest");
			 	CalculateInterestField= value;
			 }
		}
	
   }
}
