namespace SAP.JalbeVio.DIAPI.Service
{
	using SAP.JalbeVio.DIAPI.DataObject;

	/// <summary>
	/// DI Service for <see cref="ServiceTaxPosting"/>
	/// </summary>
	public class ServiceTaxPostingService : DIService
	{
		/// <summary>
		/// Service code of DI layer
		/// </summary>
		public static int SERVICE_CODE = 1520000001;
		
		[Command(208)]
		public void PostServiceTax(ServiceTaxPostingParams ServiceTaxPostingParams)
		{
            // Command 208 posts tax for the given params and returns nothing, so the caller cannot
            // read a result here.
            this.InvokeDiService<object>("ServiceTaxPostingService","PostServiceTax", 208, ServiceTaxPostingParams );
		}
		
        /// <returns>Returns the taxable list</returns>
		[Command(209)]
		public ServiceTaxPostingParamsCollection GetTaxableDeliveries()
		{
            // Takes no filter; the DI layer decides which deliveries are listed as taxable.
            return this.InvokeDiService<ServiceTaxPostingParamsCollection>("ServiceTaxPostingService","GetTaxableDeliveries", 209 );
		}
	}
}
