/*
 * Forwards competitor setup add, update, delete, get and list calls through InvokeDiService under
 * the name "SalesOpportunityCompetitorsSetupService". The service string uses the plural
 * "Competitors", while every method name and data type uses the singular "Competitor", so neither
 * can be derived from the other. Each string is written out in full in each call, so a rename must
 * touch every one of them.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
	using System;
	using System.ServiceModel;
	using SAP.JalbeVio.DIAPI.DataObject;
	
	
	public class SalesOpportunityCompetitorsSetupService : DIService 
	{
		
	    /// <summary>
	    /// Public, static and writable, like the SERVICE_CODE field of every service class here.
	    /// </summary>
	    public static int SERVICE_CODE = 109;
		
		
		
		/// <summary>
		/// Returns the params type that DeleteSalesOpportunityCompetitorSetup and
		/// GetSalesOpportunityCompetitorSetup take.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(201)]
		public SalesOpportunityCompetitorSetupParams AddSalesOpportunityCompetitorSetup(SalesOpportunityCompetitorSetup SalesOpportunityCompetitorSetup)
		{
			return InvokeDiService<SalesOpportunityCompetitorSetupParams>("SalesOpportunityCompetitorsSetupService", "AddSalesOpportunityCompetitorSetup", 201, new Object[] {SalesOpportunityCompetitorSetup});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(202)]
		public void UpdateSalesOpportunityCompetitorSetup(SalesOpportunityCompetitorSetup SalesOpportunityCompetitorSetup)
		{
			InvokeDiService<Object>("SalesOpportunityCompetitorsSetupService", "UpdateSalesOpportunityCompetitorSetup", 202, new Object[] {SalesOpportunityCompetitorSetup});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(203)]
		public void DeleteSalesOpportunityCompetitorSetup(SalesOpportunityCompetitorSetupParams SalesOpportunityCompetitorSetupParams)
		{
			InvokeDiService<Object>("SalesOpportunityCompetitorsSetupService", "DeleteSalesOpportunityCompetitorSetup", 203, new Object[] {SalesOpportunityCompetitorSetupParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(200)]
		public SalesOpportunityCompetitorSetup GetSalesOpportunityCompetitorSetup(SalesOpportunityCompetitorSetupParams SalesOpportunityCompetitorSetupParams)
		{
			return InvokeDiService<SalesOpportunityCompetitorSetup>("SalesOpportunityCompetitorsSetupService", "GetSalesOpportunityCompetitorSetup", 200, new Object[] {SalesOpportunityCompetitorSetupParams});
		}
		
		
		/// <summary>
		/// This is the only method in the class that takes no arguments. It returns a
		/// SalesOpportunityCompetitorSetupParamsCollection rather than a single setup.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(206)]
		public SalesOpportunityCompetitorSetupParamsCollection GetSalesOpportunityCompetitorSetupList()
		{
			return InvokeDiService<SalesOpportunityCompetitorSetupParamsCollection>("SalesOpportunityCompetitorsSetupService", "GetSalesOpportunityCompetitorSetupList", 206, new Object[] {});
		}
	}
}
