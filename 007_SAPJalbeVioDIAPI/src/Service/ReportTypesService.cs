/*
 * Forwards report type get, add, update, delete and list calls through InvokeDiService under the
 * name "ReportTypesService", using command numbers 200 to 203 and 206.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
	using System;
	using System.ServiceModel;
	using SAP.JalbeVio.DIAPI.DataObject;
	
	
	public class ReportTypesService : DIService 
	{
		
	    /// <summary>
	    /// This value is much larger than the service codes of the document services but still fits
	    /// in an int.
	    /// </summary>
	    public static int SERVICE_CODE = 10000196;
		
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(200)]
		public ReportType GetReportType(ReportTypeParams ReportTypeParams)
		{
			return InvokeDiService<ReportType>("ReportTypesService", "GetReportType", 200, new Object[] {ReportTypeParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(201)]
		public ReportTypeParams AddReportType(ReportType ReportType)
		{
			return InvokeDiService<ReportTypeParams>("ReportTypesService", "AddReportType", 201, new Object[] {ReportType});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(202)]
		public void UpdateReportType(ReportType ReportType)
		{
			InvokeDiService<Object>("ReportTypesService", "UpdateReportType", 202, new Object[] {ReportType});
		}
		
		
		/// <summary>
		/// Deletion takes the full ReportType, not the ReportTypeParams that GetReportType uses to
		/// select one.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(203)]
		public void DeleteReportType(ReportType ReportType)
		{
			InvokeDiService<Object>("ReportTypesService", "DeleteReportType", 203, new Object[] {ReportType});
		}
		
		
		/// <summary>
		/// Takes no parameters, passes an empty array, and returns a ReportTypesParams.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(206)]
		public ReportTypesParams GetReportTypeList()
		{
			return InvokeDiService<ReportTypesParams>("ReportTypesService", "GetReportTypeList", 206, new Object[] {});
		}
	}
}
