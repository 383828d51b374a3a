/*
 * Holds one price entry keyed by a price list number and a unit-of-measure entry number, with a
 * main ReduceBy, Price and Currency set, two numbered additional sets, and a yes/no Auto flag.
 * UoMPrices gathers such entries in a plain list. Every setter first passes the property's own
 * name to RegisterChangedField from DIData and then stores the value. There is no comparison with
 * the old value, so even writing the same value again is registered. Unset numbers read 0, strings
 * read null and Auto reads tNO.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class UoMPrice : DIData
	{
		public UoMPrice()
		{
		}

		private long PriceListField;

		public long PriceList 
		{ 
			get
			{
				return PriceListField;
			}
			set
			{
				// The name string is typed by hand, so renaming the property leaves this text as
				// it was unless it is edited too.
				RegisterChangedField("PriceList");
				PriceListField = value;
			}
		}

		private long UoMEntryField;

		public long UoMEntry 
		{ 
			get
			{
				return UoMEntryField;
			}
			set
			{
				RegisterChangedField("UoMEntry");
				UoMEntryField = value;
			}
		}

		private double ReduceByField;

		public double ReduceBy 
		{ 
			get
			{
				return ReduceByField;
			}
			set
			{
				RegisterChangedField("ReduceBy");
				ReduceByField = value;
			}
		}

		/// <summary>
		/// Any double is stored as given, whether negative, zero or NaN, because neither this
		/// setter nor ReduceBy's checks a range.
		/// </summary>
		private double PriceField;

		public double Price 
		{ 
			get
			{
				return PriceField;
			}
			set
			{
				RegisterChangedField("Price");
				PriceField = value;
			}
		}

		private string CurrencyField;

		public string Currency 
		{ 
			get
			{
				return CurrencyField;
			}
			set
			{
				RegisterChangedField("Currency");
				CurrencyField = value;
			}
		}

		/// <summary>
		/// The Additional...1 and Additional...2 groups repeat the main ReduceBy, Price and
		/// Currency trio property for property, and each has its own change name.
		/// </summary>
		private double AdditionalReduceBy1Field;

		public double AdditionalReduceBy1 
		{ 
			get
			{
				return AdditionalReduceBy1Field;
			}
			set
			{
				RegisterChangedField("AdditionalReduceBy1");
				AdditionalReduceBy1Field = value;
			}
		}

		private double AdditionalPrice1Field;

		public double AdditionalPrice1 
		{ 
			get
			{
				return AdditionalPrice1Field;
			}
			set
			{
				RegisterChangedField("AdditionalPrice1");
				AdditionalPrice1Field = value;
			}
		}

		private string AdditionalCurrency1Field;

		public string AdditionalCurrency1 
		{ 
			get
			{
				return AdditionalCurrency1Field;
			}
			set
			{
				RegisterChangedField("AdditionalCurrency1");
				AdditionalCurrency1Field = value;
			}
		}

		private double AdditionalReduceBy2Field;

		public double AdditionalReduceBy2 
		{ 
			get
			{
				return AdditionalReduceBy2Field;
			}
			set
			{
				RegisterChangedField("AdditionalReduceBy2");
				AdditionalReduceBy2Field = value;
			}
		}

		private double AdditionalPrice2Field;

		public double AdditionalPrice2 
		{ 
			get
			{
				return AdditionalPrice2Field;
			}
			set
			{
				RegisterChangedField("AdditionalPrice2");
				AdditionalPrice2Field = value;
			}
		}

		private string AdditionalCurrency2Field;

		public string AdditionalCurrency2 
		{ 
			get
			{
				return AdditionalCurrency2Field;
			}
			set
			{
				RegisterChangedField("AdditionalCurrency2");
				AdditionalCurrency2Field = value;
			}
		}

        	private AutoType AutoField;

		public AutoType Auto 
		{ 
			get
			{
				return AutoField;
			}
			set
			{
				RegisterChangedField("Auto");
				AutoField = value;
			}
		}

        #region Child Collections

	
        // Accessing child UserFields collection using LazyGetFields()
        public UserFields UserFields
		{
			// There is no setter and no backing field in this class, so every read goes through
			// LazyGetFields on the base.
			get 
			{
				return LazyGetFields();
			}
		}

		#endregion

		#region Enums

		/// <summary>
		/// tNO is 0 and tYES is 1, so a new UoMPrice has Auto equal to tNO until it is set.
		/// </summary>
		public enum AutoType 
		{
			tNO,
			tYES
		}

		#endregion
	}

	/// <summary>
	/// XmlRootAttribute makes XmlSerializer name the root element UoMPrices when this list is
	/// serialized on its own; the list adds nothing to List&lt;T&gt;.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "UoMPrices")]
	public class UoMPrices : System.Collections.Generic.List<UoMPrice>
	{
		public UoMPrices()
		{
		}
	}
}
