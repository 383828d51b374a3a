/*
 * Carries the key and selection fields of an Intrastat configuration: AbsEntry, ConfType, Code,
 * StatCode, the DateFrom/DateTo strings and Country. It uses the same register-then-store setters
 * and has no description, value or flag fields.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class IntrastatConfigurationParams : DIData
	{
			private long AbsEntryField;
			/// <summary>
			/// Defaults to enAdditionalMeasureUnit, member 0 of this class's own ConfTypeType.
			/// </summary>
			private IntrastatConfigurationParams.ConfTypeType ConfTypeField;
			private string CodeField;
			private string StatCodeField;
			/// <summary>
			/// DateFrom and DateTo are unparsed strings, and nothing checks their order.
			/// </summary>
			private string DateFromField;
			private string DateToField;
			private string CountryField;
			
			public long AbsEntry
			{
					get
					{
							return AbsEntryField;
					}
					set
					{
							this.RegisterChangedField("AbsEntry");
							AbsEntryField = value;
					}
			}
			
			public IntrastatConfigurationParams.ConfTypeType ConfType
			{
					get
					{
							return ConfTypeField;
					}
					set
					{
							this.RegisterChangedField("ConfType");
							ConfTypeField = value;
					}
			}
			
			public string Code
			{
					get
					{
							return CodeField;
					}
					set
					{
							this.RegisterChangedField("Code");
							CodeField = value;
					}
			}
			
			public string StatCode
			{
					get
					{
							return StatCodeField;
					}
					set
					{
							this.RegisterChangedField("StatCode");
							StatCodeField = value;
					}
			}
			
			public string DateFrom
			{
					get
					{
							return DateFromField;
					}
					set
					{
							this.RegisterChangedField("DateFrom");
							DateFromField = value;
					}
			}
			
			public string DateTo
			{
					get
					{
							return DateToField;
					}
					set
					{
							this.RegisterChangedField("DateTo");
							DateToField = value;
					}
			}
			
			public string Country
			{
					get
					{
							return CountryField;
					}
					set
					{
							this.RegisterChangedField("Country");
							CountryField = value;
					}
			}
			
			/// <summary>
			/// A copy of IntrastatConfiguration.ConfTypeType with the same ten members in the same
			/// order, so the numbers line up (enRegions is 9 in both). They are still distinct
			/// types, so converting between them needs a cast.
			/// </summary>
			public enum ConfTypeType
			{
					enAdditionalMeasureUnit,
					enCommodityCodes,
					enCustomProcedures,
					enIncoterms,
					enNatureOfTransactions,
					enPortsOfEntryAndExit,
					enServiceCodes,
					enStatisticalProcedures,
					enTransportModes,
					enRegions,
			}
	}
}
