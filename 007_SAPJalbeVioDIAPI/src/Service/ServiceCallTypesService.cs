namespace SAP.JalbeVio.DIAPI.Service
{
	using SAP.JalbeVio.DIAPI.DataObject;

	/// <summary>
	/// DI Service for <see cref="ServiceCallType"/>
	/// </summary>
	public class ServiceCallTypesService : DIService
	{
		/// <summary>
		/// Service code of DI layer
		/// </summary>
		public static int SERVICE_CODE = 168;
		
		[Command(201)]
		public ServiceCallTypeParams AddServiceCallType(ServiceCallType ServiceCallType)
		{
            // The service name string is the plural "ServiceCallTypesService", matching the class
            // rather than the singular type name.
            return this.InvokeDiService<ServiceCallTypeParams>("ServiceCallTypesService","AddServiceCallType", 201, ServiceCallType );
		}
		
		[Command(202)]
		public void UpdateServiceCallType(ServiceCallType ServiceCallType)
		{
            // The reply is discarded; errors only reach the caller if InvokeDiService raises them.
            this.InvokeDiService<object>("ServiceCallTypesService","UpdateServiceCallType", 202, ServiceCallType );
		}
		
		/// <param name="ServiceCallTypeParams">Defines the id of ServiceCallType</param>
		[Command(203)]
		public void DeleteServiceCallType(ServiceCallTypeParams ServiceCallTypeParams)
		{
            // The params alone identify the type to delete; no record body is sent.
            this.InvokeDiService<object>("ServiceCallTypesService","DeleteServiceCallType", 203, ServiceCallTypeParams );
		}
		
		/// <param name="ServiceCallTypeParams">Defines the id of ServiceCallType</param>
        /// <returns>Details of a serviceCallTypeParams</returns>
		[Command(200)]
		public ServiceCallType GetServiceCallType(ServiceCallTypeParams ServiceCallTypeParams)
		{
            // Command 200 reads a single type, and the result is a ServiceCallType.
            return this.InvokeDiService<ServiceCallType>("ServiceCallTypesService","GetServiceCallType", 200, ServiceCallTypeParams );
		}
		
        /// <returns>Service call type list</returns>
		[Command(206)]
		public ServiceCallTypeParamsCollection GetServiceCallTypeList()
		{
            // The list is returned as params, so each entry needs a GetServiceCallType call to
            // load full details.
            return this.InvokeDiService<ServiceCallTypeParamsCollection>("ServiceCallTypesService","GetServiceCallTypeList", 206 );
		}
	}
}
