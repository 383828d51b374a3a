/*
 * Holds one dated distribution-rule line: a line number, a validity range and up to five rule
 * codes, all strings. Each setter reports its property name to RegisterChangedField before
 * storing, so only properties that were assigned get reported.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemDistributionRule : DIData
    {
        /// <summary>
        /// The line number is a string, so a plain string comparison puts "10" before "9"; convert
        /// it before ordering numerically.
        /// </summary>
        private string LineNumberField;

        /// <summary>
        /// ValidFrom and ValidTo are unchecked strings, so an empty, null or reversed range is
        /// stored without complaint.
        /// </summary>
        private string ValidFromField;

        private string ValidToField;

        /// <summary>
        /// The first rule has no numeric suffix while the rest run 2 to 5, so code building names
        /// by index must treat 1 specially: "DistributionRule", not "DistributionRule1".
        /// </summary>
        private string DistributionRuleField;

        private string DistributionRule2Field;

        private string DistributionRule3Field;

        private string DistributionRule4Field;

        private string DistributionRule5Field;

        public string LineNumber
        {
            get
            {
                return LineNumberField;
            }
            set
            {
                RegisterChangedField("LineNumber");
                LineNumberField = value;
            }
        }

        public string ValidFrom
        {
            get
            {
                return ValidFromField;
            }
            set
            {
                RegisterChangedField("ValidFrom");
                ValidFromField = value;
            }
        }

        public string ValidTo
        {
            get
            {
                return ValidToField;
            }
            set
            {
                RegisterChangedField("ValidTo");
                ValidToField = value;
            }
        }

        public string DistributionRule
        {
            get
            {
                return DistributionRuleField;
            }
            set
            {
                RegisterChangedField("DistributionRule");
                DistributionRuleField = value;
            }
        }

        public string DistributionRule2
        {
            get
            {
                return DistributionRule2Field;
            }
            set
            {
                RegisterChangedField("DistributionRule2");
                DistributionRule2Field = value;
            }
        }

        public string DistributionRule3
        {
            get
            {
                return DistributionRule3Field;
            }
            set
            {
                RegisterChangedField("DistributionRule3");
                DistributionRule3Field = value;
            }
        }

        public string DistributionRule4
        {
            get
            {
                return DistributionRule4Field;
            }
            set
            {
                RegisterChangedField("DistributionRule4");
                DistributionRule4Field = value;
            }
        }

        public string DistributionRule5
        {
            get
            {
                return DistributionRule5Field;
            }
            set
            {
                RegisterChangedField("DistributionRule5");
                DistributionRule5Field = value;
            }
        }
    }
}
