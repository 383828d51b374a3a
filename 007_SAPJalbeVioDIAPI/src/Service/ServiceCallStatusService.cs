namespace SAP.JalbeVio.DIAPI.Service
{
	using SAP.JalbeVio.DIAPI.DataObject;

	/// <summary>
	/// DI Service for <see cref="ServiceCallStatus"/>
	/// </summary>
	public class ServiceCallStatusService : DIService
	{
		/// <summary>
		/// Service code of DI layer
		/// </summary>
		public static int SERVICE_CODE = 167;
		
		[Command(201)]
		public ServiceCallStatusParams AddServiceCallStatus(ServiceCallStatus ServiceCallStatus)
		{
            // Sends the record under command 201 and returns the params the DI layer hands back,
            // so callers can read or delete the new status without a separate list call.
            return this.InvokeDiService<ServiceCallStatusParams>("ServiceCallStatusService","AddServiceCallStatus", 201, ServiceCallStatus );
		}
		
		[Command(202)]
		public void UpdateServiceCallStatus(ServiceCallStatus ServiceCallStatus)
		{
            // The reply is discarded; any failure must surface from InvokeDiService itself, since
            // nothing here checks a result.
            this.InvokeDiService<object>("ServiceCallStatusService","UpdateServiceCallStatus", 202, ServiceCallStatus );
		}
		
		/// <param name="ServiceCallStatusParams">Defines the id of ServiceCallStatus</param>
		[Command(203)]
		public void DeleteServiceCallStatus(ServiceCallStatusParams ServiceCallStatusParams)
		{
            // Only the params travel to the DI layer, so they must identify an existing status for
            // the delete to apply.
            this.InvokeDiService<object>("ServiceCallStatusService","DeleteServiceCallStatus", 203, ServiceCallStatusParams );
		}
		
		/// <param name="ServiceCallStatusParams">Defines the id of ServiceCallStatus</param>
        /// <returns>Details of a serviceCallStatusParams</returns>
		[Command(200)]
		public ServiceCallStatus GetServiceCallStatus(ServiceCallStatusParams ServiceCallStatusParams)
		{
            // The service name and method name strings must match the DI layer's names exactly,
            // alongside command 200.
            return this.InvokeDiService<ServiceCallStatus>("ServiceCallStatusService","GetServiceCallStatus", 200, ServiceCallStatusParams );
		}
		
        /// <returns>Service call status list</returns>
		[Command(206)]
		public ServiceCallStatusParamsCollection GetServiceCallStatusList()
		{
            // Command 206 takes no argument and returns every status as params, not as full
            // records.
            return this.InvokeDiService<ServiceCallStatusParamsCollection>("ServiceCallStatusService","GetServiceCallStatusList", 206 );
		}
	}
}
