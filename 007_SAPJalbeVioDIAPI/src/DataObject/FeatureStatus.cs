/*
 * Pairs a feature ID string with a Blocked flag, each stored through a setter that registers its
 * name first.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    

    public class FeatureStatus : DIData
    {
        
        private string FeatureIDField;
 
        private BlockedType BlockedField;

        /// <summary>
        /// FeatureID is null until assigned.
        /// </summary>
        public string FeatureID
        {
            get
            {
                return this.FeatureIDField;
            }
            set
            {
                this.RegisterChangedField("FeatureID");
                this.FeatureIDField = value;
            }
        }
        
        public BlockedType Blocked
        {
            get
            {
                return this.BlockedField;
            }
            set
            {
                this.RegisterChangedField("Blocked");
                this.BlockedField = value;
            }
        }
        
        /// <summary>
        /// tNO comes first, so a status whose Blocked was never set reads as tNO.
        /// </summary>
        public enum BlockedType
        {
            tNO,
            tYES,
        }
    }
}
