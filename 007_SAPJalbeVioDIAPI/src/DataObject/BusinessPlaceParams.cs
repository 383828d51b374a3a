using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{    
    /// <summary>
    /// Fiscal · Additional Business Presence Code· Setup (Maintenance Screen)
    /// </summary>
    public class BusinessPlaceParams : DIData
    {   
        #region Fields
        /// <summary>
        /// Only BPLID is carried. An unset value is 0 and is not registered.
        /// </summary>
        private long BPLIDField;
        #endregion

        #region Properties
        public long BPLID
        {
            // Setting it to 0 explicitly still marks it as changed.
            set { RegisterChangedField("BPLID"); BPLIDField = value; }
            get { return BPLIDField; }
        }
        #endregion
    }
}
