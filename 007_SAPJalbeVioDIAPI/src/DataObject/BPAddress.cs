/*
 * Holds one address record for a BP: name lines, street parts, locality, tax identifiers, a
 * ship-to or bill-to kind, a row number and an owning BPCode. Each settable property passes its
 * own name to the inherited RegisterChangedField before writing its backing field, so every
 * assignment is registered even when the value does not change. UserFields is the exception: it is
 * read-only, has no backing field here and returns whatever the inherited LazyGetFields supplies.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BPAddress : DIData
    {
        private string AddressNameField;

        private string StreetField;

        private string BlockField;

        private string ZipCodeField;

        private string CityField;

        private string CountyField;

        private string CountryField;

        private string StateField;

        /// <summary>
        /// FederalTaxID and TaxCode are separate strings, and neither is validated or formatted
        /// here.
        /// </summary>
        private string FederalTaxIDField;

        private string TaxCodeField;

        private string BuildingFloorRoomField;

        /// <summary>
        /// AddressTypeType starts at bo_ShipTo, its zero member, so an address that is never
        /// assigned a type reads as ship-to.
        /// </summary>
        private AddressTypeType AddressTypeField;

        private string AddressName2Field;

        private string AddressName3Field;

        /// <summary>
        /// TypeOfAddress is a free string, separate from the AddressType enum, and the class does
        /// not keep the two consistent.
        /// </summary>
        private string TypeOfAddressField;

        private string StreetNoField;

        private string BPCodeField;

        /// <summary>
        /// Nothing in this class assigns or checks RowNum. It starts at 0 and holds whatever the
        /// caller sets, including duplicates across the addresses in one list.
        /// </summary>
        private Int64 RowNumField;

        private string GlobalLocationNumberField;

        /// <summary>
        /// This property is read-only, with no setter and no RegisterChangedField call, so reading
        /// it never registers a change. Each read calls LazyGetFields again, and whether that
        /// returns the same instance is decided by the base class.
        /// </summary>
        public UserFields UserFields
        {
            get 
            { 
                return LazyGetFields(); 
            }
        }

        public string AddressName
        {
            get
            {
                return AddressNameField;
            }
            set
            {
                // Every setter follows the same order: register the literal name, then store. The
                // literal must equal the property name, and the compiler does not check it, so a
                // renamed property with a stale literal would register the wrong name.
                RegisterChangedField("AddressName");
                AddressNameField = value;
            }
        }

        public string Street
        {
            get
            {
                return StreetField;
            }
            set
            {
                RegisterChangedField("Street");
                StreetField = value;
            }
        }

        public string Block
        {
            get
            {
                return BlockField;
            }
            set
            {
                RegisterChangedField("Block");
                BlockField = value;
            }
        }

        public string ZipCode
        {
            get
            {
                return ZipCodeField;
            }
            set
            {
                RegisterChangedField("ZipCode");
                ZipCodeField = value;
            }
        }

        public string City
        {
            get
            {
                return CityField;
            }
            set
            {
                RegisterChangedField("City");
                CityField = value;
            }
        }

        public string County
        {
            get
            {
                return CountyField;
            }
            set
            {
                RegisterChangedField("County");
                CountyField = value;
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
                RegisterChangedField("Country");
                CountryField = value;
            }
        }

        public string State
        {
            get
            {
                return StateField;
            }
            set
            {
                RegisterChangedField("State");
                StateField = value;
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
                RegisterChangedField("FederalTaxID");
                FederalTaxIDField = value;
            }
        }

        public string TaxCode
        {
            get
            {
                return TaxCodeField;
            }
            set
            {
                RegisterChangedField("TaxCode");
                TaxCodeField = value;
            }
        }

        public string BuildingFloorRoom
        {
            get
            {
                return BuildingFloorRoomField;
            }
            set
            {
                RegisterChangedField("BuildingFloorRoom");
                BuildingFloorRoomField = value;
            }
        }

        public AddressTypeType AddressType
        {
            get
            {
                return AddressTypeField;
            }
            set
            {
                RegisterChangedField("AddressType");
                AddressTypeField = value;
            }
        }

        public string AddressName2
        {
            get
            {
                return AddressName2Field;
            }
            set
            {
                RegisterChangedField("AddressName2");
                AddressName2Field = value;
            }
        }

        public string AddressName3
        {
            get
            {
                return AddressName3Field;
            }
            set
            {
                RegisterChangedField("AddressName3");
                AddressName3Field = value;
            }
        }

        public string TypeOfAddress
        {
            get
            {
                return TypeOfAddressField;
            }
            set
            {
                RegisterChangedField("TypeOfAddress");
                TypeOfAddressField = value;
            }
        }

        public string StreetNo
        {
            get
            {
                return StreetNoField;
            }
            set
            {
                RegisterChangedField("StreetNo");
                StreetNoField = value;
            }
        }

        public string BPCode
        {
            get
            {
                return BPCodeField;
            }
            set
            {
                // BPCode is stored on each address, and the class does not check it against any
                // owning collection, so the addresses in one BPAddresses list can carry different
                // codes.
                RegisterChangedField("BPCode");
                BPCodeField = value;
            }
        }

        public Int64 RowNum
        {
            get
            {
                return RowNumField;
            }
            set
            {
                RegisterChangedField("RowNum");
                RowNumField = value;
            }
        }

        public string GlobalLocationNumber
        {
            get
            {
                return GlobalLocationNumberField;
            }
            set
            {
                // If RegisterChangedField throws, the store below is skipped and
                // GlobalLocationNumber keeps its previous value.
                RegisterChangedField("GlobalLocationNumber");
                GlobalLocationNumberField = value;
            }
        }

        /// <summary>
        /// bo_ShipTo = 0 and bo_BillTo = 1 implicitly. XmlSerializer emits the member name, so
        /// renaming either member alters the XML, and reordering them swaps their numbers.
        /// </summary>
        public enum AddressTypeType
        {
            bo_ShipTo,

            bo_BillTo,
        }
    }
}
