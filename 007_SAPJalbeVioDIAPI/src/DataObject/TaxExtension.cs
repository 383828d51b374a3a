/*
 * Holds a flat set of tax-related strings and numbers: TaxId0 to TaxId9, transport and packing
 * details, two address sets suffixed S and B with matching GlobalLocationNumber values, an
 * ImportOrExport flag and MainUsage. Every property pairs a private backing field with two
 * members. The setter passes the property's name to RegisterChangedField and then assigns, and the
 * getter returns the field as it is. No setter validates a value or relates one property to
 * another, so a caller may fill any subset in any order.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public class TaxExtension : DIData {
		/// <summary>
		/// TaxId0 through TaxId9 are ten separate strings numbered from 0, not an array; an unset
		/// one reads null.
		/// </summary>
		private  string TaxId0Field;		public  string TaxId0 {
			get {
				return TaxId0Field;
			}
			set {
				RegisterChangedField("TaxId0");
				TaxId0Field = value;
			}
		}
		private  string TaxId1Field;		public  string TaxId1 {
			get {
				return TaxId1Field;
			}
			set {
				RegisterChangedField("TaxId1");
				TaxId1Field = value;
			}
		}
		private  string TaxId2Field;		public  string TaxId2 {
			get {
				return TaxId2Field;
			}
			set {
				RegisterChangedField("TaxId2");
				TaxId2Field = value;
			}
		}
		private  string TaxId3Field;		public  string TaxId3 {
			get {
				return TaxId3Field;
			}
			set {
				RegisterChangedField("TaxId3");
				TaxId3Field = value;
			}
		}
		private  string TaxId4Field;		public  string TaxId4 {
			get {
				return TaxId4Field;
			}
			set {
				RegisterChangedField("TaxId4");
				TaxId4Field = value;
			}
		}
		private  string TaxId5Field;		public  string TaxId5 {
			get {
				return TaxId5Field;
			}
			set {
				RegisterChangedField("TaxId5");
				TaxId5Field = value;
			}
		}
		private  string TaxId6Field;		public  string TaxId6 {
			get {
				return TaxId6Field;
			}
			set {
				RegisterChangedField("TaxId6");
				TaxId6Field = value;
			}
		}
		private  string TaxId7Field;		public  string TaxId7 {
			get {
				return TaxId7Field;
			}
			set {
				RegisterChangedField("TaxId7");
				TaxId7Field = value;
			}
		}
		private  string TaxId8Field;		public  string TaxId8 {
			get {
				return TaxId8Field;
			}
			set {
				RegisterChangedField("TaxId8");
				TaxId8Field = value;
			}
		}
		private  string TaxId9Field;		public  string TaxId9 {
			get {
				return TaxId9Field;
			}
			set {
				RegisterChangedField("TaxId9");
				TaxId9Field = value;
			}
		}
		/// <summary>
		/// State and County carry no suffix and are distinct from StateS, CountyS, StateB and
		/// CountyB further down.
		/// </summary>
		private  string StateField;		public  string State {
			get {
				return StateField;
			}
			set {
				RegisterChangedField("State");
				StateField = value;
			}
		}
		private  string CountyField;		public  string County {
			get {
				return CountyField;
			}
			set {
				RegisterChangedField("County");
				CountyField = value;
			}
		}
		/// <summary>
		/// Incoterms, Vehicle, NFRef, Carrier and the packing properties are plain strings or
		/// numbers with no enum behind them.
		/// </summary>
		private  string IncotermsField;		public  string Incoterms {
			get {
				return IncotermsField;
			}
			set {
				RegisterChangedField("Incoterms");
				IncotermsField = value;
			}
		}
		private  string VehicleField;		public  string Vehicle {
			get {
				return VehicleField;
			}
			set {
				RegisterChangedField("Vehicle");
				VehicleField = value;
			}
		}
		/// <summary>
		/// VehicleState is its own string; setting Vehicle does not change it.
		/// </summary>
		private  string VehicleStateField;		public  string VehicleState {
			get {
				return VehicleStateField;
			}
			set {
				RegisterChangedField("VehicleState");
				VehicleStateField = value;
			}
		}
		private  string NFRefField;		public  string NFRef {
			get {
				return NFRefField;
			}
			set {
				RegisterChangedField("NFRef");
				NFRefField = value;
			}
		}
		private  string CarrierField;		public  string Carrier {
			get {
				return CarrierField;
			}
			set {
				RegisterChangedField("Carrier");
				CarrierField = value;
			}
		}
		/// <summary>
		/// PackQuantity is a long; values such as 0 or negative numbers are stored as given.
		/// </summary>
		private  long PackQuantityField;		public  long PackQuantity {
			get {
				return PackQuantityField;
			}
			set {
				RegisterChangedField("PackQuantity");
				PackQuantityField = value;
			}
		}
		/// <summary>
		/// PackDescription and Brand are strings stored exactly as assigned, including empty or
		/// null.
		/// </summary>
		private  string PackDescriptionField;		public  string PackDescription {
			get {
				return PackDescriptionField;
			}
			set {
				RegisterChangedField("PackDescription");
				PackDescriptionField = value;
			}
		}
		private  string BrandField;		public  string Brand {
			get {
				return BrandField;
			}
			set {
				RegisterChangedField("Brand");
				BrandField = value;
			}
		}
		/// <summary>
		/// ShipUnitNo is also a long and reads 0 until set, like PackQuantity and MainUsage.
		/// </summary>
		private  long ShipUnitNoField;		public  long ShipUnitNo {
			get {
				return ShipUnitNoField;
			}
			set {
				RegisterChangedField("ShipUnitNo");
				ShipUnitNoField = value;
			}
		}
		/// <summary>
		/// NetWeight and GrossWeight are doubles that are set independently of each other.
		/// </summary>
		private  double NetWeightField;		public  double NetWeight {
			get {
				return NetWeightField;
			}
			set {
				RegisterChangedField("NetWeight");
				NetWeightField = value;
			}
		}
		private  double GrossWeightField;		public  double GrossWeight {
			get {
				return GrossWeightField;
			}
			set {
				RegisterChangedField("GrossWeight");
				GrossWeightField = value;
			}
		}
		/// <summary>
		/// The S set is StreetS, BlockS, BuildingS, CityS, ZipCodeS, CountyS, StateS and CountryS;
		/// the B set below repeats the same eight names with a B suffix.
		/// </summary>
		private  string StreetSField;		public  string StreetS {
			get {
				return StreetSField;
			}
			set {
				RegisterChangedField("StreetS");
				StreetSField = value;
			}
		}
		private  string BlockSField;		public  string BlockS {
			get {
				return BlockSField;
			}
			set {
				RegisterChangedField("BlockS");
				BlockSField = value;
			}
		}
		private  string BuildingSField;		public  string BuildingS {
			get {
				return BuildingSField;
			}
			set {
				RegisterChangedField("BuildingS");
				BuildingSField = value;
			}
		}
		private  string CitySField;		public  string CityS {
			get {
				return CitySField;
			}
			set {
				RegisterChangedField("CityS");
				CitySField = value;
			}
		}
		private  string ZipCodeSField;		public  string ZipCodeS {
			get {
				return ZipCodeSField;
			}
			set {
				RegisterChangedField("ZipCodeS");
				ZipCodeSField = value;
			}
		}
		private  string CountySField;		public  string CountyS {
			get {
				return CountySField;
			}
			set {
				RegisterChangedField("CountyS");
				CountySField = value;
			}
		}
		private  string StateSField;		public  string StateS {
			get {
				return StateSField;
			}
			set {
				RegisterChangedField("StateS");
				StateSField = value;
			}
		}
		private  string CountrySField;		public  string CountryS {
			get {
				return CountrySField;
			}
			set {
				RegisterChangedField("CountryS");
				CountrySField = value;
			}
		}
		/// <summary>
		/// StreetB opens the B set. Copying one set into the other means assigning each of the
		/// eight properties, and each assignment registers its own name.
		/// </summary>
		private  string StreetBField;		public  string StreetB {
			get {
				return StreetBField;
			}
			set {
				RegisterChangedField("StreetB");
				StreetBField = value;
			}
		}
		private  string BlockBField;		public  string BlockB {
			get {
				return BlockBField;
			}
			set {
				RegisterChangedField("BlockB");
				BlockBField = value;
			}
		}
		private  string BuildingBField;		public  string BuildingB {
			get {
				return BuildingBField;
			}
			set {
				RegisterChangedField("BuildingB");
				BuildingBField = value;
			}
		}
		private  string CityBField;		public  string CityB {
			get {
				return CityBField;
			}
			set {
				RegisterChangedField("CityB");
				CityBField = value;
			}
		}
		private  string ZipCodeBField;		public  string ZipCodeB {
			get {
				return ZipCodeBField;
			}
			set {
				RegisterChangedField("ZipCodeB");
				ZipCodeBField = value;
			}
		}
		private  string CountyBField;		public  string CountyB {
			get {
				return CountyBField;
			}
			set {
				RegisterChangedField("CountyB");
				CountyBField = value;
			}
		}
		private  string StateBField;		public  string StateB {
			get {
				return StateBField;
			}
			set {
				RegisterChangedField("StateB");
				StateBField = value;
			}
		}
		/// <summary>
		/// CountryB ends the B set; CountryS and CountryB have separate backing fields.
		/// </summary>
		private  string CountryBField;		public  string CountryB {
			get {
				return CountryBField;
			}
			set {
				RegisterChangedField("CountryB");
				CountryBField = value;
			}
		}
		/// <summary>
		/// ImportOrExportType has two members: tNO is 0, so ImportOrExport reads tNO until
		/// assigned, and tYES is 1.
		/// </summary>
		private ImportOrExportType ImportOrExportField;		public enum ImportOrExportType {
			tNO = 0,
			tYES = 1,
		}
		/// <summary>
		/// A cast such as (ImportOrExportType)2 is stored unchanged because the setter does not
		/// check the range.
		/// </summary>
		public  ImportOrExportType ImportOrExport {
			get {
				return ImportOrExportField;
			}
			set {
				RegisterChangedField("ImportOrExport");
				ImportOrExportField = value;
			}
		}
		/// <summary>
		/// MainUsage is a long number, not an enum, and is stored without range checks.
		/// </summary>
		private  long MainUsageField;		public  long MainUsage {
			get {
				return MainUsageField;
			}
			set {
				RegisterChangedField("MainUsage");
				MainUsageField = value;
			}
		}
		/// <summary>
		/// GlobalLocationNumberS and GlobalLocationNumberB follow the S and B suffix split of the
		/// address sets, but they are declared after them and are set separately.
		/// </summary>
		private  string GlobalLocationNumberSField;		public  string GlobalLocationNumberS {
			get {
				return GlobalLocationNumberSField;
			}
			set {
				RegisterChangedField("GlobalLocationNumberS");
				GlobalLocationNumberSField = value;
			}
		}
		/// <summary>
		/// GlobalLocationNumberB is the last property; as with every setter here, its literal
		/// matches the property name, and renaming the property does not change the string.
		/// </summary>
		private  string GlobalLocationNumberBField;		public  string GlobalLocationNumberB {
			get {
				return GlobalLocationNumberBField;
			}
			set {
				RegisterChangedField("GlobalLocationNumberB");
				GlobalLocationNumberBField = value;
			}
		}

	}
}
