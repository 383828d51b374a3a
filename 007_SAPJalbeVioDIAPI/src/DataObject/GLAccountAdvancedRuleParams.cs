/*
 * Carries a reduced set of the rule fields: the entry number, period, code, and the item,
 * warehouse, partner-group, tax-ID and ship-to criteria. It declares no account fields and no
 * enums. Each setter reports the property name to the inherited RegisterChangedField before
 * storing the value, and no value is checked.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// No constructor is declared, so the strings start null and the three longs start at 0.
	/// </summary>
	public class GLAccountAdvancedRuleParams : DIData
	{
			private long AbsoluteEntryField;
			private string PeriodField;
			private string CodeField;
			private string ItemCodeField;
			/// <summary>
			/// ItemGroup and BPGroup default to 0, not null. An unset group and an explicit 0 look
			/// the same when the property is read.
			/// </summary>
			private long ItemGroupField;
			private string WarehouseField;
			private long BPGroupField;
			private string FederalTaxIDField;
			private string ShipToCountryField;
			private string ShipToStateField;
			
			public long AbsoluteEntry
			{
					get
					{
							return AbsoluteEntryField;
					}
					set
					{
							// As in the full rule class, registration comes before the store. If
							// it throws, the old value stays.
							this.RegisterChangedField("AbsoluteEntry");
							AbsoluteEntryField = value;
					}
			}
			
			public string Period
			{
					get
					{
							return PeriodField;
					}
					set
					{
							this.RegisterChangedField("Period");
							PeriodField = value;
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
			
			public string ItemCode
			{
					get
					{
							return ItemCodeField;
					}
					set
					{
							this.RegisterChangedField("ItemCode");
							ItemCodeField = value;
					}
			}
			
			public long ItemGroup
			{
					get
					{
							return ItemGroupField;
					}
					set
					{
							this.RegisterChangedField("ItemGroup");
							ItemGroupField = value;
					}
			}
			
			public string Warehouse
			{
					get
					{
							return WarehouseField;
					}
					set
					{
							this.RegisterChangedField("Warehouse");
							WarehouseField = value;
					}
			}
			
			public long BPGroup
			{
					get
					{
							return BPGroupField;
					}
					set
					{
							this.RegisterChangedField("BPGroup");
							BPGroupField = value;
					}
			}
			
			public string FederalTaxID
			{
					get
					{
							return FederalTaxIDField;
					}
					set
					{
							this.RegisterChangedField("FederalTaxID");
							FederalTaxIDField = value;
					}
			}
			
			public string ShipToCountry
			{
					get
					{
							return ShipToCountryField;
					}
					set
					{
							this.RegisterChangedField("ShipToCountry");
							ShipToCountryField = value;
					}
			}
			
			public string ShipToState
			{
					get
					{
							return ShipToStateField;
					}
					set
					{
							this.RegisterChangedField("ShipToState");
							ShipToStateField = value;
					}
			}
	}
}
