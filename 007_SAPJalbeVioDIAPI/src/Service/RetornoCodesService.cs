/*
 * Forwards RetornoCode add, update, delete, get and list calls through InvokeDiService under the
 * name "RetornoCodesService". RetornoCodeParams is what Add returns and what Delete and Get take,
 * while Add and Update send a whole RetornoCode. GetList returns a RetornoCodeParamsCollection.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
	using System;
	using System.ServiceModel;
	using SAP.JalbeVio.DIAPI.DataObject;
	
	
	public class RetornoCodesService : DIService 
	{
		
	    public static int SERVICE_CODE = 1320000028;
		
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(201)]
		public RetornoCodeParams Add(RetornoCode RetornoCode)
		{
			return InvokeDiService<RetornoCodeParams>("RetornoCodesService", "Add", 201, new Object[] {RetornoCode});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(202)]
		public void Update(RetornoCode RetornoCode)
		{
			InvokeDiService<Object>("RetornoCodesService", "Update", 202, new Object[] {RetornoCode});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(203)]
		public void Delete(RetornoCodeParams RetornoCodeParams)
		{
			InvokeDiService<Object>("RetornoCodesService", "Delete", 203, new Object[] {RetornoCodeParams});
		}
		
		
		/// <summary>
		/// Get is declared after Add, Update and Delete but carries command 200, the lowest in this
		/// class.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(200)]
		public RetornoCode Get(RetornoCodeParams RetornoCodeParams)
		{
			return InvokeDiService<RetornoCode>("RetornoCodesService", "Get", 200, new Object[] {RetornoCodeParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(206)]
		public RetornoCodeParamsCollection GetList()
		{
			return InvokeDiService<RetornoCodeParamsCollection>("RetornoCodesService", "GetList", 206, new Object[] {});
		}
	}
}
