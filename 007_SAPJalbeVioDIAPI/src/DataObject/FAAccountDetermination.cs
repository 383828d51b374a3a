/*
 * Holds one account determination entry: a code, a description and seventeen further account
 * strings. Every property is a string backed by a private field, and every setter first calls the
 * inherited RegisterChangedField with its own name and then stores the value. Nothing links the
 * account fields to each other or checks that they name existing accounts.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    

    public class FAAccountDetermination : DIData
    {
        
        /// <summary>
        /// All nineteen backing fields are strings and start as null.
        /// </summary>
        private string CodeField;
        
        private string DescriptionField;
        
        /// <summary>
        /// Fields are written only through their setters inside this class; a direct write here
        /// would skip RegisterChangedField.
        /// </summary>
        private string AssetBalanceSheetAccountField;
        
        private string ClearingAccountAcquisitionField;
        
        private string RevaluationReserveAccountField;
        
        private string RevaluationReserveClearingField;
        
        private string OrdinaryDepreciationField;
        
        private string AccumulatedOrdinaryDeprField;
        
        private string UnplannedDepreciationField;
        
        private string AccumulatedUnplannedDeprField;
        
        private string SpecialDepreciationField;
        
        private string AccumulatedSpecialDeprField;
        
        private string RevenuefromAssetSalesNetField;
        
        private string RetirementwithExpenseNetField;
        
        private string RetirementwithRevenueNetField;
        
        private string LeavewithExpenseNBVGrossField;
        
        private string LeavewithRevenueNBVGrossField;
        
        private string RevenueAccountforRetirementField;
        
        private string RevenueClearingAccountField;
        
        /// <summary>
        /// Stored as given; no trimming, case folding or uniqueness check takes place here.
        /// </summary>
        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                // Registration precedes storage, so if RegisterChangedField throws, CodeField
                // keeps its previous value.
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        /// <summary>
        /// May be null, empty or any length; the setter registers the change either way.
        /// </summary>
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                this.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        
        /// <summary>
        /// Not checked against any chart of accounts; an unknown code is stored just the same.
        /// </summary>
        public string AssetBalanceSheetAccount
        {
            get
            {
                return this.AssetBalanceSheetAccountField;
            }
            set
            {
                this.RegisterChangedField("AssetBalanceSheetAccount");
                this.AssetBalanceSheetAccountField = value;
            }
        }
        
        /// <summary>
        /// May hold the same code as any other account property; no two are required to differ.
        /// </summary>
        public string ClearingAccountAcquisition
        {
            get
            {
                return this.ClearingAccountAcquisitionField;
            }
            set
            {
                this.RegisterChangedField("ClearingAccountAcquisition");
                this.ClearingAccountAcquisitionField = value;
            }
        }
        
        /// <summary>
        /// Independent of RevaluationReserveClearing; setting one leaves the other untouched and
        /// unregistered.
        /// </summary>
        public string RevaluationReserveAccount
        {
            get
            {
                return this.RevaluationReserveAccountField;
            }
            set
            {
                this.RegisterChangedField("RevaluationReserveAccount");
                this.RevaluationReserveAccountField = value;
            }
        }
        
        public string RevaluationReserveClearing
        {
            get
            {
                return this.RevaluationReserveClearingField;
            }
            set
            {
                this.RegisterChangedField("RevaluationReserveClearing");
                this.RevaluationReserveClearingField = value;
            }
        }
        
        /// <summary>
        /// Paired by name with AccumulatedOrdinaryDepr, but the pairing is not enforced: either may
        /// be set while the other stays null.
        /// </summary>
        public string OrdinaryDepreciation
        {
            get
            {
                return this.OrdinaryDepreciationField;
            }
            set
            {
                this.RegisterChangedField("OrdinaryDepreciation");
                this.OrdinaryDepreciationField = value;
            }
        }
        
        public string AccumulatedOrdinaryDepr
        {
            get
            {
                return this.AccumulatedOrdinaryDeprField;
            }
            set
            {
                this.RegisterChangedField("AccumulatedOrdinaryDepr");
                this.AccumulatedOrdinaryDeprField = value;
            }
        }
        
        /// <summary>
        /// Same pattern as the ordinary pair; an unset partner simply stays null.
        /// </summary>
        public string UnplannedDepreciation
        {
            get
            {
                return this.UnplannedDepreciationField;
            }
            set
            {
                this.RegisterChangedField("UnplannedDepreciation");
                this.UnplannedDepreciationField = value;
            }
        }
        
        /// <summary>
        /// Its RegisterChangedField literal is the abbreviated property name, not the longer
        /// wording of its depreciation partner.
        /// </summary>
        public string AccumulatedUnplannedDepr
        {
            get
            {
                return this.AccumulatedUnplannedDeprField;
            }
            set
            {
                this.RegisterChangedField("AccumulatedUnplannedDepr");
                this.AccumulatedUnplannedDeprField = value;
            }
        }
        
        /// <summary>
        /// Follows the same unenforced pairing with AccumulatedSpecialDepr.
        /// </summary>
        public string SpecialDepreciation
        {
            get
            {
                return this.SpecialDepreciationField;
            }
            set
            {
                this.RegisterChangedField("SpecialDepreciation");
                this.SpecialDepreciationField = value;
            }
        }
        
        public string AccumulatedSpecialDepr
        {
            get
            {
                return this.AccumulatedSpecialDeprField;
            }
            set
            {
                this.RegisterChangedField("AccumulatedSpecialDepr");
                this.AccumulatedSpecialDeprField = value;
            }
        }
        
        /// <summary>
        /// The property name's casing, with lowercase from, is also the literal passed to
        /// RegisterChangedField; the two are identical down to that casing.
        /// </summary>
        public string RevenuefromAssetSalesNet
        {
            get
            {
                return this.RevenuefromAssetSalesNetField;
            }
            set
            {
                this.RegisterChangedField("RevenuefromAssetSalesNet");
                this.RevenuefromAssetSalesNetField = value;
            }
        }
        
        /// <summary>
        /// No rule here decides which retirement account applies; the class only stores each one.
        /// </summary>
        public string RetirementwithExpenseNet
        {
            get
            {
                return this.RetirementwithExpenseNetField;
            }
            set
            {
                this.RegisterChangedField("RetirementwithExpenseNet");
                this.RetirementwithExpenseNetField = value;
            }
        }
        
        /// <summary>
        /// Counterpart of RetirementwithExpenseNet; both may be left null.
        /// </summary>
        public string RetirementwithRevenueNet
        {
            get
            {
                return this.RetirementwithRevenueNetField;
            }
            set
            {
                this.RegisterChangedField("RetirementwithRevenueNet");
                this.RetirementwithRevenueNetField = value;
            }
        }
        
        /// <summary>
        /// Text only; an empty string is stored and registered like any other value.
        /// </summary>
        public string LeavewithExpenseNBVGross
        {
            get
            {
                return this.LeavewithExpenseNBVGrossField;
            }
            set
            {
                this.RegisterChangedField("LeavewithExpenseNBVGross");
                this.LeavewithExpenseNBVGrossField = value;
            }
        }
        
        /// <summary>
        /// Counterpart of LeavewithExpenseNBVGross; the two are stored separately and may differ or
        /// match.
        /// </summary>
        public string LeavewithRevenueNBVGross
        {
            get
            {
                return this.LeavewithRevenueNBVGrossField;
            }
            set
            {
                this.RegisterChangedField("LeavewithRevenueNBVGross");
                this.LeavewithRevenueNBVGrossField = value;
            }
        }
        
        /// <summary>
        /// Separate from RevenueClearingAccount; nothing copies one into the other.
        /// </summary>
        public string RevenueAccountforRetirement
        {
            get
            {
                return this.RevenueAccountforRetirementField;
            }
            set
            {
                this.RegisterChangedField("RevenueAccountforRetirement");
                this.RevenueAccountforRetirementField = value;
            }
        }
        
        /// <summary>
        /// Last of the account properties; like the rest, reading it before assignment returns
        /// null.
        /// </summary>
        public string RevenueClearingAccount
        {
            get
            {
                return this.RevenueClearingAccountField;
            }
            set
            {
                // Every assignment registers, even when it repeats the current value, because no
                // equality check precedes the call.
                this.RegisterChangedField("RevenueClearingAccount");
                this.RevenueClearingAccountField = value;
            }
        }
    }
}
