/*
 * Describes one withholding tax code: code and name, category, base type and base amount, official
 * code and account, withholding and rounding types, threshold and surcharge, payable and
 * receivable accounts, location, return type, inactive flag, CST code ids, calculation-base code,
 * type id and a lines object. Each setter passes its property name to RegisterChangedField on
 * DIData and then stores the value. There is no validation and no cross-check between properties.
 * A new instance has each enum at its first member, such as Category wtcc_Invoice and BaseType
 * wtcbt_Gross. Its numbers read 0, and its strings and lines read null.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class WithholdingTaxCode : DIData
	{
		public WithholdingTaxCode()
		{
		}

		private string WTCodeField;

		public string WTCode 
		{ 
			get
			{
				return WTCodeField;
			}
			set
			{
				RegisterChangedField("WTCode");
				WTCodeField = value;
			}
		}

		private string WTNameField;

		public string WTName 
		{ 
			get
			{
				return WTNameField;
			}
			set
			{
				RegisterChangedField("WTName");
				WTNameField = value;
			}
		}

		private CategoryType CategoryField;

		public CategoryType Category 
		{ 
			get
			{
				return CategoryField;
			}
			set
			{
				RegisterChangedField("Category");
				CategoryField = value;
			}
		}

		private BaseTypeType BaseTypeField;

		public BaseTypeType BaseType 
		{ 
			get
			{
				return BaseTypeField;
			}
			set
			{
				RegisterChangedField("BaseType");
				BaseTypeField = value;
			}
		}

		/// <summary>
		/// BaseAmount, Threshold and Surcharge accept any double, and nothing here links
		/// BaseAmount's value to the BaseType chosen.
		/// </summary>
		private double BaseAmountField;

		public double BaseAmount 
		{ 
			get
			{
				return BaseAmountField;
			}
			set
			{
				RegisterChangedField("BaseAmount");
				BaseAmountField = value;
			}
		}

		private string OfficialCodeField;

		public string OfficialCode 
		{ 
			get
			{
				return OfficialCodeField;
			}
			set
			{
				RegisterChangedField("OfficialCode");
				OfficialCodeField = value;
			}
		}

		/// <summary>
		/// Account and the eight AP and AR account strings below are independent, so setting one
		/// never fills or clears another.
		/// </summary>
		private string AccountField;

		public string Account 
		{ 
			get
			{
				return AccountField;
			}
			set
			{
				RegisterChangedField("Account");
				AccountField = value;
			}
		}

		private WithholdingTypeType WithholdingTypeField;

		public WithholdingTypeType WithholdingType 
		{ 
			get
			{
				return WithholdingTypeField;
			}
			set
			{
				RegisterChangedField("WithholdingType");
				WithholdingTypeField = value;
			}
		}

		private RoundingTypeType RoundingTypeField;

		public RoundingTypeType RoundingType 
		{ 
			get
			{
				return RoundingTypeField;
			}
			set
			{
				RegisterChangedField("RoundingType");
				RoundingTypeField = value;
			}
		}

		private long SectionField;

		public long Section 
		{ 
			get
			{
				return SectionField;
			}
			set
			{
				RegisterChangedField("Section");
				SectionField = value;
			}
		}

		private double ThresholdField;

		public double Threshold 
		{ 
			get
			{
				return ThresholdField;
			}
			set
			{
				RegisterChangedField("Threshold");
				ThresholdField = value;
			}
		}

		private double SurchargeField;

		public double Surcharge 
		{ 
			get
			{
				return SurchargeField;
			}
			set
			{
				RegisterChangedField("Surcharge");
				SurchargeField = value;
			}
		}

		/// <summary>
		/// Concessional reads tNO, which is 0, until it is set, like the other tNO/tYES flags.
		/// </summary>
		private ConcessionalType ConcessionalField;

		public ConcessionalType Concessional 
		{ 
			get
			{
				return ConcessionalField;
			}
			set
			{
				RegisterChangedField("Concessional");
				ConcessionalField = value;
			}
		}

		private long AssesseeField;

		public long Assessee 
		{ 
			get
			{
				return AssesseeField;
			}
			set
			{
				RegisterChangedField("Assessee");
				AssesseeField = value;
			}
		}

		/// <summary>
		/// The AP and AR groups mirror each other, holding TDS, surcharge, cess and HSC accounts in
		/// the same order.
		/// </summary>
		private string APTDSAccountField;

		public string APTDSAccount 
		{ 
			get
			{
				return APTDSAccountField;
			}
			set
			{
				RegisterChangedField("APTDSAccount");
				APTDSAccountField = value;
			}
		}

		private string APSurchargeAccountField;

		public string APSurchargeAccount 
		{ 
			get
			{
				return APSurchargeAccountField;
			}
			set
			{
				RegisterChangedField("APSurchargeAccount");
				APSurchargeAccountField = value;
			}
		}

		private string APCessAccountField;

		public string APCessAccount 
		{ 
			get
			{
				return APCessAccountField;
			}
			set
			{
				RegisterChangedField("APCessAccount");
				APCessAccountField = value;
			}
		}

		private string APHSCAccountField;

		public string APHSCAccount 
		{ 
			get
			{
				return APHSCAccountField;
			}
			set
			{
				RegisterChangedField("APHSCAccount");
				APHSCAccountField = value;
			}
		}

		private string ARTDSAccountField;

		public string ARTDSAccount 
		{ 
			get
			{
				return ARTDSAccountField;
			}
			set
			{
				RegisterChangedField("ARTDSAccount");
				ARTDSAccountField = value;
			}
		}

		private string ARSurchargeAccountField;

		public string ARSurchargeAccount 
		{ 
			get
			{
				return ARSurchargeAccountField;
			}
			set
			{
				RegisterChangedField("ARSurchargeAccount");
				ARSurchargeAccountField = value;
			}
		}

		private string ARCessAccountField;

		public string ARCessAccount 
		{ 
			get
			{
				return ARCessAccountField;
			}
			set
			{
				RegisterChangedField("ARCessAccount");
				ARCessAccountField = value;
			}
		}

		private string ARHSCAccountField;

		public string ARHSCAccount 
		{ 
			get
			{
				return ARHSCAccountField;
			}
			set
			{
				RegisterChangedField("ARHSCAccount");
				ARHSCAccountField = value;
			}
		}

		private long LocationField;

		public long Location 
		{ 
			get
			{
				return LocationField;
			}
			set
			{
				RegisterChangedField("Location");
				LocationField = value;
			}
		}

		/// <summary>
		/// ReturnType starts at rt26Q, which is 0; rt27Q is 1.
		/// </summary>
		private ReturnTypeType ReturnTypeField;

		public ReturnTypeType ReturnType 
		{ 
			get
			{
				return ReturnTypeField;
			}
			set
			{
				RegisterChangedField("ReturnType");
				ReturnTypeField = value;
			}
		}

		/// <summary>
		/// Inactive is stored like any other flag, so setting tYES neither clears nor blocks
		/// changes to other properties.
		/// </summary>
		private InactiveType InactiveField;

		public InactiveType Inactive 
		{ 
			get
			{
				return InactiveField;
			}
			set
			{
				RegisterChangedField("Inactive");
				InactiveField = value;
			}
		}

		/// <summary>
		/// The incoming and outgoing CST code ids are separate longs, and both read 0 until set.
		/// </summary>
		private long CSTCodeIncomingIDField;

		public long CSTCodeIncomingID 
		{ 
			get
			{
				return CSTCodeIncomingIDField;
			}
			set
			{
				RegisterChangedField("CSTCodeIncomingID");
				CSTCodeIncomingIDField = value;
			}
		}

		private long CSTCodeOutgoingIDField;

		public long CSTCodeOutgoingID 
		{ 
			get
			{
				return CSTCodeOutgoingIDField;
			}
			set
			{
				RegisterChangedField("CSTCodeOutgoingID");
				CSTCodeOutgoingIDField = value;
			}
		}

		private string NatureOfCalculationBaseCodeField;

		public string NatureOfCalculationBaseCode 
		{ 
			get
			{
				return NatureOfCalculationBaseCodeField;
			}
			set
			{
				RegisterChangedField("NatureOfCalculationBaseCode");
				NatureOfCalculationBaseCodeField = value;
			}
		}

		private long TypeIDField;

		public long TypeID 
		{ 
			get
			{
				return TypeIDField;
			}
			set
			{
				RegisterChangedField("TypeID");
				TypeIDField = value;
			}
		}

		/// <summary>
		/// Assigning a new WithholdingTaxCodes_Lines object registers the name once; later changes
		/// inside that object do not pass through this setter.
		/// </summary>
		private WithholdingTaxCodes_Lines WithholdingTaxCodes_LinesField;

		public WithholdingTaxCodes_Lines WithholdingTaxCodes_Lines 
		{ 
			get
			{
				return WithholdingTaxCodes_LinesField;
			}
			set
			{
				RegisterChangedField("WithholdingTaxCodes_Lines");
				WithholdingTaxCodes_LinesField = value;
			}
		}

        #region Child Collections

	
        // Accessing child UserFields collection using LazyGetFields()
        public UserFields UserFields
		{
			// There is no setter, and each read calls LazyGetFields on the base.
			get 
			{
				return LazyGetFields();
			}
		}

		#endregion

		#region Enums

		/// <summary>
		/// wtcbt_Gross is 0, wtcbt_Net is 1 and wtcbt_VAT is 2.
		/// </summary>
		public enum BaseTypeType 
		{
			wtcbt_Gross,
			wtcbt_Net,
			wtcbt_VAT
		}

		public enum CategoryType 
		{
			wtcc_Invoice,
			wtcc_Payment
		}

		public enum ConcessionalType 
		{
			tNO,
			tYES
		}

		public enum InactiveType 
		{
			tNO,
			tYES
		}

		/// <summary>
		/// ReturnTypeType and RoundingTypeType both prefix their members with rt but are separate
		/// enums, so their values do not mix without a cast.
		/// </summary>
		public enum ReturnTypeType 
		{
			rt26Q,
			rt27Q
		}

		/// <summary>
		/// rt_TruncatedAU is 0, rt_CommercialValues 1 and rt_NoRounding 2, so an unset RoundingType
		/// reads rt_TruncatedAU, not rt_NoRounding.
		/// </summary>
		public enum RoundingTypeType 
		{
			rt_TruncatedAU,
			rt_CommercialValues,
			rt_NoRounding
		}

		/// <summary>
		/// wt_VatWithholding is 0, so an unset WithholdingType reads wt_VatWithholding.
		/// </summary>
		public enum WithholdingTypeType 
		{
			wt_VatWithholding,
			wt_IncomeTaxWithholding
		}

		#endregion
	}
}
