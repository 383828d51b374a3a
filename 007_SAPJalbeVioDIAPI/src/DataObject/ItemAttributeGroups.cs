/*
 * Holds sixty-four numbered attribute values for one object in private backing fields, each
 * exposed through a public read-write property. Attributes 1–32 and 43–47 are strings, 33–42 are
 * long integers and 48–64 are doubles. Every setter first passes its own property name as a string
 * literal to RegisterChangedField, inherited from DIData, and only then stores the value, so the
 * base class hears of each assignment in the order the assignments happen. Getters only return the
 * stored field and call nothing.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Only the setters interact with the base class; nothing in this class reads back what
    /// RegisterChangedField was given.
    /// </summary>
    public class ItemAttributeGroups : DIData
    {
        /// <summary>
        /// First block of string backing fields, Attribute1Field to Attribute32Field; each starts
        /// as null until its property is set.
        /// </summary>
        private string Attribute1Field;

        private string Attribute2Field;

        private string Attribute3Field;

        private string Attribute4Field;

        private string Attribute5Field;

        private string Attribute6Field;

        private string Attribute7Field;

        private string Attribute8Field;

        private string Attribute9Field;

        private string Attribute10Field;

        private string Attribute11Field;

        private string Attribute12Field;

        private string Attribute13Field;

        private string Attribute14Field;

        private string Attribute15Field;

        private string Attribute16Field;

        private string Attribute17Field;

        private string Attribute18Field;

        private string Attribute19Field;

        private string Attribute20Field;

        private string Attribute21Field;

        private string Attribute22Field;

        private string Attribute23Field;

        private string Attribute24Field;

        private string Attribute25Field;

        private string Attribute26Field;

        private string Attribute27Field;

        private string Attribute28Field;

        private string Attribute29Field;

        private string Attribute30Field;

        private string Attribute31Field;

        private string Attribute32Field;

        /// <summary>
        /// Attributes 33 to 42 switch to long and start at 0, so the getter alone cannot tell an
        /// unset attribute from one explicitly set to 0; the difference lies only in whether the
        /// setter ran and called RegisterChangedField.
        /// </summary>
        private long Attribute33Field;

        private long Attribute34Field;

        private long Attribute35Field;

        private long Attribute36Field;

        private long Attribute37Field;

        private long Attribute38Field;

        private long Attribute39Field;

        private long Attribute40Field;

        private long Attribute41Field;

        private long Attribute42Field;

        /// <summary>
        /// Attributes 43 to 47 return to string, so type does not follow numbering: code that works
        /// by number must check which block a number falls in (1–32 and 43–47 string, 33–42 long,
        /// 48–64 double).
        /// </summary>
        private string Attribute43Field;

        private string Attribute44Field;

        private string Attribute45Field;

        private string Attribute46Field;

        private string Attribute47Field;

        /// <summary>
        /// Attributes 48 to 64 are double and start at 0.0; as with the long block, a default 0.0
        /// and an assigned 0.0 look the same through the getter.
        /// </summary>
        private double Attribute48Field;

        private double Attribute49Field;

        private double Attribute50Field;

        private double Attribute51Field;

        private double Attribute52Field;

        private double Attribute53Field;

        private double Attribute54Field;

        private double Attribute55Field;

        private double Attribute56Field;

        private double Attribute57Field;

        private double Attribute58Field;

        private double Attribute59Field;

        private double Attribute60Field;

        private double Attribute61Field;

        private double Attribute62Field;

        private double Attribute63Field;

        private double Attribute64Field;

        /// <summary>
        /// Pattern shared by all sixty-four properties: the getter is a plain read with no side
        /// effect, and the setter reports before it stores.
        /// </summary>
        public string Attribute1
        {
            get
            {
                return Attribute1Field;
            }
            set
            {
                // The literal must equal the property name exactly, and nothing checks this at
                // compile time, so a renamed property whose literal is left behind would report
                // the old name. Reporting happens even when the value is unchanged: setting
                // Attribute1 to "A" twice calls RegisterChangedField("Attribute1") twice.
                RegisterChangedField("Attribute1");
                // The store comes after registration, so if RegisterChangedField throws, the field
                // keeps its old value.
                Attribute1Field = value;
            }
        }

        public string Attribute2
        {
            get
            {
                return Attribute2Field;
            }
            set
            {
                RegisterChangedField("Attribute2");
                // Null is stored as given: Attribute2 = null both reports "Attribute2" and clears
                // the field, and strings are neither validated nor trimmed.
                Attribute2Field = value;
            }
        }

        public string Attribute3
        {
            get
            {
                return Attribute3Field;
            }
            set
            {
                RegisterChangedField("Attribute3");
                Attribute3Field = value;
            }
        }

        public string Attribute4
        {
            get
            {
                return Attribute4Field;
            }
            set
            {
                RegisterChangedField("Attribute4");
                Attribute4Field = value;
            }
        }

        public string Attribute5
        {
            get
            {
                return Attribute5Field;
            }
            set
            {
                RegisterChangedField("Attribute5");
                Attribute5Field = value;
            }
        }

        public string Attribute6
        {
            get
            {
                return Attribute6Field;
            }
            set
            {
                RegisterChangedField("Attribute6");
                Attribute6Field = value;
            }
        }

        public string Attribute7
        {
            get
            {
                return Attribute7Field;
            }
            set
            {
                RegisterChangedField("Attribute7");
                Attribute7Field = value;
            }
        }

        public string Attribute8
        {
            get
            {
                return Attribute8Field;
            }
            set
            {
                RegisterChangedField("Attribute8");
                Attribute8Field = value;
            }
        }

        public string Attribute9
        {
            get
            {
                return Attribute9Field;
            }
            set
            {
                RegisterChangedField("Attribute9");
                Attribute9Field = value;
            }
        }

        /// <summary>
        /// From here the names have two digits, and the literal still matches the property exactly,
        /// e.g. "Attribute10" with no padding.
        /// </summary>
        public string Attribute10
        {
            get
            {
                return Attribute10Field;
            }
            set
            {
                RegisterChangedField("Attribute10");
                Attribute10Field = value;
            }
        }

        public string Attribute11
        {
            get
            {
                return Attribute11Field;
            }
            set
            {
                RegisterChangedField("Attribute11");
                Attribute11Field = value;
            }
        }

        public string Attribute12
        {
            get
            {
                // Reading never reports anything; only writes go through RegisterChangedField, so
                // inspecting values leaves the reported names as they were.
                return Attribute12Field;
            }
            set
            {
                RegisterChangedField("Attribute12");
                Attribute12Field = value;
            }
        }

        public string Attribute13
        {
            get
            {
                return Attribute13Field;
            }
            set
            {
                RegisterChangedField("Attribute13");
                Attribute13Field = value;
            }
        }

        public string Attribute14
        {
            get
            {
                return Attribute14Field;
            }
            set
            {
                RegisterChangedField("Attribute14");
                Attribute14Field = value;
            }
        }

        public string Attribute15
        {
            get
            {
                return Attribute15Field;
            }
            set
            {
                RegisterChangedField("Attribute15");
                Attribute15Field = value;
            }
        }

        public string Attribute16
        {
            get
            {
                return Attribute16Field;
            }
            set
            {
                RegisterChangedField("Attribute16");
                Attribute16Field = value;
            }
        }

        public string Attribute17
        {
            get
            {
                return Attribute17Field;
            }
            set
            {
                RegisterChangedField("Attribute17");
                Attribute17Field = value;
            }
        }

        public string Attribute18
        {
            get
            {
                return Attribute18Field;
            }
            set
            {
                RegisterChangedField("Attribute18");
                Attribute18Field = value;
            }
        }

        public string Attribute19
        {
            get
            {
                return Attribute19Field;
            }
            set
            {
                RegisterChangedField("Attribute19");
                Attribute19Field = value;
            }
        }

        public string Attribute20
        {
            get
            {
                return Attribute20Field;
            }
            set
            {
                RegisterChangedField("Attribute20");
                Attribute20Field = value;
            }
        }

        public string Attribute21
        {
            get
            {
                return Attribute21Field;
            }
            set
            {
                RegisterChangedField("Attribute21");
                Attribute21Field = value;
            }
        }

        public string Attribute22
        {
            get
            {
                return Attribute22Field;
            }
            set
            {
                RegisterChangedField("Attribute22");
                Attribute22Field = value;
            }
        }

        public string Attribute23
        {
            get
            {
                return Attribute23Field;
            }
            set
            {
                // Several assignments report in call order: setting Attribute23 and then
                // Attribute5 calls RegisterChangedField("Attribute23") and then
                // RegisterChangedField("Attribute5"). The order of the fields in the class plays
                // no part.
                RegisterChangedField("Attribute23");
                Attribute23Field = value;
            }
        }

        public string Attribute24
        {
            get
            {
                return Attribute24Field;
            }
            set
            {
                RegisterChangedField("Attribute24");
                Attribute24Field = value;
            }
        }

        public string Attribute25
        {
            get
            {
                return Attribute25Field;
            }
            set
            {
                RegisterChangedField("Attribute25");
                Attribute25Field = value;
            }
        }

        public string Attribute26
        {
            get
            {
                return Attribute26Field;
            }
            set
            {
                RegisterChangedField("Attribute26");
                Attribute26Field = value;
            }
        }

        public string Attribute27
        {
            get
            {
                return Attribute27Field;
            }
            set
            {
                RegisterChangedField("Attribute27");
                Attribute27Field = value;
            }
        }

        public string Attribute28
        {
            get
            {
                return Attribute28Field;
            }
            set
            {
                RegisterChangedField("Attribute28");
                Attribute28Field = value;
            }
        }

        public string Attribute29
        {
            get
            {
                return Attribute29Field;
            }
            set
            {
                RegisterChangedField("Attribute29");
                Attribute29Field = value;
            }
        }

        public string Attribute30
        {
            get
            {
                return Attribute30Field;
            }
            set
            {
                RegisterChangedField("Attribute30");
                Attribute30Field = value;
            }
        }

        public string Attribute31
        {
            get
            {
                return Attribute31Field;
            }
            set
            {
                RegisterChangedField("Attribute31");
                Attribute31Field = value;
            }
        }

        /// <summary>
        /// Last property of the first string block; the next property takes a long.
        /// </summary>
        public string Attribute32
        {
            get
            {
                return Attribute32Field;
            }
            set
            {
                RegisterChangedField("Attribute32");
                Attribute32Field = value;
            }
        }

        /// <summary>
        /// First long property: assigning Attribute33 = 0 on a new object leaves the field at 0 but
        /// still calls RegisterChangedField("Attribute33"), so the assignment itself is reported,
        /// whether or not the value changed.
        /// </summary>
        public long Attribute33
        {
            get
            {
                return Attribute33Field;
            }
            set
            {
                RegisterChangedField("Attribute33");
                Attribute33Field = value;
            }
        }

        public long Attribute34
        {
            get
            {
                return Attribute34Field;
            }
            set
            {
                RegisterChangedField("Attribute34");
                Attribute34Field = value;
            }
        }

        public long Attribute35
        {
            get
            {
                return Attribute35Field;
            }
            set
            {
                RegisterChangedField("Attribute35");
                Attribute35Field = value;
            }
        }

        public long Attribute36
        {
            get
            {
                return Attribute36Field;
            }
            set
            {
                RegisterChangedField("Attribute36");
                // A long holds whole numbers only, negative ones included; assigning a double
                // needs an explicit cast, which truncates, e.g. (long)2.9 gives 2.
                Attribute36Field = value;
            }
        }

        public long Attribute37
        {
            get
            {
                return Attribute37Field;
            }
            set
            {
                RegisterChangedField("Attribute37");
                Attribute37Field = value;
            }
        }

        public long Attribute38
        {
            get
            {
                return Attribute38Field;
            }
            set
            {
                RegisterChangedField("Attribute38");
                Attribute38Field = value;
            }
        }

        public long Attribute39
        {
            get
            {
                return Attribute39Field;
            }
            set
            {
                RegisterChangedField("Attribute39");
                Attribute39Field = value;
            }
        }

        public long Attribute40
        {
            get
            {
                return Attribute40Field;
            }
            set
            {
                RegisterChangedField("Attribute40");
                Attribute40Field = value;
            }
        }

        public long Attribute41
        {
            get
            {
                return Attribute41Field;
            }
            set
            {
                RegisterChangedField("Attribute41");
                Attribute41Field = value;
            }
        }

        /// <summary>
        /// Last long property; Attribute43 goes back to string.
        /// </summary>
        public long Attribute42
        {
            get
            {
                return Attribute42Field;
            }
            set
            {
                RegisterChangedField("Attribute42");
                Attribute42Field = value;
            }
        }

        /// <summary>
        /// String again after ten long properties; an assigned empty string is kept as given and
        /// stays distinct from the initial null.
        /// </summary>
        public string Attribute43
        {
            get
            {
                return Attribute43Field;
            }
            set
            {
                RegisterChangedField("Attribute43");
                Attribute43Field = value;
            }
        }

        public string Attribute44
        {
            get
            {
                return Attribute44Field;
            }
            set
            {
                RegisterChangedField("Attribute44");
                Attribute44Field = value;
            }
        }

        public string Attribute45
        {
            get
            {
                return Attribute45Field;
            }
            set
            {
                RegisterChangedField("Attribute45");
                Attribute45Field = value;
            }
        }

        public string Attribute46
        {
            get
            {
                return Attribute46Field;
            }
            set
            {
                RegisterChangedField("Attribute46");
                Attribute46Field = value;
            }
        }

        public string Attribute47
        {
            get
            {
                return Attribute47Field;
            }
            set
            {
                RegisterChangedField("Attribute47");
                Attribute47Field = value;
            }
        }

        /// <summary>
        /// First double property; the setter does no range test, so NaN or infinity is stored and
        /// reported like any other value.
        /// </summary>
        public double Attribute48
        {
            get
            {
                return Attribute48Field;
            }
            set
            {
                RegisterChangedField("Attribute48");
                Attribute48Field = value;
            }
        }

        public double Attribute49
        {
            get
            {
                return Attribute49Field;
            }
            set
            {
                RegisterChangedField("Attribute49");
                Attribute49Field = value;
            }
        }

        public double Attribute50
        {
            get
            {
                return Attribute50Field;
            }
            set
            {
                RegisterChangedField("Attribute50");
                Attribute50Field = value;
            }
        }

        public double Attribute51
        {
            get
            {
                return Attribute51Field;
            }
            set
            {
                RegisterChangedField("Attribute51");
                Attribute51Field = value;
            }
        }

        public double Attribute52
        {
            get
            {
                return Attribute52Field;
            }
            set
            {
                RegisterChangedField("Attribute52");
                Attribute52Field = value;
            }
        }

        public double Attribute53
        {
            get
            {
                return Attribute53Field;
            }
            set
            {
                RegisterChangedField("Attribute53");
                Attribute53Field = value;
            }
        }

        public double Attribute54
        {
            get
            {
                return Attribute54Field;
            }
            set
            {
                RegisterChangedField("Attribute54");
                // A double keeps the nearest binary fraction, e.g. 0.1 is stored approximately, so
                // comparisons against stored values should allow for rounding.
                Attribute54Field = value;
            }
        }

        public double Attribute55
        {
            get
            {
                return Attribute55Field;
            }
            set
            {
                RegisterChangedField("Attribute55");
                Attribute55Field = value;
            }
        }

        public double Attribute56
        {
            get
            {
                return Attribute56Field;
            }
            set
            {
                RegisterChangedField("Attribute56");
                Attribute56Field = value;
            }
        }

        public double Attribute57
        {
            get
            {
                return Attribute57Field;
            }
            set
            {
                RegisterChangedField("Attribute57");
                Attribute57Field = value;
            }
        }

        public double Attribute58
        {
            get
            {
                return Attribute58Field;
            }
            set
            {
                RegisterChangedField("Attribute58");
                Attribute58Field = value;
            }
        }

        public double Attribute59
        {
            get
            {
                return Attribute59Field;
            }
            set
            {
                RegisterChangedField("Attribute59");
                Attribute59Field = value;
            }
        }

        public double Attribute60
        {
            get
            {
                return Attribute60Field;
            }
            set
            {
                RegisterChangedField("Attribute60");
                Attribute60Field = value;
            }
        }

        public double Attribute61
        {
            get
            {
                return Attribute61Field;
            }
            set
            {
                RegisterChangedField("Attribute61");
                Attribute61Field = value;
            }
        }

        public double Attribute62
        {
            get
            {
                return Attribute62Field;
            }
            set
            {
                RegisterChangedField("Attribute62");
                Attribute62Field = value;
            }
        }

        public double Attribute63
        {
            get
            {
                return Attribute63Field;
            }
            set
            {
                RegisterChangedField("Attribute63");
                Attribute63Field = value;
            }
        }

        /// <summary>
        /// Last numbered attribute: there is no Attribute65, and no indexer or lookup maps a number
        /// to a property, so each attribute is read and written by its own name.
        /// </summary>
        public double Attribute64
        {
            get
            {
                return Attribute64Field;
            }
            set
            {
                RegisterChangedField("Attribute64");
                Attribute64Field = value;
            }
        }
    }
}
