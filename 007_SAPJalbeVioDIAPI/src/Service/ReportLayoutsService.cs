/*
 * Forwards report layout operations through InvokeDiService under the name "ReportLayoutsService",
 * each with its own command number between 101 and 113. Three small types select the target:
 * ReportParams names a report for default and list lookups, ReportLayoutParams names one layout,
 * and DefaultReportParams carries a default setting. Both add methods return a ReportLayoutParams,
 * which the get and delete methods accept.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
	using System;
	using System.ServiceModel;
	using SAP.JalbeVio.DIAPI.DataObject;
	
	
	public class ReportLayoutsService : DIService 
	{
		
	    public static int SERVICE_CODE = 232;
		
		
		
		/// <summary>
		/// Sends a DefaultReportParams, the same type GetDefaultReport returns, so a value read
		/// with command 102 can be written back with 101.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(101)]
		public void SetDefaultReport(DefaultReportParams DefaultReportParams)
		{
			InvokeDiService<Object>("ReportLayoutsService", "SetDefaultReport", 101, new Object[] {DefaultReportParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(102)]
		public DefaultReportParams GetDefaultReport(ReportParams ReportParams)
		{
			return InvokeDiService<DefaultReportParams>("ReportLayoutsService", "GetDefaultReport", 102, new Object[] {ReportParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(103)]
		public ReportLayoutParams AddReportLayout(ReportLayout ReportLayout)
		{
			return InvokeDiService<ReportLayoutParams>("ReportLayoutsService", "AddReportLayout", 103, new Object[] {ReportLayout});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(104)]
		public void DeleteReportLayout(ReportLayoutParams ReportLayoutParams)
		{
			InvokeDiService<Object>("ReportLayoutsService", "DeleteReportLayout", 104, new Object[] {ReportLayoutParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(105)]
		public ReportLayout GetReportLayout(ReportLayoutParams ReportLayoutParams)
		{
			return InvokeDiService<ReportLayout>("ReportLayoutsService", "GetReportLayout", 105, new Object[] {ReportLayoutParams});
		}
		
		
		/// <summary>
		/// Returns a whole ReportLayout from ReportParams, whereas GetDefaultReport returns only a
		/// DefaultReportParams.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(106)]
		public ReportLayout GetDefaultReportLayout(ReportParams ReportParams)
		{
			return InvokeDiService<ReportLayout>("ReportLayoutsService", "GetDefaultReportLayout", 106, new Object[] {ReportParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(107)]
		public ReportLayoutsParams GetReportLayoutList(ReportParams ReportParams)
		{
			return InvokeDiService<ReportLayoutsParams>("ReportLayoutsService", "GetReportLayoutList", 107, new Object[] {ReportParams});
		}
		
		
		/// <summary>
		/// Command numbers jump from 107 to 110 here; each number is a hand-set literal and does
		/// not depend on the method's position.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(110)]
		public void UpdateLanguageReport(ReportLayout ReportLayout)
		{
			InvokeDiService<Object>("ReportLayoutsService", "UpdateLanguageReport", 110, new Object[] {ReportLayout});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(111)]
		public ReportLayoutParams AddReportLayoutToMenu(ReportLayout ReportLayout)
		{
			return InvokeDiService<ReportLayoutParams>("ReportLayoutsService", "AddReportLayoutToMenu", 111, new Object[] {ReportLayout});
		}
		
		
		/// <summary>
		/// Pairs with AddReportLayoutToMenu and goes out as command 112, separate from
		/// DeleteReportLayout's 104.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(112)]
		public void DeleteReportLayoutAndMenu(ReportLayoutParams ReportLayoutParams)
		{
			InvokeDiService<Object>("ReportLayoutsService", "DeleteReportLayoutAndMenu", 112, new Object[] {ReportLayoutParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(113)]
		public void Print(ReportLayoutPrintParams ReportLayoutPrintParams)
		{
			InvokeDiService<Object>("ReportLayoutsService", "Print", 113, new Object[] {ReportLayoutPrintParams});
		}
	}
}
