namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// An Accrual Type is a code that is defined for classification purposes in journal entries and purchase and sales documents.
   /// Each document and journal entry transaction row includes an accrual type code, and with it you can generate reports on accruals. 
   /// </summary>
   public class AccrualTypesService : DIService
   {

        /// <summary>
        /// Large service code 540000048. It is an int literal and fits below Int32.MaxValue
        /// (2147483647).
        /// </summary>
        public static int SERVICE_CODE = 540000048;

        /// <summary>
        /// AddAccrualType(AccrualType AccrualType)
        /// </summary>
        /// <param name="AccrualType">AccrualType</param>
        /// <returns>AccrualTypeParams:AccrualTypeParams</returns>
    	[Command(201)]
        public AccrualTypeParams AddAccrualType(AccrualType AccrualType)
        {
            // Add, update, delete and get use 201, 202, 203 and 200, the same numbering the other
            // 200-range services use.
            return InvokeDiService<AccrualTypeParams>("AccrualTypesService", "AddAccrualType", 201, new Object[] {AccrualType});
        }

        /// <summary>
        /// UpdateAccrualType(AccrualType AccrualType)
        /// </summary>
        /// <param name="AccrualType">AccrualType</param>
        /// <returns>void:</returns>
    	[Command(202)]
        public void UpdateAccrualType(AccrualType AccrualType)
        {
            // Void call; whatever the invocation returns is ignored.
            InvokeDiService<Object>("AccrualTypesService", "UpdateAccrualType", 202, new Object[] {AccrualType});
        }

        /// <summary>
        /// DeleteAccrualType(AccrualTypeParams AccrualTypeParams)
        /// </summary>
        /// <param name="AccrualTypeParams">AccrualTypeParams</param>
        /// <returns>void:</returns>
    	[Command(203)]
        public void DeleteAccrualType(AccrualTypeParams AccrualTypeParams)
        {
            // Delete sends only the key params, not the full accrual type.
            InvokeDiService<Object>("AccrualTypesService", "DeleteAccrualType", 203, new Object[] {AccrualTypeParams});
        }

        /// <summary>
        /// GetAccrualType(AccrualTypeParams AccrualTypeParams)
        /// </summary>
        /// <param name="AccrualTypeParams">AccrualTypeParams</param>
        /// <returns>AccrualType:AccrualType</returns>
    	[Command(200)]
        public AccrualType GetAccrualType(AccrualTypeParams AccrualTypeParams)
        {
            // Read by key, with command 200. The returned object is the form UpdateAccrualType
            // expects back.
            return InvokeDiService<AccrualType>("AccrualTypesService", "GetAccrualType", 200, new Object[] {AccrualTypeParams});
        }

        /// <summary>
        /// GetAccrualTypeList()
        /// </summary>
        /// <returns>AccrualTypesParams:AccrualTypesParams</returns>
    	[Command(206)]
        public AccrualTypesParams GetAccrualTypeList()
        {
            // No arguments, so an empty array is sent rather than null. 206 is the list command in
            // the 200-range scheme.
            return InvokeDiService<AccrualTypesParams>("AccrualTypesService", "GetAccrualTypeList", 206, new Object[0]);
        }
   }
}
