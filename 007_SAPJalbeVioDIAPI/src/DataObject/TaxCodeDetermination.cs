/*
 * Holds the values of one tax code determination line: DocEntry and LineNumber, a DocumentType and
 * BusinessArea choice, five condition slots, a Description, three tax code strings and five
 * UDFAlias strings. Each slot n holds Condition n, UDFTable n, NumberValue n, StringValue n and
 * MoneyValue n. The slots are independent fields with separate enum types, so nothing links one
 * slot to another or enforces which value property goes with which condition. A property is
 * registered through RegisterChangedField when its setter runs, before the value is assigned, and
 * getters return the stored field.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public class TaxCodeDetermination : DIData {
		/// <summary>
		/// DocEntry and LineNumber are long and read 0 until set; nothing here checks that they are
		/// positive or unique.
		/// </summary>
		private  long DocEntryField;		public  long DocEntry {
			get {
				return DocEntryField;
			}
			set {
				RegisterChangedField("DocEntry");
				DocEntryField = value;
			}
		}
		private  long LineNumberField;		public  long LineNumber {
			get {
				return LineNumberField;
			}
			set {
				RegisterChangedField("LineNumber");
				LineNumberField = value;
			}
		}
		/// <summary>
		/// DocumentType defaults to tcddtItem, the 0 member. tcddtItemAndService is its own value,
		/// 2, and not tcddtItem | tcddtService: the enum has no [Flags], and 0 | 1 is just 1.
		/// </summary>
		private DocumentTypeType DocumentTypeField;		public enum DocumentTypeType {
			tcddtItem = 0,
			tcddtService = 1,
			tcddtItemAndService = 2,
		}
		public  DocumentTypeType DocumentType {
			get {
				return DocumentTypeField;
			}
			set {
				RegisterChangedField("DocumentType");
				DocumentTypeField = value;
			}
		}
		/// <summary>
		/// BusinessArea has the same shape: baSales is 0 and therefore the default, and
		/// baSalesAndPurchase is the separate value 2.
		/// </summary>
		private BusinessAreaType BusinessAreaField;		public enum BusinessAreaType {
			baSales = 0,
			baPurchase = 1,
			baSalesAndPurchase = 2,
		}
		public  BusinessAreaType BusinessArea {
			get {
				return BusinessAreaField;
			}
			set {
				RegisterChangedField("BusinessArea");
				BusinessAreaField = value;
			}
		}
		/// <summary>
		/// Condition1Type lists 20 members, numbered 0 through 19, with tcdcNone as 0, so an unset
		/// Condition1 reads tcdcNone.
		/// </summary>
		private Condition1Type Condition1Field;		public enum Condition1Type {
			tcdcNone = 0,
			tcdcFederalTaxID = 1,
			tcdcShipToAddress = 2,
			tcdcShipToStreePOBox = 3,
			tcdcShipToCity = 4,
			tcdcShipToZipCode = 5,
			tcdcShipToCounty = 6,
			tcdcShipToState = 7,
			tcdcShipToCountry = 8,
			tcdcItem = 9,
			tcdcItemGroup = 10,
			tcdcBusinessPartner = 11,
			tcdcCustomerGroup = 12,
			tcdcVendorGroup = 13,
			tcdcWarehouse = 14,
			tcdcGLAccount = 15,
			tcdcCustomerEquTax = 16,
			tcdcTaxStatus = 17,
			tcdcFreight = 18,
			tcdcUDF = 19,
		}
		/// <summary>
		/// The setter accepts any Condition1Type value, including casts outside 0 to 19 such as
		/// (Condition1Type)25, because it only registers and stores.
		/// </summary>
		public  Condition1Type Condition1 {
			get {
				return Condition1Field;
			}
			set {
				RegisterChangedField("Condition1");
				Condition1Field = value;
			}
		}
		/// <summary>
		/// UDFTable1 is a free string; nothing ties it to Condition1 being tcdcUDF (19).
		/// </summary>
		private  string UDFTable1Field;		public  string UDFTable1 {
			get {
				return UDFTable1Field;
			}
			set {
				RegisterChangedField("UDFTable1");
				UDFTable1Field = value;
			}
		}
		/// <summary>
		/// The three value properties of slot 1 have different types, long NumberValue1, string
		/// StringValue1 and double MoneyValue1, and read 0, null and 0.0 while unset.
		/// </summary>
		private  long NumberValue1Field;		public  long NumberValue1 {
			get {
				return NumberValue1Field;
			}
			set {
				RegisterChangedField("NumberValue1");
				NumberValue1Field = value;
			}
		}
		private  string StringValue1Field;		public  string StringValue1 {
			get {
				return StringValue1Field;
			}
			set {
				RegisterChangedField("StringValue1");
				StringValue1Field = value;
			}
		}
		/// <summary>
		/// MoneyValue1 is a double, so stored amounts follow binary floating-point rounding; for
		/// example, 0.1 + 0.2 reads back as 0.30000000000000004.
		/// </summary>
		private  double MoneyValue1Field;		public  double MoneyValue1 {
			get {
				return MoneyValue1Field;
			}
			set {
				RegisterChangedField("MoneyValue1");
				MoneyValue1Field = value;
			}
		}
		/// <summary>
		/// Condition2Type repeats Condition1Type's names and numbers but is a separate type, so
		/// copying a value between slots needs a cast through int:
		/// (Condition2Type)(int)Condition1Type.tcdcWarehouse gives tcdcWarehouse, 14.
		/// </summary>
		private Condition2Type Condition2Field;		public enum Condition2Type {
			tcdcNone = 0,
			tcdcFederalTaxID = 1,
			tcdcShipToAddress = 2,
			tcdcShipToStreePOBox = 3,
			tcdcShipToCity = 4,
			tcdcShipToZipCode = 5,
			tcdcShipToCounty = 6,
			tcdcShipToState = 7,
			tcdcShipToCountry = 8,
			tcdcItem = 9,
			tcdcItemGroup = 10,
			tcdcBusinessPartner = 11,
			tcdcCustomerGroup = 12,
			tcdcVendorGroup = 13,
			tcdcWarehouse = 14,
			tcdcGLAccount = 15,
			tcdcCustomerEquTax = 16,
			tcdcTaxStatus = 17,
			tcdcFreight = 18,
			tcdcUDF = 19,
		}
		/// <summary>
		/// Condition2 registers under "Condition2"; the setters of each slot use their own digit in
		/// the literal.
		/// </summary>
		public  Condition2Type Condition2 {
			get {
				return Condition2Field;
			}
			set {
				RegisterChangedField("Condition2");
				Condition2Field = value;
			}
		}
		private  string UDFTable2Field;		public  string UDFTable2 {
			get {
				return UDFTable2Field;
			}
			set {
				RegisterChangedField("UDFTable2");
				UDFTable2Field = value;
			}
		}
		private  long NumberValue2Field;		public  long NumberValue2 {
			get {
				return NumberValue2Field;
			}
			set {
				RegisterChangedField("NumberValue2");
				NumberValue2Field = value;
			}
		}
		private  string StringValue2Field;		public  string StringValue2 {
			get {
				return StringValue2Field;
			}
			set {
				RegisterChangedField("StringValue2");
				StringValue2Field = value;
			}
		}
		private  double MoneyValue2Field;		public  double MoneyValue2 {
			get {
				return MoneyValue2Field;
			}
			set {
				RegisterChangedField("MoneyValue2");
				MoneyValue2Field = value;
			}
		}
		/// <summary>
		/// Condition3Type is the third copy of the same 20-member list. A new member has to be
		/// added to all five enums with the same number, or int casts between slots stop matching.
		/// </summary>
		private Condition3Type Condition3Field;		public enum Condition3Type {
			tcdcNone = 0,
			tcdcFederalTaxID = 1,
			tcdcShipToAddress = 2,
			tcdcShipToStreePOBox = 3,
			tcdcShipToCity = 4,
			tcdcShipToZipCode = 5,
			tcdcShipToCounty = 6,
			tcdcShipToState = 7,
			tcdcShipToCountry = 8,
			tcdcItem = 9,
			tcdcItemGroup = 10,
			tcdcBusinessPartner = 11,
			tcdcCustomerGroup = 12,
			tcdcVendorGroup = 13,
			tcdcWarehouse = 14,
			tcdcGLAccount = 15,
			tcdcCustomerEquTax = 16,
			tcdcTaxStatus = 17,
			tcdcFreight = 18,
			tcdcUDF = 19,
		}
		/// <summary>
		/// Like the other slots, Condition3 starts at tcdcNone (0) until its setter runs.
		/// </summary>
		public  Condition3Type Condition3 {
			get {
				return Condition3Field;
			}
			set {
				RegisterChangedField("Condition3");
				Condition3Field = value;
			}
		}
		private  string UDFTable3Field;		public  string UDFTable3 {
			get {
				return UDFTable3Field;
			}
			set {
				RegisterChangedField("UDFTable3");
				UDFTable3Field = value;
			}
		}
		private  long NumberValue3Field;		public  long NumberValue3 {
			get {
				return NumberValue3Field;
			}
			set {
				RegisterChangedField("NumberValue3");
				NumberValue3Field = value;
			}
		}
		private  string StringValue3Field;		public  string StringValue3 {
			get {
				return StringValue3Field;
			}
			set {
				RegisterChangedField("StringValue3");
				StringValue3Field = value;
			}
		}
		private  double MoneyValue3Field;		public  double MoneyValue3 {
			get {
				return MoneyValue3Field;
			}
			set {
				RegisterChangedField("MoneyValue3");
				MoneyValue3Field = value;
			}
		}
		/// <summary>
		/// Condition4Type matches the other four lists member for member, from 0 to 19.
		/// </summary>
		private Condition4Type Condition4Field;		public enum Condition4Type {
			tcdcNone = 0,
			tcdcFederalTaxID = 1,
			tcdcShipToAddress = 2,
			tcdcShipToStreePOBox = 3,
			tcdcShipToCity = 4,
			tcdcShipToZipCode = 5,
			tcdcShipToCounty = 6,
			tcdcShipToState = 7,
			tcdcShipToCountry = 8,
			tcdcItem = 9,
			tcdcItemGroup = 10,
			tcdcBusinessPartner = 11,
			tcdcCustomerGroup = 12,
			tcdcVendorGroup = 13,
			tcdcWarehouse = 14,
			tcdcGLAccount = 15,
			tcdcCustomerEquTax = 16,
			tcdcTaxStatus = 17,
			tcdcFreight = 18,
			tcdcUDF = 19,
		}
		public  Condition4Type Condition4 {
			get {
				return Condition4Field;
			}
			set {
				RegisterChangedField("Condition4");
				Condition4Field = value;
			}
		}
		/// <summary>
		/// UDFTable4 and the other per-slot strings store null and empty values unchanged.
		/// </summary>
		private  string UDFTable4Field;		public  string UDFTable4 {
			get {
				return UDFTable4Field;
			}
			set {
				RegisterChangedField("UDFTable4");
				UDFTable4Field = value;
			}
		}
		private  long NumberValue4Field;		public  long NumberValue4 {
			get {
				return NumberValue4Field;
			}
			set {
				RegisterChangedField("NumberValue4");
				NumberValue4Field = value;
			}
		}
		private  string StringValue4Field;		public  string StringValue4 {
			get {
				return StringValue4Field;
			}
			set {
				RegisterChangedField("StringValue4");
				StringValue4Field = value;
			}
		}
		private  double MoneyValue4Field;		public  double MoneyValue4 {
			get {
				return MoneyValue4Field;
			}
			set {
				RegisterChangedField("MoneyValue4");
				MoneyValue4Field = value;
			}
		}
		/// <summary>
		/// Condition5Type is the last of the five identical lists.
		/// </summary>
		private Condition5Type Condition5Field;		public enum Condition5Type {
			tcdcNone = 0,
			tcdcFederalTaxID = 1,
			tcdcShipToAddress = 2,
			tcdcShipToStreePOBox = 3,
			tcdcShipToCity = 4,
			tcdcShipToZipCode = 5,
			tcdcShipToCounty = 6,
			tcdcShipToState = 7,
			tcdcShipToCountry = 8,
			tcdcItem = 9,
			tcdcItemGroup = 10,
			tcdcBusinessPartner = 11,
			tcdcCustomerGroup = 12,
			tcdcVendorGroup = 13,
			tcdcWarehouse = 14,
			tcdcGLAccount = 15,
			tcdcCustomerEquTax = 16,
			tcdcTaxStatus = 17,
			tcdcFreight = 18,
			tcdcUDF = 19,
		}
		/// <summary>
		/// The slots run from 1 to 5, and no array or collection backs them, so each one is reached
		/// only through its own named properties.
		/// </summary>
		public  Condition5Type Condition5 {
			get {
				return Condition5Field;
			}
			set {
				RegisterChangedField("Condition5");
				Condition5Field = value;
			}
		}
		private  string UDFTable5Field;		public  string UDFTable5 {
			get {
				return UDFTable5Field;
			}
			set {
				RegisterChangedField("UDFTable5");
				UDFTable5Field = value;
			}
		}
		private  long NumberValue5Field;		public  long NumberValue5 {
			get {
				return NumberValue5Field;
			}
			set {
				RegisterChangedField("NumberValue5");
				NumberValue5Field = value;
			}
		}
		private  string StringValue5Field;		public  string StringValue5 {
			get {
				return StringValue5Field;
			}
			set {
				RegisterChangedField("StringValue5");
				StringValue5Field = value;
			}
		}
		/// <summary>
		/// MoneyValue5 reads 0.0 until set, like the other MoneyValue properties.
		/// </summary>
		private  double MoneyValue5Field;		public  double MoneyValue5 {
			get {
				return MoneyValue5Field;
			}
			set {
				RegisterChangedField("MoneyValue5");
				MoneyValue5Field = value;
			}
		}
		private  string DescriptionField;		public  string Description {
			get {
				return DescriptionField;
			}
			set {
				RegisterChangedField("Description");
				DescriptionField = value;
			}
		}
		/// <summary>
		/// TaxCode, FreightRowTax and FreightHeaderTax are three separate strings; setting one
		/// registers only that one.
		/// </summary>
		private  string TaxCodeField;		public  string TaxCode {
			get {
				return TaxCodeField;
			}
			set {
				RegisterChangedField("TaxCode");
				TaxCodeField = value;
			}
		}
		private  string FreightRowTaxField;		public  string FreightRowTax {
			get {
				return FreightRowTaxField;
			}
			set {
				RegisterChangedField("FreightRowTax");
				FreightRowTaxField = value;
			}
		}
		private  string FreightHeaderTaxField;		public  string FreightHeaderTax {
			get {
				return FreightHeaderTaxField;
			}
			set {
				RegisterChangedField("FreightHeaderTax");
				FreightHeaderTaxField = value;
			}
		}
		/// <summary>
		/// UDFAlias1 to UDFAlias5 are declared apart from the slots whose digit they share; setting
		/// UDFTable1 does not set UDFAlias1, and the reverse holds too.
		/// </summary>
		private  string UDFAlias1Field;		public  string UDFAlias1 {
			get {
				return UDFAlias1Field;
			}
			set {
				RegisterChangedField("UDFAlias1");
				UDFAlias1Field = value;
			}
		}
		private  string UDFAlias2Field;		public  string UDFAlias2 {
			get {
				return UDFAlias2Field;
			}
			set {
				RegisterChangedField("UDFAlias2");
				UDFAlias2Field = value;
			}
		}
		private  string UDFAlias3Field;		public  string UDFAlias3 {
			get {
				return UDFAlias3Field;
			}
			set {
				RegisterChangedField("UDFAlias3");
				UDFAlias3Field = value;
			}
		}
		private  string UDFAlias4Field;		public  string UDFAlias4 {
			get {
				return UDFAlias4Field;
			}
			set {
				RegisterChangedField("UDFAlias4");
				UDFAlias4Field = value;
			}
		}
		/// <summary>
		/// UDFAlias5 closes the class; each alias registers under its own numbered name.
		/// </summary>
		private  string UDFAlias5Field;		public  string UDFAlias5 {
			get {
				return UDFAlias5Field;
			}
			set {
				RegisterChangedField("UDFAlias5");
				UDFAlias5Field = value;
			}
		}

	}
}
