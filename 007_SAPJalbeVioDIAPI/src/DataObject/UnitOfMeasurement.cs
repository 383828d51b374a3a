/*
 * Holds one unit of measurement record: a long AbsEntry; code, name and international symbol
 * strings; and nine measured amounts. Each amount is a double followed by a long Unit companion
 * field. Every setter passes its property's name to RegisterChangedField from DIData and then
 * stores the value. Nothing here converts between an amount and its Unit field, and nothing checks
 * either.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class UnitOfMeasurement : DIData
    {
        /// <summary>
        /// AbsEntry is a long that starts at 0 until set.
        /// </summary>
        private long AbsEntryField;

        public long AbsEntry
        {
            get { return this.AbsEntryField; }
            set { RegisterChangedField("AbsEntry"); this.AbsEntryField = value; }
        }

        /// <summary>
        /// Code and Name are strings that start as null, and their setters perform no uniqueness or
        /// length check.
        /// </summary>
        private string CodeField;

        public string Code
        {
            get { return this.CodeField; }
            set { RegisterChangedField("Code"); this.CodeField = value; }
        }

        private string NameField;

        public string Name
        {
            get { return this.NameField; }
            set { RegisterChangedField("Name"); this.NameField = value; }
        }

        /// <summary>
        /// Length1 and Length1Unit are stored independently, and setting one registers only that
        /// property. Changing the amount without the unit therefore leaves the old unit in place.
        /// </summary>
        private double Length1Field;

        public double Length1
        {
            get { return this.Length1Field; }
            set { RegisterChangedField("Length1"); this.Length1Field = value; }
        }

        /// <summary>
        /// The Unit fields are longs that start at 0, and no value is matched against any list of
        /// units here.
        /// </summary>
        private long Length1UnitField;

        public long Length1Unit
        {
            get { return this.Length1UnitField; }
            set { RegisterChangedField("Length1Unit"); this.Length1UnitField = value; }
        }

        /// <summary>
        /// The 1 and 2 fields for length, width, height and weight are separate, and no relation
        /// between them is enforced.
        /// </summary>
        private double Length2Field;

        public double Length2
        {
            get { return this.Length2Field; }
            set { RegisterChangedField("Length2"); this.Length2Field = value; }
        }

        private long Length2UnitField;

        public long Length2Unit
        {
            get { return this.Length2UnitField; }
            set { RegisterChangedField("Length2Unit"); this.Length2UnitField = value; }
        }

        /// <summary>
        /// The double fields accept negative, infinite or NaN values unchanged, and each starts at
        /// 0.0 until set.
        /// </summary>
        private double Width1Field;

        public double Width1
        {
            get { return this.Width1Field; }
            set { RegisterChangedField("Width1"); this.Width1Field = value; }
        }

        private long Width1UnitField;

        public long Width1Unit
        {
            get { return this.Width1UnitField; }
            set { RegisterChangedField("Width1Unit"); this.Width1UnitField = value; }
        }

        private double Width2Field;

        public double Width2
        {
            get { return this.Width2Field; }
            set { RegisterChangedField("Width2"); this.Width2Field = value; }
        }

        private long Width2UnitField;

        public long Width2Unit
        {
            get { return this.Width2UnitField; }
            set { RegisterChangedField("Width2Unit"); this.Width2UnitField = value; }
        }

        private double Height1Field;

        public double Height1
        {
            get { return this.Height1Field; }
            set { RegisterChangedField("Height1"); this.Height1Field = value; }
        }

        private long Height1UnitField;

        public long Height1Unit
        {
            get { return this.Height1UnitField; }
            set { RegisterChangedField("Height1Unit"); this.Height1UnitField = value; }
        }

        private double Height2Field;

        public double Height2
        {
            get { return this.Height2Field; }
            set { RegisterChangedField("Height2"); this.Height2Field = value; }
        }

        private long Height2UnitField;

        public long Height2Unit
        {
            get { return this.Height2UnitField; }
            set { RegisterChangedField("Height2Unit"); this.Height2UnitField = value; }
        }

        /// <summary>
        /// Volume has a single amount and unit pair, unlike length, width, height and weight, which
        /// have two pairs each, giving nine amounts in all.
        /// </summary>
        private double VolumeField;

        public double Volume
        {
            get { return this.VolumeField; }
            set { RegisterChangedField("Volume"); this.VolumeField = value; }
        }

        private long VolumeUnitField;

        public long VolumeUnit
        {
            get { return this.VolumeUnitField; }
            set { RegisterChangedField("VolumeUnit"); this.VolumeUnitField = value; }
        }

        /// <summary>
        /// Weight1 and Weight2 follow the same pattern: each double has its own long unit field and
        /// its own change registration.
        /// </summary>
        private double Weight1Field;

        public double Weight1
        {
            get { return this.Weight1Field; }
            set { RegisterChangedField("Weight1"); this.Weight1Field = value; }
        }

        private long Weight1UnitField;

        public long Weight1Unit
        {
            get { return this.Weight1UnitField; }
            set { RegisterChangedField("Weight1Unit"); this.Weight1UnitField = value; }
        }

        private double Weight2Field;

        public double Weight2
        {
            get { return this.Weight2Field; }
            set { RegisterChangedField("Weight2"); this.Weight2Field = value; }
        }

        private long Weight2UnitField;

        public long Weight2Unit
        {
            get { return this.Weight2UnitField; }
            set { RegisterChangedField("Weight2Unit"); this.Weight2UnitField = value; }
        }

        /// <summary>
        /// A string that starts as null and is set independently of Code and Name.
        /// </summary>
        private string InternationalSymbolField;

        public string InternationalSymbol
        {
            get { return this.InternationalSymbolField; }
            set { RegisterChangedField("InternationalSymbol"); this.InternationalSymbolField = value; }
        }
    }
}
