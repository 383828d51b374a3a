/*
 * Holds one item's extension data: commodity, service and statistical codes, import and export
 * region, transaction and procedure numbers, country strings and five enum choices. As in the
 * other DIData types, each getter returns its backing field and each setter passes its own
 * property name to RegisterChangedField before storing the value, with no checks. Import and
 * export values sit in parallel pairs that are set and registered one at a time, and nothing keeps
 * a pair consistent.
 */
using System;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// There is no constructor, so every long starts at 0, FactorOfSupplementaryUnit at 0.0,
    /// strings at null and each enum at its first declared member.
    /// </summary>
    public class ItemIntrastatExtension : DIData
    {
        private string ItemCodeField;
        /// <summary>
        /// CommodityCode and the other code fields are longs, so leading zeros cannot survive here;
        /// a code written as 0012 is stored and returned as 12.
        /// </summary>
        private long CommodityCodeField;
        private long SupplementaryUnitField;
        private double FactorOfSupplementaryUnitField;
        private long ImportRegionStateField;
        private long ExportRegionStateField;
        private long ImportNatureOfTransactionField;
        private long ExportNatureOfTransactionField;
        private long ImportStatisticalProcedureField;
        private long ExportStatisticalProcedureField;
        /// <summary>
        /// CountryOfOrigin and the two region country fields are free strings, not checked against
        /// any list of countries.
        /// </summary>
        private string CountryOfOriginField;
        private long ServiceCodeField;
        private TypeType TypeField;
        private ServiceSupplyMethodType ServiceSupplyMethodField;
        private ServicePaymentMethodType ServicePaymentMethodField;
        private string ImportRegionCountryField;
        private string ExportRegionCountryField;
        private UseWeightInCalculationType UseWeightInCalculationField;
        private IntrastatRelevantType IntrastatRelevantField;
        private string StatisticalCodeField;

        /// <summary>
        /// ItemCode is stored like any other property; the class does not use it to look anything
        /// up or to tie these values to an item.
        /// </summary>
        public string ItemCode
        {
            get
            {
                return ItemCodeField;
            }
            set
            {
                RegisterChangedField("ItemCode");
                ItemCodeField = value;
            }
        }
        public long CommodityCode
        {
            get
            {
                return CommodityCodeField;
            }
            set
            {
                RegisterChangedField("CommodityCode");
                CommodityCodeField = value;
            }
        }
        public long SupplementaryUnit
        {
            get
            {
                return SupplementaryUnitField;
            }
            set
            {
                RegisterChangedField("SupplementaryUnit");
                SupplementaryUnitField = value;
            }
        }
        
        /// <summary>
        /// FactorOfSupplementaryUnit is set independently of SupplementaryUnit; each setter
        /// registers only its own name, so a caller changing both must assign both.
        /// </summary>
        public double FactorOfSupplementaryUnit
        {
            get
            {
                return FactorOfSupplementaryUnitField;
            }
            set
            {
                RegisterChangedField("FactorOfSupplementaryUnit");
                FactorOfSupplementaryUnitField = value;
            }
        }
        
        /// <summary>
        /// ImportRegionState and ExportRegionState are independent; assigning 3 to
        /// ImportRegionState registers only ImportRegionState and leaves ExportRegionState at its
        /// previous value, 0 on a fresh instance.
        /// </summary>
        public long ImportRegionState
        {
            get
            {
                return ImportRegionStateField;
            }
            set
            {
                RegisterChangedField("ImportRegionState");
                ImportRegionStateField = value;
            }
        }
        
        public long ExportRegionState
        {
            get
            {
                return ExportRegionStateField;
            }
            set
            {
                RegisterChangedField("ExportRegionState");
                ExportRegionStateField = value;
            }
        }
        
        public long ImportNatureOfTransaction
        {
            get
            {
                return ImportNatureOfTransactionField;
            }
            set
            {
                RegisterChangedField("ImportNatureOfTransaction");
                ImportNatureOfTransactionField = value;
            }
        }
        
        public long ExportNatureOfTransaction
        {
            get
            {
                return ExportNatureOfTransactionField;
            }
            set
            {
                RegisterChangedField("ExportNatureOfTransaction");
                ExportNatureOfTransactionField = value;
            }
        }
        
        public long ImportStatisticalProcedure
        {
            get
            {
                return ImportStatisticalProcedureField;
            }
            set
            {
                RegisterChangedField("ImportStatisticalProcedure");
                ImportStatisticalProcedureField = value;
            }
        }
        
        public long ExportStatisticalProcedure
        {
            get
            {
                return ExportStatisticalProcedureField;
            }
            set
            {
                RegisterChangedField("ExportStatisticalProcedure");
                ExportStatisticalProcedureField = value;
            }
        }
        public string CountryOfOrigin
        {
            get
            {
                return CountryOfOriginField;
            }
            set
            {
                RegisterChangedField("CountryOfOrigin");
                CountryOfOriginField = value;
            }
        }
        
        public long ServiceCode
        {
            get
            {
                return ServiceCodeField;
            }
            set
            {
                RegisterChangedField("ServiceCode");
                ServiceCodeField = value;
            }
        }
        
        public TypeType Type
        {
            get
            {
                return TypeField;
            }
            set
            {
                // The registered name is Type, matching the property, not the enum name TypeType.
                RegisterChangedField("Type");
                TypeField = value;
            }
        }
        
        public ServiceSupplyMethodType ServiceSupplyMethod
        {
            get
            {
                return ServiceSupplyMethodField;
            }
            set
            {
                RegisterChangedField("ServiceSupplyMethod");
                ServiceSupplyMethodField = value;
            }
        }
        
        public ServicePaymentMethodType ServicePaymentMethod
        {
            get
            {
                return ServicePaymentMethodField;
            }
            set
            {
                RegisterChangedField("ServicePaymentMethod");
                ServicePaymentMethodField = value;
            }
        }
        public string ImportRegionCountry
        {
            get
            {
                return ImportRegionCountryField;
            }
            set
            {
                RegisterChangedField("ImportRegionCountry");
                ImportRegionCountryField = value;
            }
        }
        public string ExportRegionCountry
        {
            get
            {
                return ExportRegionCountryField;
            }
            set
            {
                RegisterChangedField("ExportRegionCountry");
                ExportRegionCountryField = value;
            }
        }
        
        /// <summary>
        /// UseWeightInCalculation and IntrastatRelevant each have their own tNO/tYES enum, so one
        /// cannot be assigned to the other without a cast even though the members share names and
        /// numbers.
        /// </summary>
        public UseWeightInCalculationType UseWeightInCalculation
        {
            get
            {
                return UseWeightInCalculationField;
            }
            set
            {
                RegisterChangedField("UseWeightInCalculation");
                UseWeightInCalculationField = value;
            }
        }
        
        public IntrastatRelevantType IntrastatRelevant
        {
            get
            {
                return IntrastatRelevantField;
            }
            set
            {
                RegisterChangedField("IntrastatRelevant");
                IntrastatRelevantField = value;
            }
        }
        public string StatisticalCode
        {
            get
            {
                return StatisticalCodeField;
            }
            set
            {
                RegisterChangedField("StatisticalCode");
                StatisticalCodeField = value;
            }
        }
    
        /// <summary>
        /// Members are numbered from 0 in declaration order, so tNO is 0 and an untouched
        /// IntrastatRelevant reads tNO.
        /// </summary>
        public enum IntrastatRelevantType
        {
            tNO,
            tYES
        }
    
        public enum ServicePaymentMethodType
        {
            /// <summary>
            /// spmAccreditedToBankAccount is 0, spmBankTransfer 1 and spmOther 2, so an unset
            /// ServicePaymentMethod reads spmAccreditedToBankAccount.
            /// </summary>
            spmAccreditedToBankAccount,
            spmBankTransfer,
            spmOther
        }
    
        public enum ServiceSupplyMethodType
        {
            /// <summary>
            /// ssmImmediate is 0 and is therefore the value of ServiceSupplyMethod before any
            /// assignment.
            /// </summary>
            ssmImmediate,
            ssmToMoreResumptions
        }
    
        public enum TypeType
        {
            /// <summary>
            /// dDocument_Items is 0, so a new instance reports Type as dDocument_Items until Type
            /// is set.
            /// </summary>
            dDocument_Items,
            dDocument_Service
        }
    
        public enum UseWeightInCalculationType
        {
            tNO,
            tYES
        }
    }
}
