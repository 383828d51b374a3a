/*
 * Defines the data shapes for finance periods: FinancePeriod carries one period's codes, date
 * ranges and status flags, FinancePeriodParams carries only the entry number and period indicator,
 * and FinancePeriods is a list of periods that XmlSerializer writes under a FinancePeriods root
 * element. Each class derives from DIData. Every property setter first passes its own property
 * name to the inherited RegisterChangedField and only then stores the value, so the call happens
 * on each assignment, including one that stores an unchanged value. Getters only return the
 * backing field, and nothing here validates, parses or converts a value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    
    /// <summary>
    /// Fields that are never set keep their CLR defaults: 0 for the long fields, null for the
    /// strings, and the first member of each enum. Because no setter ran, none of them is ever
    /// passed to RegisterChangedField.
    /// </summary>
    public class FinancePeriod : DIData
    {
        /// <summary>
        /// The three yes/no enums are distinct nested types with no explicit values, so in each of
        /// them tNO is 0 and tYES is 1. A value of one type cannot be assigned to another's
        /// property without a cast.
        /// </summary>
        public enum ActiveforFeedType
        {
            
            tNO,
            
            tYES,
        }
        
        public enum LockedType
        {

            tNO,
            
            tYES,
        }
        
        public enum AdditionalSubPeriodsType
        {
            
            tNO,
            
            tYES,
        }
        
        /// <summary>
        /// Members are numbered from 0 in declaration order, from ltUnlocked at 0 to ltLocked at 3.
        /// Inserting or reordering members changes the stored numbers and the status that a new
        /// object starts with. XmlSerializer writes the member name, not the number.
        /// </summary>
        public enum PeriodStatusType
        {
            
            ltUnlocked,
            
            ltUnlockedExceptSales,
            
            ltPeriodClosing,
            
            ltLocked,
        }

        /// <summary>
        /// XmlSerializer ignores private fields, so renaming one of these does not change the XML,
        /// while renaming a public property does.
        /// </summary>
        private long AbsoluteEntryField;
        private string PeriodCodeField;
        private string PeriodNameField;
        /// <summary>
        /// The date bounds are plain strings stored exactly as given. Nothing checks their format
        /// or that each From value comes before its To value.
        /// </summary>
        private string PostingDateFromField;
        private string PostingDateToField;
        private string ValueDateFromField;
        private string ValueDateToField;
        private string TaxDateFromField;
        private string TaxDateToField;
        private ActiveforFeedType ActiveforFeedField;
        private LockedType LockedField;
        private AdditionalSubPeriodsType AdditionalSubPeriodsField;
        private string PeriodIndicatorField;
        private long SubNumField;
        private PeriodStatusType PeriodStatusField;
        
        public long AbsoluteEntry
        {
            get
            {
                return this.AbsoluteEntryField;
            }
            // The string passed to RegisterChangedField is a literal that matches the property
            // name. Renaming the property without editing the literal puts the two out of step.
            set
            {
                // Registration happens before the assignment, so if RegisterChangedField throws,
                // the field keeps its old value.
                RegisterChangedField("AbsoluteEntry");
                this.AbsoluteEntryField = value;
            }
        }
        
        public string PeriodCode
        {
            get
            {
                return this.PeriodCodeField;
            }
            set
            {
                RegisterChangedField("PeriodCode");
                this.PeriodCodeField = value;
            }
        }
        
        public string PeriodName
        {
            get
            {
                return this.PeriodNameField;
            }
            set
            {
                RegisterChangedField("PeriodName");
                this.PeriodNameField = value;
            }
        }
        
        public string PostingDateFrom
        {
            get
            {
                return this.PostingDateFromField;
            }
            set
            {
                RegisterChangedField("PostingDateFrom");
                this.PostingDateFromField = value;
            }
        }
        
        public string PostingDateTo
        {
            get
            {
                return this.PostingDateToField;
            }
            set
            {
                RegisterChangedField("PostingDateTo");
                this.PostingDateToField = value;
            }
        }
        
        public string ValueDateFrom
        {
            get
            {
                return this.ValueDateFromField;
            }
            set
            {
                RegisterChangedField("ValueDateFrom");
                this.ValueDateFromField = value;
            }
        }
        
        public string ValueDateTo
        {
            get
            {
                return this.ValueDateToField;
            }
            set
            {
                RegisterChangedField("ValueDateTo");
                this.ValueDateToField = value;
            }
        }
        
        public string TaxDateFrom
        {
            get
            {
                return this.TaxDateFromField;
            }
            set
            {
                RegisterChangedField("TaxDateFrom");
                this.TaxDateFromField = value;
            }
        }
        
        public string TaxDateTo
        {
            get
            {
                return this.TaxDateToField;
            }
            set
            {
                RegisterChangedField("TaxDateTo");
                this.TaxDateToField = value;
            }
        }
        
        public ActiveforFeedType ActiveforFeed
        {
            get
            {
                return this.ActiveforFeedField;
            }
            set
            {
                RegisterChangedField("ActiveforFeed");
                this.ActiveforFeedField = value;
            }
        }
        
        public LockedType Locked
        {
            get
            {
                return this.LockedField;
            }
            set
            {
                RegisterChangedField("Locked");
                this.LockedField = value;
            }
        }
        
        public AdditionalSubPeriodsType AdditionalSubPeriods
        {
            get
            {
                return this.AdditionalSubPeriodsField;
            }
            set
            {
                RegisterChangedField("AdditionalSubPeriods");
                this.AdditionalSubPeriodsField = value;
            }
        }
        
        public string PeriodIndicator
        {
            get
            {
                return this.PeriodIndicatorField;
            }
            set
            {
                RegisterChangedField("PeriodIndicator");
                this.PeriodIndicatorField = value;
            }
        }
        
        public long SubNum
        {
            get
            {
                return this.SubNumField;
            }
            set
            {
                RegisterChangedField("SubNum");
                this.SubNumField = value;
            }
        }
        
        public PeriodStatusType PeriodStatus
        {
            get
            {
                return this.PeriodStatusField;
            }
            set
            {
                RegisterChangedField("PeriodStatus");
                this.PeriodStatusField = value;
            }
        }
    }

    /// <summary>
    /// Repeats AbsoluteEntry and PeriodIndicator from FinancePeriod under the same registered
    /// names. The two classes share no members beyond DIData, so values have to be copied across by
    /// hand.
    /// </summary>
    public class FinancePeriodParams : DIData
    {
        private long AbsoluteEntryField;
        private string PeriodIndicatorField;
        
        public long AbsoluteEntry
        {
            get
            {
                return this.AbsoluteEntryField;
            }
            set
            {
                RegisterChangedField("AbsoluteEntry");
                this.AbsoluteEntryField = value;
            }
        }
        
        public string PeriodIndicator
        {
            get
            {
                return this.PeriodIndicatorField;
            }
            set
            {
                RegisterChangedField("PeriodIndicator");
                this.PeriodIndicatorField = value;
            }
        }
    }
    
    /// <summary>
    /// The attribute only sets the root element name for XmlSerializer, and the class adds nothing
    /// to List&lt;FinancePeriod&gt;. An empty list still serializes as an empty FinancePeriods
    /// element.
    /// </summary>
    [XmlRootAttribute("FinancePeriods")]
    public class FinancePeriods : List<FinancePeriod>
    {
    }
}
