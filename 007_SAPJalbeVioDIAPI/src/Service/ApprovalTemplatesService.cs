namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// Approval in SAP JalbeVio enables you to issue a request, in order for stock and G/L accounts to be updated.
   /// An approval template includes one or more stages of required approval, and determines who the users are who have to give their approval in order for the approval request to be approved and the update on stocks or G/L accounts carried out. 
   /// </summary>
   public class ApprovalTemplatesService : DIService
   {

        /// <summary>
        /// Service code 121. Commands 1 to 6 are numbered differently from ApprovalStagesService.
        /// </summary>
        public static int SERVICE_CODE = 121;

        /// <summary>
        /// AddApprovalTemplate(ApprovalTemplate ApprovalTemplate)
        /// </summary>
        /// <param name="ApprovalTemplate">ApprovalTemplate</param>
        /// <returns>ApprovalTemplateParams:ApprovalTemplateParams</returns>
    	[Command(1)]
        public ApprovalTemplateParams AddApprovalTemplate(ApprovalTemplate ApprovalTemplate)
        {
            // Add is 1, as in stages.
            return InvokeDiService<ApprovalTemplateParams>("ApprovalTemplatesService", "AddApprovalTemplate", 1, new Object[] {ApprovalTemplate});
        }

        /// <summary>
        /// GetApprovalTemplate(ApprovalTemplateParams ApprovalTemplateParams)
        /// </summary>
        /// <param name="ApprovalTemplateParams">ApprovalTemplateParams</param>
        /// <returns>ApprovalTemplate:ApprovalTemplate</returns>
    	[Command(3)]
        public ApprovalTemplate GetApprovalTemplate(ApprovalTemplateParams ApprovalTemplateParams)
        {
            // Get is 3 here, while 3 is Update in ApprovalStagesService.
            return InvokeDiService<ApprovalTemplate>("ApprovalTemplatesService", "GetApprovalTemplate", 3, new Object[] {ApprovalTemplateParams});
        }

        /// <summary>
        /// UpdateApprovalTemplate(ApprovalTemplate ApprovalTemplate)
        /// </summary>
        /// <param name="ApprovalTemplate">ApprovalTemplate</param>
        /// <returns>void:</returns>
    	[Command(4)]
        public void UpdateApprovalTemplate(ApprovalTemplate ApprovalTemplate)
        {
            // Update is 4, which is the list command in stages.
            InvokeDiService<Object>("ApprovalTemplatesService", "UpdateApprovalTemplate", 4, new Object[] {ApprovalTemplate});
        }

        /// <summary>
        /// RemoveApprovalTemplate(ApprovalTemplateParams ApprovalTemplateParams)
        /// </summary>
        /// <param name="ApprovalTemplateParams">ApprovalTemplateParams</param>
        /// <returns>void:</returns>
    	[Command(5)]
        public void RemoveApprovalTemplate(ApprovalTemplateParams ApprovalTemplateParams)
        {
            // Remove is 5.
            InvokeDiService<Object>("ApprovalTemplatesService", "RemoveApprovalTemplate", 5, new Object[] {ApprovalTemplateParams});
        }

        /// <summary>
        /// GetApprovalTemplateList()
        /// </summary>
        /// <returns>ApprovalTemplatesParams:ApprovalTemplatesParams</returns>
    	[Command(6)]
        public ApprovalTemplatesParams GetApprovalTemplateList()
        {
            // List is 6, with no arguments.
            return InvokeDiService<ApprovalTemplatesParams>("ApprovalTemplatesService", "GetApprovalTemplateList", 6, new Object[0]);
        }
   }
}
