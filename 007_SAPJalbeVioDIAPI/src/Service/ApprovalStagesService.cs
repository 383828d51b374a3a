namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// Approval in SAP Business enables you to require one or more users to approve a request, in order for stock and G/L accounts to be updated.
   /// An Approval Stage is one step in the approval process.
   /// </summary>
   public class ApprovalStagesService : DIService
   {

        /// <summary>
        /// Service code 120. Commands run 1 to 5 here, not in the 200 range, and mean different
        /// operations than the same numbers in ApprovalTemplatesService.
        /// </summary>
        public static int SERVICE_CODE = 120;

        /// <summary>
        /// AddApprovalStage(ApprovalStage ApprovalStage)
        /// </summary>
        /// <param name="ApprovalStage">ApprovalStage</param>
        /// <returns>ApprovalStageParams:ApprovalStageParams</returns>
    	[Command(1)]
        public ApprovalStageParams AddApprovalStage(ApprovalStage ApprovalStage)
        {
            // Add is command 1.
            return InvokeDiService<ApprovalStageParams>("ApprovalStagesService", "AddApprovalStage", 1, new Object[] {ApprovalStage});
        }

        /// <summary>
        /// GetApprovalStage(ApprovalStageParams ApprovalStageParams)
        /// </summary>
        /// <param name="ApprovalStageParams">ApprovalStageParams</param>
        /// <returns>ApprovalStage:ApprovalStage</returns>
    	[Command(5)]
        public ApprovalStage GetApprovalStage(ApprovalStageParams ApprovalStageParams)
        {
            // Get is 5 here, while in ApprovalTemplatesService 5 means Remove; do not copy numbers
            // between the two classes.
            return InvokeDiService<ApprovalStage>("ApprovalStagesService", "GetApprovalStage", 5, new Object[] {ApprovalStageParams});
        }

        /// <summary>
        /// UpdateApprovalStage(ApprovalStage ApprovalStage)
        /// </summary>
        /// <param name="ApprovalStage">ApprovalStage</param>
        /// <returns>void:</returns>
    	[Command(3)]
        public void UpdateApprovalStage(ApprovalStage ApprovalStage)
        {
            // Update is 3 and the result is discarded.
            InvokeDiService<Object>("ApprovalStagesService", "UpdateApprovalStage", 3, new Object[] {ApprovalStage});
        }

        /// <summary>
        /// RemoveApprovalStage(ApprovalStageParams ApprovalStageParams)
        /// </summary>
        /// <param name="ApprovalStageParams">ApprovalStageParams</param>
        /// <returns>void:</returns>
    	[Command(2)]
        public void RemoveApprovalStage(ApprovalStageParams ApprovalStageParams)
        {
            // Remove is 2, by key params.
            InvokeDiService<Object>("ApprovalStagesService", "RemoveApprovalStage", 2, new Object[] {ApprovalStageParams});
        }

        /// <summary>
        /// GetApprovalStageList()
        /// </summary>
        /// <returns>ApprovalStagesParams:ApprovalStagesParams</returns>
    	[Command(4)]
        public ApprovalStagesParams GetApprovalStageList()
        {
            // List is 4, with no arguments and an empty array.
            return InvokeDiService<ApprovalStagesParams>("ApprovalStagesService", "GetApprovalStageList", 4, new Object[0]);
        }
   }
}
