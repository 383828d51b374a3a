/*
 * Forwards sales opportunity add, update, remove, lookup and close calls through InvokeDiService
 * under the name "SalesOpportunitiesService". Both the data type SalesOpportunities and its params
 * type are plural. Add returns the params type, which Remove, GetByParams and Close accept.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
	using System;
	using System.ServiceModel;
	using SAP.JalbeVio.DIAPI.DataObject;
	
	
	public class SalesOpportunitiesService : DIService 
	{
		
	    public static int SERVICE_CODE = 97;
		
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(201)]
		public SalesOpportunitiesParams Add(SalesOpportunities SalesOpportunities)
		{
			return InvokeDiService<SalesOpportunitiesParams>("SalesOpportunitiesService", "Add", 201, new Object[] {SalesOpportunities});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(202)]
		public void Update(SalesOpportunities SalesOpportunities)
		{
			InvokeDiService<Object>("SalesOpportunitiesService", "Update", 202, new Object[] {SalesOpportunities});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(203)]
		public void Remove(SalesOpportunitiesParams SalesOpportunitiesParams)
		{
			InvokeDiService<Object>("SalesOpportunitiesService", "Remove", 203, new Object[] {SalesOpportunitiesParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(200)]
		public SalesOpportunities GetByParams(SalesOpportunitiesParams SalesOpportunitiesParams)
		{
			return InvokeDiService<SalesOpportunities>("SalesOpportunitiesService", "GetByParams", 200, new Object[] {SalesOpportunitiesParams});
		}
		
		
		/// <summary>
		/// Uses command 204, the same number the document services use for Close, but here it takes
		/// a SalesOpportunitiesParams.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(204)]
		public void Close(SalesOpportunitiesParams SalesOpportunitiesParams)
		{
			InvokeDiService<Object>("SalesOpportunitiesService", "Close", 204, new Object[] {SalesOpportunitiesParams});
		}
	}
}
