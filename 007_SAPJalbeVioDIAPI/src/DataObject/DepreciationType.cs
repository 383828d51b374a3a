/*
 * Holds the settings of one depreciation type as a plain data object. The nested enums give the
 * allowed choices, the private fields keep the values, and each public property reads its field
 * directly. Every setter here first calls the inherited RegisterChangedField with the property's
 * name as a string literal, and only then stores the value, so the base class gets a name for each
 * assignment, even one that repeats the current value. No property checks ranges or links between
 * settings: SpecialDepreciationMaximumPercentage and SpecialDepreciationMaximumAmount, for
 * example, are both kept whatever SpecialDepreciationMaximumFlag holds.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Derives from DIData, which supplies RegisterChangedField; unlike Dimension and
	/// DistributionRule, this class exposes no UserFields property.
	/// </summary>
	public class DepreciationType : DIData
	{
		#region Enum DepreciationMethodType
		/// <summary>
		/// Nine members with implicit values 0 to 8 in declaration order, so dmNoDepreciation is 0
		/// and dmAccelerated is 8. Inserting or reordering a member shifts every value after it. A
		/// new object reports dmNoDepreciation because its fields start at zero.
		/// </summary>
		public enum DepreciationMethodType
		{
			dmNoDepreciation, dmStraightLine, dmStraightLinePeriodControl, dmDecliningBalance, dmMultilevel, dmImmediateWriteOff, dmSpecialDepreciation, dmManualDepreciation, dmAccelerated
		}
		#endregion
		#region Enum RoundYearEndBookValueType
		/// <summary>
		/// tNO is 0 and tYES is 1, so an unset RoundYearEndBookValue reads tNO. The other yes/no
		/// enums in this class repeat these members but are separate types, so moving a value from
		/// one to another needs a cast.
		/// </summary>
		public enum RoundYearEndBookValueType
		{
			tNO, tYES
		}
		#endregion
		#region Enum IncludeSalvageInDepreciationType
		public enum IncludeSalvageInDepreciationType
		{
			tNO, tYES
		}
		#endregion
		#region Enum AcquisitionPeriodControlType
		/// <summary>
		/// Four choices with values 0 to 3; apcProRataTemporis is 0, so a newly built object
		/// carries it.
		/// </summary>
		public enum AcquisitionPeriodControlType
		{
			apcProRataTemporis, apcFirstYearConvention, apcHalfYear, apcFullYear
		}
		#endregion
		#region Enum SubsequentAcquisitionPeriodControlType
		/// <summary>
		/// The subsequent-acquisition and retirement enums are separate from the acquisition one
		/// and have three members each, with no first-year convention. Their values therefore don't
		/// line up by position with AcquisitionPeriodControlType: apcHalfYear is 2 while
		/// sapcHalfYearConvention is 1.
		/// </summary>
		public enum SubsequentAcquisitionPeriodControlType
		{
			sapcProRataTemporis, sapcHalfYearConvention, sapcFullYear
		}
		#endregion
		#region Enum RetirementPeriodControlType
		public enum RetirementPeriodControlType
		{
			/// <summary>
			/// rpcOnlyAfterEndOfUsefulLife is 2; the other two members match the
			/// subsequent-acquisition enum by position.
			/// </summary>
			rpcProRataTemporis, rpcHalfYearConvention, rpcOnlyAfterEndOfUsefulLife
		}
		#endregion
		#region Enum AcquisitionProRataTypeType
		/// <summary>
		/// Acquisition, subsequent acquisition and transfer target offer the first day of the
		/// current or next period, while retirement and transfer source offer the last day of the
		/// prior or current period. In each of these enums the exactly-daily member is 0 and is the
		/// default.
		/// </summary>
		public enum AcquisitionProRataTypeType
		{
			aprtExactlyDailyBase, aprtFirstDayOfCurrentPeriod, aprtFirstDayOfNextPeriod
		}
		#endregion
		#region Enum SubsequentAcquisitionProRataTypeType
		public enum SubsequentAcquisitionProRataTypeType
		{
			saprtExactlyDailyBase, saprtFirstDayOfCurrentPeriod, saprtFirstDayOfNextPeriod
		}
		#endregion
		#region Enum RetirementProRataTypeType
		public enum RetirementProRataTypeType
		{
			rprtExactlyDailyBase, rprtLastDayOfPriorPeriod, rprtLastDayOfCurrentPeriod
		}
		#endregion
		#region Enum StraightLineCalculationMethodType
		/// <summary>
		/// XmlSerializer writes enum values by member name, so renaming any member here changes the
		/// XML this class produces and accepts, while reordering changes only the numeric values.
		/// </summary>
		public enum StraightLineCalculationMethodType
		{
			slcmAuquisitionValueDividedByTotalUsefulLife, slcmPercentageOfAcquisitionValue, slcmNetBookValueDividedByRemainingLife
		}
		#endregion
		#region Enum StraightLinePeriodControlDepreciationPeriodsType
		/// <summary>
		/// Two members; slpcdpStandard is 0 and is the default.
		/// </summary>
		public enum StraightLinePeriodControlDepreciationPeriodsType
		{
			slpcdpStandard, slpcdpIndividual
		}
		#endregion
		#region Enum SpecialDepreciationCalculationMethodType
		public enum SpecialDepreciationCalculationMethodType
		{
			spcmAdditional, spcmAlternative
		}
		#endregion
		#region Enum ManualDepreciationReduceDepreciationBaseType
		public enum ManualDepreciationReduceDepreciationBaseType
		{
			tNO, tYES
		}
		#endregion
		#region Enum SpecialDepreciationMaximumFlagType
		/// <summary>
		/// The members are named after the two limits kept in SpecialDepreciationMaximumPercentage
		/// and SpecialDepreciationMaximumAmount. This class stores all three independently and
		/// never clears the limit that isn't chosen.
		/// </summary>
		public enum SpecialDepreciationMaximumFlagType
		{
			spmfPercentage, spmfAmount
		}
		#endregion
		#region Enum CalculationBaseType
		public enum CalculationBaseType
		{
			/// <summary>
			/// cbYearly is 0, so CalculationBase reads cbYearly until it is set.
			/// </summary>
			cbYearly, cbMonthly
		}
		#endregion
		#region Enum DepreciationEndAtLastFullYearType
		public enum DepreciationEndAtLastFullYearType
		{
			tNO, tYES
		}
		#endregion
		#region Enum IncludePreviousDepreciationInCapitalizationPeriodType
		public enum IncludePreviousDepreciationInCapitalizationPeriodType
		{
			tNO, tYES
		}
		#endregion
		#region Enum FactorOnlyRelevantToFirstFiscalYearType
		public enum FactorOnlyRelevantToFirstFiscalYearType
		{
			tNO, tYES
		}
		#endregion
		#region Enum TransferSourcePeriodControlType
		/// <summary>
		/// Only one member, so TransferSourcePeriodControl can hold only tspcProRataTemporis (value
		/// 0) unless another number is cast in; the target enum below is built the same way.
		/// </summary>
		public enum TransferSourcePeriodControlType
		{
			tspcProRataTemporis
		}
		#endregion
		#region Enum TransferTargetPeriodControlType
		public enum TransferTargetPeriodControlType
		{
			ttpcProRataTemporis
		}
		#endregion
		#region Enum TransferSourceProRataTypeType
		public enum TransferSourceProRataTypeType
		{
			tsprtExactlyDailyBase, tsprtLastDayOfPriorPeriod, tsprtLastDayofCurrentPeriod
		}
		#endregion
		#region Enum TransferTargetProRataTypeType
		public enum TransferTargetProRataTypeType
		{
			ttprtExactlyDailyBase, ttprtFirstDayOfCurrentPeriod, ttprtFirstDayOfNextPeriod
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Sets nothing. Strings and DepreciationLevelCollection start as null, doubles and longs
		/// as 0, and each enum property at its member with value 0. RegisterChangedField is not
		/// called for these starting values.
		/// </summary>
		public DepreciationType()
		{
		}
		#endregion
		#region Fields
		/// <summary>
		/// Backing fields are touched only by the matching properties below; assigning a field
		/// directly would skip RegisterChangedField.
		/// </summary>
		private string CodeField;
		private string DescriptionField;
		private DepreciationMethodType DepreciationMethodField;
		private double MinimumDepreciatedValueField;
		private RoundYearEndBookValueType RoundYearEndBookValueField;
		private IncludeSalvageInDepreciationType IncludeSalvageInDepreciationField;
		private double SalvagePercentageField;
		private AcquisitionPeriodControlType AcquisitionPeriodControlField;
		private SubsequentAcquisitionPeriodControlType SubsequentAcquisitionPeriodControlField;
		private RetirementPeriodControlType RetirementPeriodControlField;
		private AcquisitionProRataTypeType AcquisitionProRataTypeField;
		private SubsequentAcquisitionProRataTypeType SubsequentAcquisitionProRataTypeField;
		private RetirementProRataTypeType RetirementProRataTypeField;
		private double PercentageOfDepreciationReversedInRetirementYearField;
		/// <summary>
		/// ValidFrom and ValidTo are plain strings with no date parsing or ordering check here, so
		/// a ValidTo earlier than ValidFrom is stored as given.
		/// </summary>
		private string ValidFromField;
		private string ValidToField;
		private StraightLineCalculationMethodType StraightLineCalculationMethodField;
		private double StraightLinePercentageField;
		private StraightLinePeriodControlDepreciationPeriodsType StraightLinePeriodControlDepreciationPeriodsField;
		private double StraightLinePeriodControlFactorField;
		private double DecliningPercentageField;
		private double DecliningFactorField;
		/// <summary>
		/// Held as a string rather than an enum, so any text is accepted.
		/// </summary>
		private string DecliningChangeToField;
		private SpecialDepreciationCalculationMethodType SpecialDepreciationCalculationMethodField;
		/// <summary>
		/// A whole number of years in a long; there is no sign check, so a negative count is stored
		/// as given.
		/// </summary>
		private long SpecialDepreciationConcessionPeriodYearsField;
		private double SpecialDepreciationMaximumPercentageField;
		private string SpecialDepreciationNormalDepreciationField;
		private string SpecialDepreciationAlternativeDepreciationField;
		/// <summary>
		/// A string, not a DepreciationTypePool object; nothing here checks it against any pool
		/// code.
		/// </summary>
		private string DepreciationTypePoolField;
		private ManualDepreciationReduceDepreciationBaseType ManualDepreciationReduceDepreciationBaseField;
		private double SpecialDepreciationMaximumAmountField;
		private SpecialDepreciationMaximumFlagType SpecialDepreciationMaximumFlagField;
		private CalculationBaseType CalculationBaseField;
		private DepreciationEndAtLastFullYearType DepreciationEndAtLastFullYearField;
		private IncludePreviousDepreciationInCapitalizationPeriodType IncludePreviousDepreciationInCapitalizationPeriodField;
		/// <summary>
		/// A long, so a coefficient with a fractional part cannot be stored in it.
		/// </summary>
		private long DeltaCoefficientField;
		private double MaximumDepreciableValueField;
		private FactorOnlyRelevantToFirstFiscalYearType FactorOnlyRelevantToFirstFiscalYearField;
		private TransferSourcePeriodControlType TransferSourcePeriodControlField;
		private TransferTargetPeriodControlType TransferTargetPeriodControlField;
		private TransferSourceProRataTypeType TransferSourceProRataTypeField;
		private TransferTargetProRataTypeType TransferTargetProRataTypeField;
		/// <summary>
		/// Null until a collection is assigned through the DepreciationLevelCollection property.
		/// </summary>
		private DepreciationLevelCollection DepreciationLevelCollectionField;
		#endregion
		#region Properties
		/// <summary>
		/// Every property below follows the same pattern. The getter returns the field with no side
		/// effect, and the setter passes the property name as a literal to RegisterChangedField
		/// before storing. Because the name is a literal, renaming a property without editing its
		/// string leaves the two out of step.
		/// </summary>
		public string Code {
			get {
				return CodeField;
			}
			set {
				RegisterChangedField("Code");
				this.CodeField = value;
			}
		}
		public string Description {
			get {
				return DescriptionField;
			}
			set {
				RegisterChangedField("Description");
				this.DescriptionField = value;
			}
		}
		public DepreciationMethodType DepreciationMethod {
			get {
				return DepreciationMethodField;
			}
			set {
				RegisterChangedField("DepreciationMethod");
				this.DepreciationMethodField = value;
			}
		}
		/// <summary>
		/// No clamp or sign check; 0 and -5, for example, are both registered and stored as given.
		/// </summary>
		public double MinimumDepreciatedValue {
			get {
				return MinimumDepreciatedValueField;
			}
			set {
				RegisterChangedField("MinimumDepreciatedValue");
				this.MinimumDepreciatedValueField = value;
			}
		}
		public RoundYearEndBookValueType RoundYearEndBookValue {
			get {
				return RoundYearEndBookValueField;
			}
			set {
				RegisterChangedField("RoundYearEndBookValue");
				this.RoundYearEndBookValueField = value;
			}
		}
		public IncludeSalvageInDepreciationType IncludeSalvageInDepreciation {
			get {
				return IncludeSalvageInDepreciationField;
			}
			set {
				RegisterChangedField("IncludeSalvageInDepreciation");
				this.IncludeSalvageInDepreciationField = value;
			}
		}
		/// <summary>
		/// SalvagePercentage is stored separately from IncludeSalvageInDepreciation, so setting the
		/// flag to tNO leaves an earlier percentage in place.
		/// </summary>
		public double SalvagePercentage {
			get {
				return SalvagePercentageField;
			}
			set {
				RegisterChangedField("SalvagePercentage");
				this.SalvagePercentageField = value;
			}
		}
		public AcquisitionPeriodControlType AcquisitionPeriodControl {
			get {
				return AcquisitionPeriodControlField;
			}
			set {
				RegisterChangedField("AcquisitionPeriodControl");
				this.AcquisitionPeriodControlField = value;
			}
		}
		public SubsequentAcquisitionPeriodControlType SubsequentAcquisitionPeriodControl {
			get {
				return SubsequentAcquisitionPeriodControlField;
			}
			set {
				RegisterChangedField("SubsequentAcquisitionPeriodControl");
				this.SubsequentAcquisitionPeriodControlField = value;
			}
		}
		public RetirementPeriodControlType RetirementPeriodControl {
			get {
				return RetirementPeriodControlField;
			}
			set {
				RegisterChangedField("RetirementPeriodControl");
				this.RetirementPeriodControlField = value;
			}
		}
		public AcquisitionProRataTypeType AcquisitionProRataType {
			get {
				return AcquisitionProRataTypeField;
			}
			set {
				RegisterChangedField("AcquisitionProRataType");
				this.AcquisitionProRataTypeField = value;
			}
		}
		public SubsequentAcquisitionProRataTypeType SubsequentAcquisitionProRataType {
			get {
				return SubsequentAcquisitionProRataTypeField;
			}
			set {
				RegisterChangedField("SubsequentAcquisitionProRataType");
				this.SubsequentAcquisitionProRataTypeField = value;
			}
		}
		public RetirementProRataTypeType RetirementProRataType {
			get {
				return RetirementProRataTypeField;
			}
			set {
				RegisterChangedField("RetirementProRataType");
				this.RetirementProRataTypeField = value;
			}
		}
		public double PercentageOfDepreciationReversedInRetirementYear {
			get {
				return PercentageOfDepreciationReversedInRetirementYearField;
			}
			set {
				RegisterChangedField("PercentageOfDepreciationReversedInRetirementYear");
				this.PercentageOfDepreciationReversedInRetirementYearField = value;
			}
		}
		public string ValidFrom {
			get {
				return ValidFromField;
			}
			set {
				RegisterChangedField("ValidFrom");
				this.ValidFromField = value;
			}
		}
		public string ValidTo {
			get {
				return ValidToField;
			}
			set {
				RegisterChangedField("ValidTo");
				this.ValidToField = value;
			}
		}
		public StraightLineCalculationMethodType StraightLineCalculationMethod {
			get {
				return StraightLineCalculationMethodField;
			}
			set {
				RegisterChangedField("StraightLineCalculationMethod");
				this.StraightLineCalculationMethodField = value;
			}
		}
		/// <summary>
		/// StraightLinePercentage is kept whatever StraightLineCalculationMethod holds; the class
		/// never clears it when the method changes.
		/// </summary>
		public double StraightLinePercentage {
			get {
				return StraightLinePercentageField;
			}
			set {
				RegisterChangedField("StraightLinePercentage");
				this.StraightLinePercentageField = value;
			}
		}
		public StraightLinePeriodControlDepreciationPeriodsType StraightLinePeriodControlDepreciationPeriods {
			get {
				return StraightLinePeriodControlDepreciationPeriodsField;
			}
			set {
				RegisterChangedField("StraightLinePeriodControlDepreciationPeriods");
				this.StraightLinePeriodControlDepreciationPeriodsField = value;
			}
		}
		public double StraightLinePeriodControlFactor {
			get {
				return StraightLinePeriodControlFactorField;
			}
			set {
				RegisterChangedField("StraightLinePeriodControlFactor");
				this.StraightLinePeriodControlFactorField = value;
			}
		}
		public double DecliningPercentage {
			get {
				return DecliningPercentageField;
			}
			set {
				RegisterChangedField("DecliningPercentage");
				this.DecliningPercentageField = value;
			}
		}
		public double DecliningFactor {
			get {
				return DecliningFactorField;
			}
			set {
				RegisterChangedField("DecliningFactor");
				this.DecliningFactorField = value;
			}
		}
		public string DecliningChangeTo {
			get {
				return DecliningChangeToField;
			}
			set {
				RegisterChangedField("DecliningChangeTo");
				this.DecliningChangeToField = value;
			}
		}
		public SpecialDepreciationCalculationMethodType SpecialDepreciationCalculationMethod {
			get {
				return SpecialDepreciationCalculationMethodField;
			}
			set {
				RegisterChangedField("SpecialDepreciationCalculationMethod");
				this.SpecialDepreciationCalculationMethodField = value;
			}
		}
		public long SpecialDepreciationConcessionPeriodYears {
			get {
				return SpecialDepreciationConcessionPeriodYearsField;
			}
			set {
				RegisterChangedField("SpecialDepreciationConcessionPeriodYears");
				this.SpecialDepreciationConcessionPeriodYearsField = value;
			}
		}
		public double SpecialDepreciationMaximumPercentage {
			get {
				return SpecialDepreciationMaximumPercentageField;
			}
			set {
				RegisterChangedField("SpecialDepreciationMaximumPercentage");
				this.SpecialDepreciationMaximumPercentageField = value;
			}
		}
		public string SpecialDepreciationNormalDepreciation {
			get {
				return SpecialDepreciationNormalDepreciationField;
			}
			set {
				RegisterChangedField("SpecialDepreciationNormalDepreciation");
				this.SpecialDepreciationNormalDepreciationField = value;
			}
		}
		public string SpecialDepreciationAlternativeDepreciation {
			get {
				return SpecialDepreciationAlternativeDepreciationField;
			}
			set {
				RegisterChangedField("SpecialDepreciationAlternativeDepreciation");
				this.SpecialDepreciationAlternativeDepreciationField = value;
			}
		}
		public string DepreciationTypePool {
			get {
				return DepreciationTypePoolField;
			}
			set {
				RegisterChangedField("DepreciationTypePool");
				this.DepreciationTypePoolField = value;
			}
		}
		public ManualDepreciationReduceDepreciationBaseType ManualDepreciationReduceDepreciationBase {
			get {
				return ManualDepreciationReduceDepreciationBaseField;
			}
			set {
				RegisterChangedField("ManualDepreciationReduceDepreciationBase");
				this.ManualDepreciationReduceDepreciationBaseField = value;
			}
		}
		public double SpecialDepreciationMaximumAmount {
			get {
				return SpecialDepreciationMaximumAmountField;
			}
			set {
				RegisterChangedField("SpecialDepreciationMaximumAmount");
				this.SpecialDepreciationMaximumAmountField = value;
			}
		}
		/// <summary>
		/// Changing the flag does not reset SpecialDepreciationMaximumPercentage or
		/// SpecialDepreciationMaximumAmount; both keep their last values.
		/// </summary>
		public SpecialDepreciationMaximumFlagType SpecialDepreciationMaximumFlag {
			get {
				return SpecialDepreciationMaximumFlagField;
			}
			set {
				RegisterChangedField("SpecialDepreciationMaximumFlag");
				this.SpecialDepreciationMaximumFlagField = value;
			}
		}
		public CalculationBaseType CalculationBase {
			get {
				return CalculationBaseField;
			}
			set {
				RegisterChangedField("CalculationBase");
				this.CalculationBaseField = value;
			}
		}
		public DepreciationEndAtLastFullYearType DepreciationEndAtLastFullYear {
			get {
				return DepreciationEndAtLastFullYearField;
			}
			set {
				RegisterChangedField("DepreciationEndAtLastFullYear");
				this.DepreciationEndAtLastFullYearField = value;
			}
		}
		public IncludePreviousDepreciationInCapitalizationPeriodType IncludePreviousDepreciationInCapitalizationPeriod {
			get {
				return IncludePreviousDepreciationInCapitalizationPeriodField;
			}
			set {
				RegisterChangedField("IncludePreviousDepreciationInCapitalizationPeriod");
				this.IncludePreviousDepreciationInCapitalizationPeriodField = value;
			}
		}
		public long DeltaCoefficient {
			get {
				return DeltaCoefficientField;
			}
			set {
				RegisterChangedField("DeltaCoefficient");
				this.DeltaCoefficientField = value;
			}
		}
		public double MaximumDepreciableValue {
			get {
				return MaximumDepreciableValueField;
			}
			set {
				RegisterChangedField("MaximumDepreciableValue");
				this.MaximumDepreciableValueField = value;
			}
		}
		public FactorOnlyRelevantToFirstFiscalYearType FactorOnlyRelevantToFirstFiscalYear {
			get {
				return FactorOnlyRelevantToFirstFiscalYearField;
			}
			set {
				RegisterChangedField("FactorOnlyRelevantToFirstFiscalYear");
				this.FactorOnlyRelevantToFirstFiscalYearField = value;
			}
		}
		public TransferSourcePeriodControlType TransferSourcePeriodControl {
			get {
				return TransferSourcePeriodControlField;
			}
			set {
				RegisterChangedField("TransferSourcePeriodControl");
				this.TransferSourcePeriodControlField = value;
			}
		}
		public TransferTargetPeriodControlType TransferTargetPeriodControl {
			get {
				return TransferTargetPeriodControlField;
			}
			set {
				RegisterChangedField("TransferTargetPeriodControl");
				this.TransferTargetPeriodControlField = value;
			}
		}
		public TransferSourceProRataTypeType TransferSourceProRataType {
			get {
				return TransferSourceProRataTypeField;
			}
			set {
				RegisterChangedField("TransferSourceProRataType");
				this.TransferSourceProRataTypeField = value;
			}
		}
		public TransferTargetProRataTypeType TransferTargetProRataType {
			get {
				return TransferTargetProRataTypeField;
			}
			set {
				RegisterChangedField("TransferTargetProRataType");
				this.TransferTargetProRataTypeField = value;
			}
		}
		/// <summary>
		/// Replacing the collection registers a change. Items added to or removed from the object
		/// returned by the getter don't pass through this setter, so RegisterChangedField is not
		/// called for them here.
		/// </summary>
		public DepreciationLevelCollection DepreciationLevelCollection {
			get {
				return DepreciationLevelCollectionField;
			}
			set {
				RegisterChangedField("DepreciationLevelCollection");
				this.DepreciationLevelCollectionField = value;
			}
		}
		#endregion
	}
}
