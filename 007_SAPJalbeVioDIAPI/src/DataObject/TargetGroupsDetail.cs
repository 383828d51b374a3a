/*
 * Flat record tying a TargetGroupCode to one business partner, with contact, phone and address
 * strings plus an ActiveStatus flag. Every property follows one pattern: the setter passes the
 * property's own name, as a string literal, to the inherited RegisterChangedField and only then
 * stores the value. There is no check against the current value, so reassigning an equal value
 * still registers it. Getters return the backing field untouched, so unset strings read as null.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject {
	public class TargetGroupsDetail : DIData {
		/// <summary>
		/// The code is stored as given; nothing here checks it against the TargetGroupCode of any
		/// containing TargetGroup.
		/// </summary>
		private  string TargetGroupCodeField;		public  string TargetGroupCode {
			get {
				return TargetGroupCodeField;
			}
			set {
				RegisterChangedField("TargetGroupCode");
				TargetGroupCodeField = value;
			}
		}
		private  string BusinessPartnerCodeField;		public  string BusinessPartnerCode {
			get {
				return BusinessPartnerCodeField;
			}
			set {
				RegisterChangedField("BusinessPartnerCode");
				BusinessPartnerCodeField = value;
			}
		}
		private  string BusinessPartnerNameField;		public  string BusinessPartnerName {
			get {
				return BusinessPartnerNameField;
			}
			set {
				RegisterChangedField("BusinessPartnerName");
				BusinessPartnerNameField = value;
			}
		}
		private  string GroupCodeField;		public  string GroupCode {
			get {
				return GroupCodeField;
			}
			set {
				RegisterChangedField("GroupCode");
				GroupCodeField = value;
			}
		}
		private  string IndustryField;		public  string Industry {
			get {
				return IndustryField;
			}
			set {
				RegisterChangedField("Industry");
				IndustryField = value;
			}
		}
		/// <summary>
		/// ActiveStatus defaults to tdsActive because that member is 0 and the field has no
		/// initializer, so a newly created detail reads as active until tdsInactive is assigned.
		/// </summary>
		private ActiveStatusType ActiveStatusField;		public enum ActiveStatusType {
			tdsActive = 0,
			tdsInactive = 1,
		}
		/// <summary>
		/// Any int cast to ActiveStatusType is accepted, for example (ActiveStatusType)5, because
		/// the setter does no range check.
		/// </summary>
		public  ActiveStatusType ActiveStatus {
			get {
				return ActiveStatusField;
			}
			set {
				RegisterChangedField("ActiveStatus");
				ActiveStatusField = value;
			}
		}
		private  string ContactPersonField;		public  string ContactPerson {
			get {
				return ContactPersonField;
			}
			set {
				RegisterChangedField("ContactPerson");
				ContactPersonField = value;
			}
		}
		private  string TitleField;		public  string Title {
			get {
				return TitleField;
			}
			set {
				RegisterChangedField("Title");
				TitleField = value;
			}
		}
		private  string PositionField;		public  string Position {
			get {
				return PositionField;
			}
			set {
				RegisterChangedField("Position");
				PositionField = value;
			}
		}
		/// <summary>
		/// The literal "E_Mail" matches the property name, underscore included; renaming the
		/// property does not change the string.
		/// </summary>
		private  string E_MailField;		public  string E_Mail {
			get {
				return E_MailField;
			}
			set {
				RegisterChangedField("E_Mail");
				E_MailField = value;
			}
		}
		private  string TelephoneField;		public  string Telephone {
			get {
				return TelephoneField;
			}
			set {
				RegisterChangedField("Telephone");
				TelephoneField = value;
			}
		}
		private  string MobilePhoneField;		public  string MobilePhone {
			get {
				return MobilePhoneField;
			}
			set {
				RegisterChangedField("MobilePhone");
				MobilePhoneField = value;
			}
		}
		private  string FaxField;		public  string Fax {
			get {
				return FaxField;
			}
			set {
				RegisterChangedField("Fax");
				FaxField = value;
			}
		}
		/// <summary>
		/// Address is a separate string from the Street, Block, City, ZipCode, County, State,
		/// Country and Building properties below, and no setter keeps them consistent with each
		/// other.
		/// </summary>
		private  string AddressField;		public  string Address {
			get {
				return AddressField;
			}
			set {
				RegisterChangedField("Address");
				AddressField = value;
			}
		}
		private  string StreetField;		public  string Street {
			get {
				return StreetField;
			}
			set {
				RegisterChangedField("Street");
				StreetField = value;
			}
		}
		private  string BlockField;		public  string Block {
			get {
				return BlockField;
			}
			set {
				RegisterChangedField("Block");
				BlockField = value;
			}
		}
		private  string CityField;		public  string City {
			get {
				return CityField;
			}
			set {
				RegisterChangedField("City");
				CityField = value;
			}
		}
		private  string ZipCodeField;		public  string ZipCode {
			get {
				return ZipCodeField;
			}
			set {
				RegisterChangedField("ZipCode");
				ZipCodeField = value;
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
		private  string StateField;		public  string State {
			get {
				return StateField;
			}
			set {
				RegisterChangedField("State");
				StateField = value;
			}
		}
		private  string CountryField;		public  string Country {
			get {
				return CountryField;
			}
			set {
				RegisterChangedField("Country");
				CountryField = value;
			}
		}
		/// <summary>
		/// Setting Building after the other address parts registers Building in addition to them;
		/// each setter registers only its own name.
		/// </summary>
		private  string BuildingField;		public  string Building {
			get {
				return BuildingField;
			}
			set {
				RegisterChangedField("Building");
				BuildingField = value;
			}
		}

	}
}
