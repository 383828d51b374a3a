/*
 * Forwards tax report filter get, add, update, list and delete calls through InvokeDiService under
 * the name "ReportFilterService", using commands 101 to 105 in declaration order. A
 * TaxReportFilterParams identifies the target for get, list and delete, while add and update send
 * a whole TaxReportFilter.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
	using System;
	using System.ServiceModel;
	using SAP.JalbeVio.DIAPI.DataObject;
	
	
	public class ReportFilterService : DIService 
	{
		
	    public static int SERVICE_CODE = 180;
		
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(101)]
		public TaxReportFilter GetTaxReportFilter(TaxReportFilterParams TaxReportFilterParams)
		{
			return InvokeDiService<TaxReportFilter>("ReportFilterService", "GetTaxReportFilter", 101, new Object[] {TaxReportFilterParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(102)]
		public void UpdateTaxReportFilter(TaxReportFilter TaxReportFilter)
		{
			InvokeDiService<Object>("ReportFilterService", "UpdateTaxReportFilter", 102, new Object[] {TaxReportFilter});
		}
		
		
		/// <summary>
		/// Returns the params type, which can then be passed to GetTaxReportFilter or
		/// DeleteTaxReportFilter.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(103)]
		public TaxReportFilterParams AddTaxReportFilter(TaxReportFilter TaxReportFilter)
		{
			return InvokeDiService<TaxReportFilterParams>("ReportFilterService", "AddTaxReportFilter", 103, new Object[] {TaxReportFilter});
		}
		
		
		/// <summary>
		/// Takes the single-filter params type but returns the plural TaxReportFiltersParams.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(104)]
		public TaxReportFiltersParams GetTaxReportFilterList(TaxReportFilterParams TaxReportFilterParams)
		{
			return InvokeDiService<TaxReportFiltersParams>("ReportFilterService", "GetTaxReportFilterList", 104, new Object[] {TaxReportFilterParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(105)]
		public void DeleteTaxReportFilter(TaxReportFilterParams TaxReportFilterParams)
		{
			InvokeDiService<Object>("ReportFilterService", "DeleteTaxReportFilter", 105, new Object[] {TaxReportFilterParams});
		}
	}
}
