/*
 * Wraps reconciliation commands numbered 210, 200, 212 and 213. Reconcile returns nothing, so the
 * caller gets no ExternalReconciliationParams from it. GetReconciliation and CancelReconciliation
 * both need such a parameter object. GetReconciliationList is the only method that returns a
 * parameter type, and it takes an ExternalReconciliationFilterParams to narrow the results.
 */
using System.Xml.Serialization;
using System.Windows.Markup;

using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.ChannelManager;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.Utility;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.Networking;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.AuthenticationManager;
namespace SAP.JalbeVio.DIAPI.Service
{
    public class ExternalReconciliationsService : DIService
    {
        public static int SERVICE_CODE = 26;

        /// <summary>
        /// Command 210 takes the full ExternalReconciliation and discards the reply.
        /// </summary>
        [Command(210)]
        public void Reconcile(ExternalReconciliation ExternalReconciliation)
        {
            InvokeDiService<object>("ExternalReconciliationsService", "Reconcile", 210, ExternalReconciliation);
            return;
        }

        [Command(200)]
        public ExternalReconciliation GetReconciliation(ExternalReconciliationParams ExternalReconciliationParams)
        {
            return InvokeDiService<ExternalReconciliation>("ExternalReconciliationsService", "GetReconciliation", 200, ExternalReconciliationParams);
        }

        /// <summary>
        /// Cancelling takes the same parameter type as reading, under command 212.
        /// </summary>
        [Command(212)]
        public void CancelReconciliation(ExternalReconciliationParams ExternalReconciliationParams)
        {
            InvokeDiService<object>("ExternalReconciliationsService", "CancelReconciliation", 212, ExternalReconciliationParams);
            return;
        }

        /// <summary>
        /// Unlike the list calls in the other services, this one forwards a filter object along
        /// with command 213.
        /// </summary>
        [Command(213)]
        public ExternalReconciliationsParamsCollection GetReconciliationList(ExternalReconciliationFilterParams ExternalReconciliationFilterParams)
        {
            return InvokeDiService<ExternalReconciliationsParamsCollection>("ExternalReconciliationsService", "GetReconciliationList", 213, ExternalReconciliationFilterParams);
        }
    }
}
