/*
 * One IE number row: the owning BPLID, a State string and the IENumber text. Each is set through a
 * setter that calls RegisterChangedField with its name first.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{    
    /// <summary>
    /// Fiscal · Additional Business Presence Code· IE Numbers
    /// </summary>
    public class BusinessPlaceIENumber : DIData
    {   
        #region Fields
        /// <summary>
        /// Defaults to 0 until assigned, and nothing in this class ties it to a BusinessPlace
        /// instance.
        /// </summary>
        private long BPLIDField;
        private string StateField;
        private string IENumberField;
        #endregion

        #region Properties
        public long BPLID
        {
            set { RegisterChangedField("BPLID"); BPLIDField = value; }
            get { return BPLIDField; }
        }
        public string State
        {
            set { RegisterChangedField("State"); StateField = value; }
            get { return StateField; }
        }
        public string IENumber
        {
            set { RegisterChangedField("IENumber"); IENumberField = value; }
            get { return IENumberField; }
        }
        #endregion
    }
}
