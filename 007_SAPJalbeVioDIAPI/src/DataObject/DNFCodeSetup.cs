/*
 * Holds one setup record as five plain fields (two longs, two strings and a double) behind
 * properties. Each setter hands its own property name to RegisterChangedField from the DIData base
 * and only then stores the value. The name is therefore passed on every assignment, even one that
 * repeats the current value.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class DNFCodeSetup : DIData
    {
        private long AbsEntryField;

        private long NCMCodeField;

        private string DNFCodeField;

        private string UoMField;

        private double FactorField;

        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                // The string passed matches the property name exactly; renaming the property
                // without changing this literal would let the two drift apart.
                this.RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }

        public long NCMCode
        {
            get
            {
                return this.NCMCodeField;
            }
            set
            {
                this.RegisterChangedField("NCMCode");
                this.NCMCodeField = value;
            }
        }

        public string DNFCode
        {
            get
            {
                return this.DNFCodeField;
            }
            set
            {
                this.RegisterChangedField("DNFCode");
                this.DNFCodeField = value;
            }
        }

        public string UoM
        {
            get
            {
                return this.UoMField;
            }
            set
            {
                this.RegisterChangedField("UoM");
                this.UoMField = value;
            }
        }

        public double Factor
        {
            get
            {
                return this.FactorField;
            }
            set
            {
                // Factor is a double, so until it is set the getter returns 0, not an absent
                // value.
                this.RegisterChangedField("Factor");
                this.FactorField = value;
            }
        }
    }
}
