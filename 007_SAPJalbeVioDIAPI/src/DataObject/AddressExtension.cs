/*
 * Holds the ship-to and bill-to parts of an address as strings, one property per part on each
 * side, plus a global location number for each side. Every property uses the same pattern: its
 * setter passes a literal copy of the property's own name to RegisterChangedField, inherited from
 * DIData, and only then assigns the backing field. Getters just return the backing field, so
 * reading never registers anything. No setter compares, checks or trims its input, and no property
 * reads or writes another, so the two sides can be filled in any order.
 */
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class AddressExtension : DIData
    {
        /// <summary>
        /// Backing field for ShipToStreet; like every backing field here it starts as null, so
        /// reading the property before any assignment returns null.
        /// </summary>
        string ShipToStreetField;
        public string ShipToStreet
        {
            get
            {
                return this.ShipToStreetField;
            }
            // The name is registered first and the value stored second, with no comparison to the
            // old value, so assigning null or the same string again still calls
            // RegisterChangedField.
            set
            {
                // This literal must spell the property name exactly; renaming the property without
                // editing the string makes the registered name differ from the property's.
                this.RegisterChangedField("ShipToStreet");
                this.ShipToStreetField = value;
            }
        }

        /// <summary>
        /// The street number is kept as a string, so it is stored exactly as given, with no numeric
        /// parsing or range check.
        /// </summary>
        string ShipToStreetNoField;
        public string ShipToStreetNo
        {
            get
            {
                return this.ShipToStreetNoField;
            }
            set
            {
                this.RegisterChangedField("ShipToStreetNo");
                this.ShipToStreetNoField = value;
            }
        }

        string ShipToBlockField;
        public string ShipToBlock
        {
            get
            {
                return this.ShipToBlockField;
            }
            set
            {
                this.RegisterChangedField("ShipToBlock");
                this.ShipToBlockField = value;
            }
        }

        string ShipToBuildingField;
        public string ShipToBuilding
        {
            get
            {
                return this.ShipToBuildingField;
            }
            set
            {
                this.RegisterChangedField("ShipToBuilding");
                this.ShipToBuildingField = value;
            }
        }

        string ShipToCityField;
        public string ShipToCity
        {
            get
            {
                return this.ShipToCityField;
            }
            set
            {
                this.RegisterChangedField("ShipToCity");
                this.ShipToCityField = value;
            }
        }

        /// <summary>
        /// Zip codes are strings too, so a leading zero in a value like 01234 is kept rather than
        /// lost as it would be in a number.
        /// </summary>
        string ShipToZipCodeField;
        public string ShipToZipCode
        {
            get
            {
                return this.ShipToZipCodeField;
            }
            set
            {
                this.RegisterChangedField("ShipToZipCode");
                this.ShipToZipCodeField = value;
            }
        }

        string ShipToCountyField;
        public string ShipToCounty
        {
            get
            {
                return this.ShipToCountyField;
            }
            set
            {
                this.RegisterChangedField("ShipToCounty");
                this.ShipToCountyField = value;
            }
        }

        string ShipToStateField;
        public string ShipToState
        {
            get
            {
                return this.ShipToStateField;
            }
            set
            {
                this.RegisterChangedField("ShipToState");
                this.ShipToStateField = value;
            }
        }

        string ShipToCountryField;
        public string ShipToCountry
        {
            get
            {
                return this.ShipToCountryField;
            }
            set
            {
                this.RegisterChangedField("ShipToCountry");
                this.ShipToCountryField = value;
            }
        }

        /// <summary>
        /// Nothing here limits the address type to a fixed set of values; any string, including
        /// null or empty, is accepted and registered.
        /// </summary>
        string ShipToAddressTypeField;
        public string ShipToAddressType
        {
            get
            {
                return this.ShipToAddressTypeField;
            }
            set
            {
                this.RegisterChangedField("ShipToAddressType");
                this.ShipToAddressTypeField = value;
            }
        }

        /// <summary>
        /// The bill-to group mirrors the ship-to group part for part, and each setter registers its
        /// own BillTo name, so setting a ship-to part never registers a bill-to name or the
        /// reverse.
        /// </summary>
        string BillToStreetField;
        public string BillToStreet
        {
            get
            {
                return this.BillToStreetField;
            }
            set
            {
                this.RegisterChangedField("BillToStreet");
                this.BillToStreetField = value;
            }
        }

        string BillToStreetNoField;
        public string BillToStreetNo
        {
            get
            {
                return this.BillToStreetNoField;
            }
            set
            {
                this.RegisterChangedField("BillToStreetNo");
                this.BillToStreetNoField = value;
            }
        }

        string BillToBlockField;
        public string BillToBlock
        {
            get
            {
                return this.BillToBlockField;
            }
            set
            {
                this.RegisterChangedField("BillToBlock");
                this.BillToBlockField = value;
            }
        }

        string BillToBuildingField;
        public string BillToBuilding
        {
            get
            {
                return this.BillToBuildingField;
            }
            set
            {
                this.RegisterChangedField("BillToBuilding");
                this.BillToBuildingField = value;
            }
        }

        string BillToCityField;
        public string BillToCity
        {
            get
            {
                return this.BillToCityField;
            }
            set
            {
                this.RegisterChangedField("BillToCity");
                this.BillToCityField = value;
            }
        }

        string BillToZipCodeField;
        public string BillToZipCode
        {
            get
            {
                return this.BillToZipCodeField;
            }
            set
            {
                this.RegisterChangedField("BillToZipCode");
                this.BillToZipCodeField = value;
            }
        }

        string BillToCountyField;
        public string BillToCounty
        {
            get
            {
                return this.BillToCountyField;
            }
            set
            {
                this.RegisterChangedField("BillToCounty");
                this.BillToCountyField = value;
            }
        }

        string BillToStateField;
        public string BillToState
        {
            get
            {
                return this.BillToStateField;
            }
            set
            {
                this.RegisterChangedField("BillToState");
                this.BillToStateField = value;
            }
        }

        /// <summary>
        /// The country is a plain string as well; no code here checks it against the ship-to
        /// country or any list.
        /// </summary>
        string BillToCountryField;
        public string BillToCountry
        {
            get
            {
                return this.BillToCountryField;
            }
            set
            {
                this.RegisterChangedField("BillToCountry");
                this.BillToCountryField = value;
            }
        }

        string BillToAddressTypeField;
        public string BillToAddressType
        {
            get
            {
                return this.BillToAddressTypeField;
            }
            set
            {
                this.RegisterChangedField("BillToAddressType");
                this.BillToAddressTypeField = value;
            }
        }

        /// <summary>
        /// The global location numbers come after the bill-to group but pair up like the rest, one
        /// per side, each stored as a string so any length or leading zeros survive.
        /// </summary>
        string ShipToGlobalLocationNumberField;
        public string ShipToGlobalLocationNumber
        {
            get
            {
                return this.ShipToGlobalLocationNumberField;
            }
            set
            {
                this.RegisterChangedField("ShipToGlobalLocationNumber");
                this.ShipToGlobalLocationNumberField = value;
            }
        }

        string BillToGlobalLocationNumberField;
        public string BillToGlobalLocationNumber
        {
            get
            {
                return this.BillToGlobalLocationNumberField;
            }
            // Like every setter here, this one stores the value only after the name has been
            // registered, so an exception thrown inside RegisterChangedField leaves the old value
            // in place.
            set
            {
                this.RegisterChangedField("BillToGlobalLocationNumber");
                this.BillToGlobalLocationNumberField = value;
            }
        }
    }
}
