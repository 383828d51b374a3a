/*
 * One tributary row for a business place, holding its IDs and codes as longs and two start/end
 * date pairs as strings. Every setter calls RegisterChangedField with its property name before
 * storing, and getters return the stored field unchanged.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{    
    /// <summary>
    /// Fiscal · Additional Business Presence Code· TributaryInformations
    /// </summary>
    public class BusinessPlaceTributaryInfo : DIData
    {   
        #region Fields
        private long BPLIDField;
        private long TributaryIDField;
        private long TributaryTypeField;
        /// <summary>
        /// The start and end dates for the type are strings; this class does no parsing and no
        /// check that the end follows the start.
        /// </summary>
        private string TTStartDateField;
        private string TTEndDateField;
        private long TributaryRegimeCodeField;
        /// <summary>
        /// A second date pair, for the regime code, independent of the TT pair above.
        /// </summary>
        private string TRCStartDateField;
        private string TRCEndDateField;
        #endregion

        #region Properties
        /// <summary>
        /// A long key that defaults to 0. It shares its name with BusinessPlace.BPLID but is not
        /// filled from it by this class.
        /// </summary>
        public long BPLID
        {
            set { RegisterChangedField("BPLID"); BPLIDField = value; }
            get { return BPLIDField; }
        }
        public long TributaryID
        {
            set { RegisterChangedField("TributaryID"); TributaryIDField = value; }
            get { return TributaryIDField; }
        }
        public long TributaryType
        {
            set { RegisterChangedField("TributaryType"); TributaryTypeField = value; }
            get { return TributaryTypeField; }
        }
        public string TTStartDate
        {
            set { RegisterChangedField("TTStartDate"); TTStartDateField = value; }
            get { return TTStartDateField; }
        }
        public string TTEndDate
        {
            set { RegisterChangedField("TTEndDate"); TTEndDateField = value; }
            get { return TTEndDateField; }
        }
        public long TributaryRegimeCode
        {
            set { RegisterChangedField("TributaryRegimeCode"); TributaryRegimeCodeField = value; }
            get { return TributaryRegimeCodeField; }
        }
        public string TRCStartDate
        {
            set { RegisterChangedField("TRCStartDate"); TRCStartDateField = value; }
            get { return TRCStartDateField; }
        }
        public string TRCEndDate
        {
            set { RegisterChangedField("TRCEndDate"); TRCEndDateField = value; }
            get { return TRCEndDateField; }
        }
        #endregion
    }
}
