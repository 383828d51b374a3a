namespace SAP.JalbeVio.DIAPI.Service
{
	using SAP.JalbeVio.DIAPI.DataObject;

	/// <summary>
	/// DI Service for <see cref="ServiceGroup"/>
	/// </summary>
	public class ServiceGroupsService : DIService
	{
		/// <summary>
		/// Service code of DI layer
		/// </summary>
		public static int SERVICE_CODE = 255;
		
		[Command(201)]
		public ServiceGroupParams AddServiceGroup(ServiceGroup ServiceGroup)
		{
            // Returns the params of the created group, which identify it for later reads and
            // deletes.
            return this.InvokeDiService<ServiceGroupParams>("ServiceGroupsService","AddServiceGroup", 201, ServiceGroup );
		}
		
		[Command(202)]
		public void UpdateServiceGroup(ServiceGroup ServiceGroup)
		{
            // The reply is thrown away, so a failed update is only seen if InvokeDiService raises
            // it.
            this.InvokeDiService<object>("ServiceGroupsService","UpdateServiceGroup", 202, ServiceGroup );
		}
		
		/// <param name="ServiceGroupParams">Defines the id of ServiceGroup</param>
		[Command(203)]
		public void DeleteServiceGroup(ServiceGroupParams ServiceGroupParams)
		{
            // The params must name an existing group; no group body is sent.
            this.InvokeDiService<object>("ServiceGroupsService","DeleteServiceGroup", 203, ServiceGroupParams );
		}
		
		/// <param name="ServiceGroupParams">Defines the id of ServiceGroup</param>
        /// <returns>Details of a serviceGroupParams</returns>
		[Command(200)]
		public ServiceGroup GetServiceGroup(ServiceGroupParams ServiceGroupParams)
		{
            return this.InvokeDiService<ServiceGroup>("ServiceGroupsService","GetServiceGroup", 200, ServiceGroupParams );
		}
		
        /// <returns>Service call group list</returns>
		[Command(206)]
		public ServiceGroupsParams GetServiceGroupList()
		{
            // Unlike the service call lists, the list type here is ServiceGroupsParams rather than
            // a ParamsCollection.
            return this.InvokeDiService<ServiceGroupsParams>("ServiceGroupsService","GetServiceGroupList", 206 );
		}
	}
}
