/*
 * Pairs a BaseEntry with a CopyOption choice; each setter registers its name through
 * RegisterChangedField before storing the value.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class InventoryPostingCopyOption : DIData
    {
        /// <summary>
        /// Members run from ipcoNoCountersDiff (0) through the five individual options (1 to 5) to
        /// ipcoTeamCountedQuantity (6), so an unset CopyOption reads as ipcoNoCountersDiff.
        /// </summary>
        public enum CopyOptionType
        {
            ipcoNoCountersDiff, 
            ipcoIndividual1CountedQuantity, 
            ipcoIndividual2CountedQuantity, 
            ipcoIndividual3CountedQuantity, 
            ipcoIndividual4CountedQuantity, 
            ipcoIndividual5CountedQuantity, 
            ipcoTeamCountedQuantity, 
        }

        private long BaseEntryField;

        private CopyOptionType CopyOptionField;

        public long BaseEntry {
            get {
                return this.BaseEntryField;
            }
            set {
                this.RegisterChangedField("BaseEntry");
                this.BaseEntryField = value;
            }
        }
        
        public CopyOptionType CopyOption {
            get {
                return this.CopyOptionField;
            }
            set {
                this.RegisterChangedField("CopyOption");
                this.CopyOptionField = value;
            }
        }
    }
}
