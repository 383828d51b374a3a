/*
 * Holds one Intrastat configuration entry: its kind (ConfType), code, description, a double value,
 * a supplementary unit, export and import flags, a statistical code, a date range, a country and a
 * ConfID string. Each setter reports the property name to the inherited RegisterChangedField and
 * then stores the value. No property is validated or converted: DateFrom and DateTo stay strings,
 * and nothing compares them. A new instance reads as enAdditionalMeasureUnit, tNO for both Export
 * and Import, 0 for the numbers and null for the strings.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class IntrastatConfiguration : DIData
	{
			private long AbsEntryField;
			/// <summary>
			/// Defaults to enAdditionalMeasureUnit, member 0 of ConfTypeType.
			/// </summary>
			private IntrastatConfiguration.ConfTypeType ConfTypeField;
			private string CodeField;
			private string DescrField;
			/// <summary>
			/// PrcstVal is the only double in this class. It starts at 0.0, and any double,
			/// including negative values or NaN, is stored as given.
			/// </summary>
			private double PrcstValField;
			private long SuppUnitField;
			/// <summary>
			/// Export and Import use two separate enum types with identical members. Each defaults
			/// to tNO, and a value of one type cannot be assigned to the other without a cast.
			/// </summary>
			private IntrastatConfiguration.ExportType ExportField;
			private IntrastatConfiguration.ImportType ImportField;
			private string StatCodeField;
			private string DateFromField;
			private string DateToField;
			private string CountryField;
			/// <summary>
			/// ConfID is a string, separate from the numeric AbsEntry. Setting one does not affect
			/// the other.
			/// </summary>
			private string ConfIDField;
			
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
			
			public IntrastatConfiguration.ConfTypeType ConfType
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
			
			public string Descr
			{
					get
					{
							return DescrField;
					}
					set
					{
							this.RegisterChangedField("Descr");
							DescrField = value;
					}
			}
			
			public double PrcstVal
			{
					get
					{
							return PrcstValField;
					}
					set
					{
							this.RegisterChangedField("PrcstVal");
							PrcstValField = value;
					}
			}
			
			public long SuppUnit
			{
					get
					{
							return SuppUnitField;
					}
					set
					{
							this.RegisterChangedField("SuppUnit");
							SuppUnitField = value;
					}
			}
			
			public IntrastatConfiguration.ExportType Export
			{
					get
					{
							return ExportField;
					}
					set
					{
							this.RegisterChangedField("Export");
							ExportField = value;
					}
			}
			
			public IntrastatConfiguration.ImportType Import
			{
					get
					{
							return ImportField;
					}
					set
					{
							this.RegisterChangedField("Import");
							ImportField = value;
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
			
			public string ConfID
			{
					get
					{
							return ConfIDField;
					}
					set
					{
							this.RegisterChangedField("ConfID");
							ConfIDField = value;
					}
			}
			
			/// <summary>
			/// Members run from enAdditionalMeasureUnit = 0 to enRegions = 9 in declaration order.
			/// Inserting a member would shift the numbers of all that follow it.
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
			
			/// <summary>
			/// tNO is 0 and tYES is 1, the same numbers as ImportType below, but the types are not
			/// interchangeable.
			/// </summary>
			public enum ExportType
			{
					tNO,
					tYES,
			}
			
			public enum ImportType
			{
					tNO,
					tYES,
			}
	}
}
