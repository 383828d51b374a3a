/*
 * Forwards sales forecast add, update, remove and lookup calls through InvokeDiService under the
 * name "SalesForecastsService". Add returns a SalesForecastParams, which Remove and GetByParams
 * accept.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
	using System;
	using System.ServiceModel;
	using SAP.JalbeVio.DIAPI.DataObject;
	
	
	public class SalesForecastsService : DIService 
	{
		
	    public static int SERVICE_CODE = 198;
		
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(201)]
		public SalesForecastParams Add(SalesForecast SalesForecast)
		{
			return InvokeDiService<SalesForecastParams>("SalesForecastsService", "Add", 201, new Object[] {SalesForecast});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(202)]
		public void Update(SalesForecast SalesForecast)
		{
			InvokeDiService<Object>("SalesForecastsService", "Update", 202, new Object[] {SalesForecast});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(203)]
		public void Remove(SalesForecastParams SalesForecastParams)
		{
			InvokeDiService<Object>("SalesForecastsService", "Remove", 203, new Object[] {SalesForecastParams});
		}
		
		
		/// <summary>
		/// Declared last but carries command 200, below the 201 to 203 used above.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(200)]
		public SalesForecast GetByParams(SalesForecastParams SalesForecastParams)
		{
			return InvokeDiService<SalesForecast>("SalesForecastsService", "GetByParams", 200, new Object[] {SalesForecastParams});
		}
	}
}
