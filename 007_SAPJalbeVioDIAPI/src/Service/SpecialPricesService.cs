namespace SAP.JalbeVio.DIAPI.Service
{
	using SAP.JalbeVio.DIAPI.DataObject;

	/// <summary>
	/// DI Service for <see cref="SpecialPrice"/>
	/// </summary>
	public class SpecialPricesService : DIService
	{
		/// <summary>
		/// Service code of DI layer
		/// </summary>
		public static int SERVICE_CODE = 7;
		
		/// <summary>
		/// Adds a new DataObject entity of type SpecialPrice
		/// </summary>
		/// <param name="SpecialPrice">DataObject of type SpecialPrices</param>
		/// <returns><see cref="SpecialPriceParams" /></returns>
		[Command(201)]
		public SpecialPriceParams Add(SpecialPrice SpecialPrice)
		{
            // Method names here are the short forms "Add", "Update", "Remove" and "GetByParams",
            // and the strings must match them for the DI layer to route the call.
            return this.InvokeDiService<SpecialPriceParams>("SpecialPricesService","Add", 201, SpecialPrice );
		}
		
		/// <summary>
		/// Updates an existing DataObject of type SpecialPrices 
		/// </summary>
		/// <param name="SpecialPrice">DataObject of type SpecialPrices</param>
		[Command(202)]
		public void Update(SpecialPrice SpecialPrice)
		{
            // The reply is discarded, so only an exception from InvokeDiService signals failure.
            this.InvokeDiService<object>("SpecialPricesService","Update", 202, SpecialPrice );
		}
		
		/// <summary>
		/// Deletes an existing DataObject of type SpecialPrices 
		/// </summary>
		/// <param name="SpecialPriceParams">SpecialPriceParams to delete</param>
		[Command(203)]
		public void Remove(SpecialPriceParams SpecialPriceParams)
		{
            // Uses command 203 under the name "Remove", while other services call the same command
            // "Delete".
            this.InvokeDiService<object>("SpecialPricesService","Remove", 203, SpecialPriceParams );
		}
		
		/// <summary>
		/// Returns an existing DataObject of type SpecialPrices
		/// </summary>
		/// <param name="SpecialPriceParams">SpecialPriceParams to request</param>
		/// <returns>DataObject of type SpecialPrices </returns>
		[Command(200)]
		public SpecialPrice GetByParams(SpecialPriceParams SpecialPriceParams)
		{
            // This service has no list command; records can only be read through known params.
            return this.InvokeDiService<SpecialPrice>("SpecialPricesService","GetByParams", 200, SpecialPriceParams );
		}
	}
}
