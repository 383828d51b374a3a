/*
 * Represents one item row of a blanket agreement: agreement and row numbers, the item and its
 * group, planned and cumulative quantities and amounts in LC and FC pairs, the price,
 * unit-of-measure data, warranty and return values, and a nested BlanketAgreements_DetailsLines
 * value. Every setter first passes its property name to the inherited RegisterChangedField and
 * then writes its backing field. Nothing here computes one value from another. Planned amounts,
 * cumulative figures and prices are stored independently, so keeping them consistent is up to the
 * caller.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BlanketAgreements_ItemsLine : DIData
    {
        /// <summary>
        /// AgreementNo and AgreementRowNumber start at 0. The class does not check that AgreementNo
        /// matches any parent agreement, or that row numbers are unique within a
        /// BlanketAgreements_ItemsLines list.
        /// </summary>
        private Int64 AgreementNoField;

        private Int64 AgreementRowNumberField;

        private string ItemNoField;

        private string ItemDescriptionField;

        private Int64 ItemGroupField;

        /// <summary>
        /// PlannedQuantity and UnitPrice are not multiplied anywhere here, and PlannedAmountLC and
        /// PlannedAmountFC are separate stored values. For example, a quantity of 10 at a price of
        /// 5 leaves both amounts at 0 until they are set.
        /// </summary>
        private double PlannedQuantityField;

        private double UnitPriceField;

        private string PriceCurrencyField;

        /// <summary>
        /// CumulativeQuantity and its amount fields are plain doubles with no accumulation logic in
        /// this class, so assigning one replaces its value rather than adding to it.
        /// </summary>
        private double CumulativeQuantityField;

        private double CumulativeAmountLCField;

        private double CumulativeAmountFCField;

        private string FreeTextField;

        private string InventoryUoMField;

        /// <summary>
        /// PortionOfReturns has no range check; any double, including a negative one, is stored.
        /// </summary>
        private double PortionOfReturnsField;

        /// <summary>
        /// EndOfWarranty is text, not a DateTime, and no parsing occurs.
        /// </summary>
        private string EndOfWarrantyField;

        private double PlannedAmountLCField;

        private double PlannedAmountFCField;

        /// <summary>
        /// LineDiscount is only stored; it is not applied to UnitPrice or to any amount in this
        /// class.
        /// </summary>
        private double LineDiscountField;

        /// <summary>
        /// UoMEntry, UoMCode and InventoryUoM are independent, so setting UoMEntry does not update
        /// UoMCode, and setting UoMCode does not update UoMEntry.
        /// </summary>
        private Int64 UoMEntryField;

        private string UoMCodeField;

        /// <summary>
        /// UnitsOfMeasurement is a double stored as assigned, and nothing here uses it to convert
        /// PlannedQuantity or CumulativeQuantity.
        /// </summary>
        private double UnitsOfMeasurementField;

        private BlanketAgreements_DetailsLines BlanketAgreements_DetailsLinesField;
    
        public Int64 AgreementNo
        {
            get
            {
                return AgreementNoField;
            }
            set
            {
                // Registration comes before the write, so an exception there leaves AgreementNo
                // unchanged.
                RegisterChangedField("AgreementNo");
                AgreementNoField = value;
            }
        }
    
        public Int64 AgreementRowNumber
        {
            get
            {
                return AgreementRowNumberField;
            }
            set
            {
                RegisterChangedField("AgreementRowNumber");
                AgreementRowNumberField = value;
            }
        }
    
        /// <summary>
        /// ItemNo and ItemDescription are separate, so setting ItemNo does not look up or refresh
        /// the description.
        /// </summary>
        public string ItemNo
        {
            get
            {
                return ItemNoField;
            }
            set
            {
                RegisterChangedField("ItemNo");
                ItemNoField = value;
            }
        }
    
        public string ItemDescription
        {
            get
            {
                return ItemDescriptionField;
            }
            set
            {
                RegisterChangedField("ItemDescription");
                ItemDescriptionField = value;
            }
        }
    
        public Int64 ItemGroup
        {
            get
            {
                return ItemGroupField;
            }
            set
            {
                RegisterChangedField("ItemGroup");
                ItemGroupField = value;
            }
        }
    
        public double PlannedQuantity
        {
            get
            {
                return PlannedQuantityField;
            }
            set
            {
                RegisterChangedField("PlannedQuantity");
                PlannedQuantityField = value;
            }
        }
    
        public double UnitPrice
        {
            get
            {
                return UnitPriceField;
            }
            set
            {
                RegisterChangedField("UnitPrice");
                UnitPriceField = value;
            }
        }
    
        public string PriceCurrency
        {
            get
            {
                return PriceCurrencyField;
            }
            set
            {
                // PriceCurrency is free text. It is not checked against any list and does not
                // change UnitPrice.
                RegisterChangedField("PriceCurrency");
                PriceCurrencyField = value;
            }
        }
    
        public double CumulativeQuantity
        {
            get
            {
                return CumulativeQuantityField;
            }
            set
            {
                RegisterChangedField("CumulativeQuantity");
                CumulativeQuantityField = value;
            }
        }
    
        public double CumulativeAmountLC
        {
            get
            {
                return CumulativeAmountLCField;
            }
            set
            {
                RegisterChangedField("CumulativeAmountLC");
                CumulativeAmountLCField = value;
            }
        }
    
        public double CumulativeAmountFC
        {
            get
            {
                return CumulativeAmountFCField;
            }
            set
            {
                RegisterChangedField("CumulativeAmountFC");
                // The literal must match the property name. The compiler does not check it, so
                // renaming the property means updating both.
                CumulativeAmountFCField = value;
            }
        }
    
        public string FreeText
        {
            get
            {
                return FreeTextField;
            }
            set
            {
                RegisterChangedField("FreeText");
                FreeTextField = value;
            }
        }
    
        public string InventoryUoM
        {
            get
            {
                return InventoryUoMField;
            }
            set
            {
                RegisterChangedField("InventoryUoM");
                InventoryUoMField = value;
            }
        }
    
        public double PortionOfReturns
        {
            get
            {
                return PortionOfReturnsField;
            }
            set
            {
                RegisterChangedField("PortionOfReturns");
                PortionOfReturnsField = value;
            }
        }
    
        public string EndOfWarranty
        {
            get
            {
                return EndOfWarrantyField;
            }
            set
            {
                RegisterChangedField("EndOfWarranty");
                EndOfWarrantyField = value;
            }
        }
    
        public double PlannedAmountLC
        {
            get
            {
                return PlannedAmountLCField;
            }
            set
            {
                RegisterChangedField("PlannedAmountLC");
                PlannedAmountLCField = value;
            }
        }
    
        public double PlannedAmountFC
        {
            get
            {
                return PlannedAmountFCField;
            }
            set
            {
                RegisterChangedField("PlannedAmountFC");
                PlannedAmountFCField = value;
            }
        }
    
        public double LineDiscount
        {
            get
            {
                return LineDiscountField;
            }
            set
            {
                RegisterChangedField("LineDiscount");
                LineDiscountField = value;
            }
        }
    
        public Int64 UoMEntry
        {
            get
            {
                return UoMEntryField;
            }
            set
            {
                RegisterChangedField("UoMEntry");
                UoMEntryField = value;
            }
        }
    
        public string UoMCode
        {
            get
            {
                return UoMCodeField;
            }
            set
            {
                RegisterChangedField("UoMCode");
                UoMCodeField = value;
            }
        }
    
        public double UnitsOfMeasurement
        {
            get
            {
                return UnitsOfMeasurementField;
            }
            set
            {
                RegisterChangedField("UnitsOfMeasurement");
                UnitsOfMeasurementField = value;
            }
        }
    
        /// <summary>
        /// Only assigning a new value through this setter calls RegisterChangedField. Changes made
        /// to the object returned by the getter do not pass through it.
        /// </summary>
        public BlanketAgreements_DetailsLines BlanketAgreements_DetailsLines
        {
            get
            {
                return BlanketAgreements_DetailsLinesField;
            }
            set
            {
                RegisterChangedField("BlanketAgreements_DetailsLines");
                BlanketAgreements_DetailsLinesField = value;
            }
        }
    }
}
