/*
 * Describes a dunning term: its code, name, interest and fee settings, and posting accounts, plus
 * a nested DunningTermLines list. It builds on DIData in the same way as the other data objects.
 * Every setter passes its own property name to RegisterChangedField before storing the value, and
 * every getter returns the backing field unchanged. Seven nested enums give the fixed integer
 * codes for the choice-valued settings. Each of these reads as its 0 member until assigned.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
   public class DunningTerm : DIData
   {
	
  	
	public enum ApplyHighestLetterTemplateType
	{
		 tNO = 0,
		 tYES = 1
	}
			
	/// <summary>
	/// There are four codes, 0 to 3. AutomaticPosting holds apNo (0) until a caller sets it;
	/// apFeeOnly is 3.
	/// </summary>
	public enum AutomaticPostingType
	{
		 apNo = 0,
		 apInterestAndFee = 1,
		 apInterestOnly = 2,
		 apFeeOnly = 3
	}
			
	/// <summary>
	/// BaseDateSelect defaults to bdsFromDueDate (0) because enum fields start at zero.
	/// </summary>
	public enum BaseDateSelectType
	{
		 bdsFromDueDate = 0,
		 bdsFromLastDunningRun = 1
	}
			
	/// <summary>
	/// CalculateInterestMethod defaults to cimOnRemainingAmount (0); cimOnOriginalSum is 1.
	/// </summary>
	public enum CalculateInterestMethodType
	{
		 cimOnRemainingAmount = 0,
		 cimOnOriginalSum = 1
	}
			
	/// <summary>
	/// ExchangeRateSelect defaults to ierFromInovice (0), and the member name is used as it stands.
	/// </summary>
	public enum ExchangeRateSelectType
	{
		 ierFromInovice = 0,
		 ierCurrentRate = 1
	}
			
	/// <summary>
	/// GroupingMethod defaults to gmPerInvoice (0); gmPerDunningLevel is 1 and gmPerBP is 2.
	/// </summary>
	public enum GroupingMethodType
	{
		 gmPerInvoice = 0,
		 gmPerDunningLevel = 1,
		 gmPerBP = 2
	}
			
	public enum IncludeInterestType
	{
		 tNO = 0,
		 tYES = 1
	}
			
  	
  	private string CodeField;	
  	
  	private string NameField;	
  	
  	private DunningTerm.GroupingMethodType GroupingMethodField;	
  	
  	/// <summary>
  	/// DaysInYear and DaysInMonth are plain longs with no range check in the setters. Both stay 0
  	/// unless assigned.
  	/// </summary>
  	private long DaysInYearField;	
  	
  	private long DaysInMonthField;	
  	
  	private DunningTerm.CalculateInterestMethodType CalculateInterestMethodField;	
  	
  	private DunningTerm.ExchangeRateSelectType ExchangeRateSelectField;	
  	
  	/// <summary>
  	/// The rate is stored exactly as given; no scaling or percentage conversion happens here.
  	/// </summary>
  	private double YearlyInterestRateField;	
  	
  	/// <summary>
  	/// Each fee and minimum-balance amount has its own separate currency string. Setting LetterFee
  	/// does not set LetterFeeCurrency, and each setter registers only its own name.
  	/// </summary>
  	private double LetterFeeField;	
  	
  	private string LetterFeeCurrencyField;	
  	
  	private double MinimumBalanceField;	
  	
  	private string MinimumBalanceCurrencyField;	
  	
  	private DunningTerm.IncludeInterestType IncludeInterestField;	
  	
  	private DunningTerm.ApplyHighestLetterTemplateType ApplyHighestLetterTemplateField;	
  	
  	private DunningTerm.AutomaticPostingType AutomaticPostingField;	
  	
  	/// <summary>
  	/// Account fields are free strings with no format check in the setter.
  	/// </summary>
  	private string InterestAccountField;	
  	
  	private string FeeAccountField;	
  	
  	private DunningTerm.BaseDateSelectType BaseDateSelectField;	
  	
  	/// <summary>
  	/// Stays null until a list is assigned. Adding lines to an existing list goes through List
  	/// methods and never reaches this class's setter, so only assigning a whole list registers
  	/// "DunningTermLines".
  	/// </summary>
  	private DunningTermLines DunningTermLinesField;	
  	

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
	
	
		public DunningTerm.GroupingMethodType GroupingMethod
		{
			 get
			 {
			 	return GroupingMethodField;
			 }
			 set
			 {
			 	RegisterChangedField("GroupingMethod");
			 	GroupingMethodField= value;
			 }
		}
	
	
		public long DaysInYear
		{
			 get
			 {
			 	return DaysInYearField;
			 }
			 set
			 {
			 	RegisterChangedField("DaysInYear");
			 	DaysInYearField= value;
			 }
		}
	
	
		public long DaysInMonth
		{
			 get
			 {
			 	return DaysInMonthField;
			 }
			 set
			 {
			 	RegisterChangedField("DaysInMonth");
			 	DaysInMonthField= value;
			 }
		}
	
	
		public DunningTerm.CalculateInterestMethodType CalculateInterestMethod
		{
			 get
			 {
			 	return CalculateInterestMethodField;
			 }
			 set
			 {
			 	RegisterChangedField("CalculateInterestMethod");
			 	CalculateInterestMethodField= value;
			 }
		}
	
	
		public DunningTerm.ExchangeRateSelectType ExchangeRateSelect
		{
			 get
			 {
			 	return ExchangeRateSelectField;
			 }
			 set
			 {
			 	RegisterChangedField("ExchangeRateSelect");
			 	ExchangeRateSelectField= value;
			 }
		}
	
	
		public double YearlyInterestRate
		{
			 get
			 {
			 	return YearlyInterestRateField;
			 }
			 set
			 {
			 	RegisterChangedField("YearlyInterestRate");
			 	YearlyInterestRateField= value;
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
	
	
		public double MinimumBalance
		{
			 get
			 {
			 	return MinimumBalanceField;
			 }
			 set
			 {
			 	RegisterChangedField("MinimumBalance");
			 	MinimumBalanceField= value;
			 }
		}
	
	
		public string MinimumBalanceCurrency
		{
			 get
			 {
			 	return MinimumBalanceCurrencyField;
			 }
			 set
			 {
			 	RegisterChangedField("MinimumBalanceCurrency");
			 	MinimumBalanceCurrencyField= value;
			 }
		}
	
	
		public DunningTerm.IncludeInterestType IncludeInterest
		{
			 get
			 {
			 	return IncludeInterestField;
			 }
			 set
			 {
			 	RegisterChangedField("IncludeInterest");
			 	IncludeInterestField= value;
			 }
		}
	
	
		public DunningTerm.ApplyHighestLetterTemplateType ApplyHighestLetterTemplate
		{
			 get
			 {
			 	return ApplyHighestLetterTemplateField;
			 }
			 set
			 {
			 	RegisterChangedField("ApplyHighestLetterTemplate");
			 	ApplyHighestLetterTemplateField= value;
			 }
		}
	
	
		public DunningTerm.AutomaticPostingType AutomaticPosting
		{
			 get
			 {
			 	return AutomaticPostingField;
			 }
			 set
			 {
			 	RegisterChangedField("AutomaticPosting");
			 	AutomaticPostingField= value;
			 }
		}
	
	
		public string InterestAccount
		{
			 get
			 {
			 	return InterestAccountField;
			 }
			 set
			 {
			 	RegisterChangedField("InterestAccount");
			 	InterestAccountField= value;
			 }
		}
	
	
		public string FeeAccount
		{
			 get
			 {
			 	return FeeAccountField;
			 }
			 set
			 {
			 	RegisterChangedField("FeeAccount");
			 	FeeAccountField= value;
			 }
		}
	
	
		public DunningTerm.BaseDateSelectType BaseDateSelect
		{
			 get
			 {
			 	return BaseDateSelectField;
			 }
			 set
			 {
			 	RegisterChangedField("BaseDateSelect");
			 	BaseDateSelectField= value;
			 }
		}
	
	
		public DunningTermLines DunningTermLines
		{
			 get
			 {
			 	return DunningTermLinesField;
			 }
			 // Assigning the same list instance again still registers the name, because no
			 // comparison is made.
			 set
			 {
			 	RegisterChangedField("DunningTermLines");
			 	DunningTermLinesField= value;
			 }
		}
	
   }
}
