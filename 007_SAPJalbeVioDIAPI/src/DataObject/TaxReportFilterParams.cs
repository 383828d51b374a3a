/*
 * Carries a tax report filter's Code, Name and FilterType, three of the properties TaxReportFilter
 * also has. Each setter passes the property name to RegisterChangedField before storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class TaxReportFilterParams : DIData
    {
        #region Enums

        /// <summary>
        /// Members are numbered 0 to 11 in the same order as TaxReportFilter.FilterTypeType, so an
        /// unset FilterType reads as trft_TaxReport (0) rather than trft_None (7).
        /// </summary>
        public enum FilterTypeType
        {
            trft_TaxReport,
            trft_WTReport,
            trft_Report347,
            trft_Report349,
            trft_ReconciliationReport,
            trft_StampTax,
            trft_SalesReport,
            trft_None,
            trft_BoxReport,
            trft_AppendixOP,
            trft_AnnualSalesReport,
            trft_VATRefundReport
        }

        #endregion

        #region Fields

        private long CodeField;

        public long Code
        {
            get { return this.CodeField; }
            set { RegisterChangedField("Code"); this.CodeField = value; }
        }

        private string NameField;

        public string Name
        {
            get { return this.NameField; }
            set { RegisterChangedField("Name"); this.NameField = value; }
        }

        private FilterTypeType FilterTypeField;

        public FilterTypeType FilterType
        {
            get { return this.FilterTypeField; }
            set { RegisterChangedField("FilterType"); this.FilterTypeField = value; }
        }

        #endregion
    }
}
