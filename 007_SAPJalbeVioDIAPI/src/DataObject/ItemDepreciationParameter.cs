/*
 * Holds one set of depreciation settings: fiscal year, depreciation area, start and end dates and
 * type as strings, useful life as a long and remaining life as a double. Every setter passes its
 * property name to RegisterChangedField before storing the value, and getters only read.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemDepreciationParameter : DIData
    {
        /// <summary>
        /// The fiscal year is text, not a number, so no range check applies and any format or
        /// leading zeros are kept as given.
        /// </summary>
        private string FiscalYearField;

        private string DepreciationAreaField;

        /// <summary>
        /// Start and end dates are independent strings, and nothing checks that the end date falls
        /// after the start date.
        /// </summary>
        private string DepreciationStartDateField;

        private string DepreciationEndDateField;

        /// <summary>
        /// Useful life takes whole units only, while RemainingLife is a double and can hold
        /// fractions such as 4.5. The two are never compared, so remaining life may exceed useful
        /// life.
        /// </summary>
        private long UsefulLifeField;

        private double RemainingLifeField;

        private string DepreciationTypeField;

        public string FiscalYear
        {
            get
            {
                return FiscalYearField;
            }
            set
            {
                RegisterChangedField("FiscalYear");
                FiscalYearField = value;
            }
        }

        public string DepreciationArea
        {
            get
            {
                return DepreciationAreaField;
            }
            set
            {
                RegisterChangedField("DepreciationArea");
                DepreciationAreaField = value;
            }
        }

        public string DepreciationStartDate
        {
            get
            {
                return DepreciationStartDateField;
            }
            set
            {
                RegisterChangedField("DepreciationStartDate");
                DepreciationStartDateField = value;
            }
        }

        public string DepreciationEndDate
        {
            get
            {
                return DepreciationEndDateField;
            }
            set
            {
                RegisterChangedField("DepreciationEndDate");
                DepreciationEndDateField = value;
            }
        }

        public long UsefulLife
        {
            get
            {
                return UsefulLifeField;
            }
            set
            {
                RegisterChangedField("UsefulLife");
                UsefulLifeField = value;
            }
        }

        public double RemainingLife
        {
            get
            {
                return RemainingLifeField;
            }
            set
            {
                RegisterChangedField("RemainingLife");
                RemainingLifeField = value;
            }
        }

        public string DepreciationType
        {
            get
            {
                return DepreciationTypeField;
            }
            set
            {
                RegisterChangedField("DepreciationType");
                DepreciationTypeField = value;
            }
        }
    }
}
