/*
 * Holds the header of an inventory posting document. It carries identifiers and series, the
 * posting date plus count date and time as strings, remarks and references, and a branch. It also
 * records how prices are sourced and from which price list, a journal remark, and the list of
 * posting lines. Every setter registers its name with RegisterChangedField before storing the
 * value. The class does no pricing or posting itself, and PriceSource and PriceList are stored
 * side by side with no rule linking them.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class InventoryPosting : DIData
    {
        /// <summary>
        /// PriceSource reads as ippsByPriceList, the zero member, when never set;
        /// ippsLastEvaluatedPrice is 1 and ippsItemCost is 2.
        /// </summary>
        public enum PriceSourceType
        {
            ippsByPriceList, 
            ippsLastEvaluatedPrice, 
            ippsItemCost, 
        }

        private long DocumentEntryField;

        private long DocumentNumberField;

        private long SeriesField;

        /// <summary>
        /// PostingDate, CountDate and CountTime are stored as text with no parsing, so a malformed
        /// date string is kept as it is.
        /// </summary>
        private string PostingDateField;

        private string CountDateField;

        private string CountTimeField;

        private string RemarksField;

        private string Reference2Field;

        private long BranchIDField;

        private PriceSourceType PriceSourceField;

        /// <summary>
        /// PriceList is a long starting at 0 and is stored whatever PriceSource holds.
        /// </summary>
        private long PriceListField;

        private string JournalRemarkField;

        private string DocObjectCodeExField;

        /// <summary>
        /// Starts null and is held by reference; items added to an assigned list later pass through
        /// no setter here.
        /// </summary>
        private InventoryPostingLines InventoryPostingLinesField;

        public long DocumentEntry {
            get {
                return this.DocumentEntryField;
            }
            set {
                this.RegisterChangedField("DocumentEntry");
                this.DocumentEntryField = value;
            }
        }
        
        public long DocumentNumber {
            get {
                return this.DocumentNumberField;
            }
            set {
                this.RegisterChangedField("DocumentNumber");
                this.DocumentNumberField = value;
            }
        }
        
        public long Series {
            get {
                return this.SeriesField;
            }
            set {
                this.RegisterChangedField("Series");
                this.SeriesField = value;
            }
        }
        
        public string PostingDate {
            get {
                return this.PostingDateField;
            }
            set {
                this.RegisterChangedField("PostingDate");
                this.PostingDateField = value;
            }
        }
        
        public string CountDate {
            get {
                return this.CountDateField;
            }
            set {
                this.RegisterChangedField("CountDate");
                this.CountDateField = value;
            }
        }
        
        public string CountTime {
            get {
                return this.CountTimeField;
            }
            set {
                this.RegisterChangedField("CountTime");
                this.CountTimeField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                this.RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }
        
        public string Reference2 {
            get {
                return this.Reference2Field;
            }
            set {
                this.RegisterChangedField("Reference2");
                this.Reference2Field = value;
            }
        }
        
        public long BranchID {
            get {
                return this.BranchIDField;
            }
            set {
                this.RegisterChangedField("BranchID");
                this.BranchIDField = value;
            }
        }
        
        public PriceSourceType PriceSource {
            get {
                return this.PriceSourceField;
            }
            set {
                this.RegisterChangedField("PriceSource");
                this.PriceSourceField = value;
            }
        }
        
        public long PriceList {
            get {
                return this.PriceListField;
            }
            set {
                this.RegisterChangedField("PriceList");
                this.PriceListField = value;
            }
        }
        
        public string JournalRemark {
            get {
                return this.JournalRemarkField;
            }
            set {
                this.RegisterChangedField("JournalRemark");
                this.JournalRemarkField = value;
            }
        }
        
        public string DocObjectCodeEx {
            get {
                return this.DocObjectCodeExField;
            }
            set {
                this.RegisterChangedField("DocObjectCodeEx");
                this.DocObjectCodeExField = value;
            }
        }
        
        public InventoryPostingLines InventoryPostingLines {
            get {
                return this.InventoryPostingLinesField;
            }
            set {
                this.RegisterChangedField("InventoryPostingLines");
                this.InventoryPostingLinesField = value;
            }
        }
    }
}
