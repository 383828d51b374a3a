namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// Approval in SAP JalbeVio enables you to issue a request, in order for stock and G/L accounts to be updated.
   /// The Approval Requests service enables you to update approval requests and work through approval requests that for some reason were stopped in the middle of the approval process [for example because the approver, or one of the other approvers, the system is waiting for has left for the day].
   /// </summary>
   public class ApprovalRequestsService : DIService
   {

        /// <summary>
        /// Service code 122; no Add or Delete command is exposed here.
        /// </summary>
        public static int SERVICE_CODE = 122;

        /// <summary>
        /// UpdateRequest(ApprovalRequest ApprovalRequest)
        /// </summary>
        /// <param name="ApprovalRequest">ApprovalRequest</param>
        /// <returns>void:</returns>
    	[Command(202)]
        public void UpdateRequest(ApprovalRequest ApprovalRequest)
        {
            // Only update is offered, with 202; requests are not created through this class.
            InvokeDiService<Object>("ApprovalRequestsService", "UpdateRequest", 202, new Object[] {ApprovalRequest});
        }

        /// <summary>
        /// GetApprovalRequest(ApprovalRequestParams ApprovalRequestParams)
        /// </summary>
        /// <param name="ApprovalRequestParams">ApprovalRequestParams</param>
        /// <returns>ApprovalRequest:ApprovalRequest</returns>
    	[Command(200)]
        public ApprovalRequest GetApprovalRequest(ApprovalRequestParams ApprovalRequestParams)
        {
            // Single request by key, with 200.
            return InvokeDiService<ApprovalRequest>("ApprovalRequestsService", "GetApprovalRequest", 200, new Object[] {ApprovalRequestParams});
        }

        /// <summary>
        /// GetApprovalRequestList()
        /// </summary>
        /// <returns>ApprovalRequestsParams:ApprovalRequestsParams</returns>
    	[Command(206)]
        public ApprovalRequestsParams GetApprovalRequestList()
        {
            // 206 lists requests. 207 and 210 below return the same type but are separate
            // commands.
            return InvokeDiService<ApprovalRequestsParams>("ApprovalRequestsService", "GetApprovalRequestList", 206, new Object[0]);
        }

        /// <summary>
        /// GetOpenApprovalRequestList()
        /// </summary>
        /// <returns>ApprovalRequestsParams:ApprovalRequestsParams</returns>
    	[Command(207)]
        public ApprovalRequestsParams GetOpenApprovalRequestList()
        {
            // Open requests only, with command 207; the filtering is done remotely, not here.
            return InvokeDiService<ApprovalRequestsParams>("ApprovalRequestsService", "GetOpenApprovalRequestList", 207, new Object[0]);
        }

        /// <summary>
        /// GetAllApprovalRequestsList()
        /// </summary>
        /// <returns>ApprovalRequestsParams:ApprovalRequestsParams</returns>
    	[Command(210)]
        public ApprovalRequestsParams GetAllApprovalRequestsList()
        {
            // Command 210, distinct from 206; both return ApprovalRequestsParams.
            return InvokeDiService<ApprovalRequestsParams>("ApprovalRequestsService", "GetAllApprovalRequestsList", 210, new Object[0]);
        }
   }
}
