/*
 * Forwards deposit operations to the inherited InvokeDiService, each call passing the literal
 * service name, its operation name, its Command number and its arguments in an object array.
 * AddDeposit returns the DepositParams key used by GetDeposit and CancelDeposit, while
 * UpdateDeposit sends the whole Deposit. CancelCheckRow takes its own CancelCheckRowParams type
 * instead of a deposit key. There is no delete call.
 */
using System;

namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.Infrastructure.Core;
    using System.ServiceModel;
    using SAP.Infrastructure.Core.Exception;

    using Newtonsoft.Json;
    using JsonSerializer = SAP.Infrastructure.Utility.JsonSerializer;
    using SAP.JalbeVio.DIAPI.DataObject;

    
    /// <summary>
	///  Deposit Business Object
	/// </summary>
    public class DepositsService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// Public static and not readonly, hence shared and reassignable.
        /// </summary>
        public static int SERVICE_CODE = 25;
        
        /// <summary>
        /// GetDeposit
        ///  
        /// </summary>
        /// <param name="DepositParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.Deposit</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.Deposit GetDeposit(SAP.JalbeVio.DIAPI.DataObject.DepositParams DepositParams)
        {
            // Fetches by key under command 200 and returns a full Deposit.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Deposit>("DepositsService", "GetDeposit", 200, new object[]{DepositParams});
        } 
        
        /// <summary>
        /// AddDeposit
        ///  
        /// </summary>
        /// <param name="Deposit"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepositParams</returns>
        [Command(201)]
        public SAP.JalbeVio.DIAPI.DataObject.DepositParams AddDeposit(SAP.JalbeVio.DIAPI.DataObject.Deposit Deposit)
        {
            // Returns the key type that GetDeposit and CancelDeposit accept.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepositParams>("DepositsService", "AddDeposit", 201, new object[]{Deposit});
        } 
        
        /// <summary>
        /// UpdateDeposit
        ///  
        /// </summary>
        /// <param name="Deposit"></param>
        /// <returns>void</returns>
        [Command(202)]
        public void UpdateDeposit(SAP.JalbeVio.DIAPI.DataObject.Deposit Deposit)
        {
            // Sends the whole Deposit and discards the object-typed result.
            this.InvokeDiService<object>("DepositsService", "UpdateDeposit", 202, new object[]{Deposit});
            return;
        } 
        
        /// <summary>
        /// CancelDeposit
        ///  
        /// </summary>
        /// <param name="DepositParams"></param>
        /// <returns>void</returns>
        [Command(205)]
        public void CancelDeposit(SAP.JalbeVio.DIAPI.DataObject.DepositParams DepositParams)
        {
            // Uses 205, the number the document wrappers give to Cancel; no result is returned.
            this.InvokeDiService<object>("DepositsService", "CancelDeposit", 205, new object[]{DepositParams});
            return;
        } 
        
        /// <summary>
        /// GetDepositList
        ///  
        /// </summary>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepositsParams</returns>
        [Command(206)]
        public SAP.JalbeVio.DIAPI.DataObject.DepositsParams GetDepositList()
        {
            // Sends an empty array for the parameterless list call under 206.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepositsParams>("DepositsService", "GetDepositList", 206, new object[]{});
        } 
        
        /// <summary>
        /// CancelCheckRow
        ///  
        /// </summary>
        /// <param name="CancelCheckRowParams"></param>
        /// <returns>void</returns>
        [Command(207)]
        public void CancelCheckRow(SAP.JalbeVio.DIAPI.DataObject.CancelCheckRowParams CancelCheckRowParams)
        {
            // Uses command 207 with a CancelCheckRowParams argument rather than a DepositParams,
            // so a deposit key alone cannot be passed.
            this.InvokeDiService<object>("DepositsService", "CancelCheckRow", 207, new object[]{CancelCheckRowParams});
            return;
        } 
        
    }
    
}
