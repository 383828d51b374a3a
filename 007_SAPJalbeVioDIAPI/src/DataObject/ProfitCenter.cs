/*
 * Holds a profit center record: code, name, group code, dimension number, cost center type, an
 * effective date range kept as strings, and an active flag. Each setter calls the inherited
 * RegisterChangedField with the property name and then stores the value. UserFields is read-only
 * and comes from LazyGetFields on each read.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;

    public class ProfitCenter : DIData
    {
        /// <summary>
        /// No setter and no backing field here.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        private string CenterCodeField;

        public string CenterCode
        {
            get
            {
                return this.CenterCodeField;
            }
            set
            {
                RegisterChangedField("CenterCode");
                this.CenterCodeField = value;
            }
        }

        private string CenterNameField;

        public string CenterName
        {
            get
            {
                return this.CenterNameField;
            }
            set
            {
                RegisterChangedField("CenterName");
                this.CenterNameField = value;
            }
        }

        /// <summary>
        /// A string, unlike the long InWhichDimension; neither is validated.
        /// </summary>
        private string GroupCodeField;

        public string GroupCode
        {
            get
            {
                return this.GroupCodeField;
            }
            set
            {
                RegisterChangedField("GroupCode");
                this.GroupCodeField = value;
            }
        }

        /// <summary>
        /// Stored as a plain long, 0 until set; no range is enforced here.
        /// </summary>
        private long InWhichDimensionField;

        public long InWhichDimension
        {
            get
            {
                return this.InWhichDimensionField;
            }
            set
            {
                RegisterChangedField("InWhichDimension");
                this.InWhichDimensionField = value;
            }
        }

        private string CostCenterTypeField;

        public string CostCenterType
        {
            get
            {
                return this.CostCenterTypeField;
            }
            set
            {
                RegisterChangedField("CostCenterType");
                this.CostCenterTypeField = value;
            }
        }

        /// <summary>
        /// EffectiveFrom and EffectiveTo are unparsed strings, so nothing here stops an end date
        /// earlier than the start or checks either format. Both are null when unset.
        /// </summary>
        private string EffectiveFromField;

        public string EffectiveFrom
        {
            get
            {
                return this.EffectiveFromField;
            }
            set
            {
                RegisterChangedField("EffectiveFrom");
                this.EffectiveFromField = value;
            }
        }

        private string EffectiveToField;

        public string EffectiveTo
        {
            get
            {
                return this.EffectiveToField;
            }
            set
            {
                RegisterChangedField("EffectiveTo");
                this.EffectiveToField = value;
            }
        }

        /// <summary>
        /// tNO is 0 and tYES is 1, so a ProfitCenter whose Active was never set reads as tNO.
        /// Project declares its own ActiveType with the same members.
        /// </summary>
        public enum ActiveType
        {
            tNO,
            tYES,
        }
        private ProfitCenter.ActiveType ActiveField;

        public ProfitCenter.ActiveType Active
        {
            get
            {
                return this.ActiveField;
            }
            set
            {
                RegisterChangedField("Active");
                this.ActiveField = value;
            }
        }

    }
}
