/*
 * Wraps incoming payment commands. Each method passes "IncomingPaymentsService", its own name, a
 * command number and any argument to InvokeDiService. Add returns a PaymentParams, which
 * GetByParams, Remove and Cancel take. Update takes the whole Payment. Remove (203) and Cancel
 * (205) are separate commands with the same input type.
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
    public class IncomingPaymentsService : DIService
    {
        /// <summary>
        /// Not read by any wrapper in this class.
        /// </summary>
        public static int SERVICE_CODE = 24;

        [Command(201)]
        public PaymentParams Add(Payment Payment)
        {
            return InvokeDiService<PaymentParams>("IncomingPaymentsService", "Add", 201, Payment);
        }

        [Command(200)]
        public Payment GetByParams(PaymentParams PaymentParams)
        {
            return InvokeDiService<Payment>("IncomingPaymentsService", "GetByParams", 200, PaymentParams);
        }

        [Command(202)]
        public void Update(Payment Payment)
        {
            InvokeDiService<object>("IncomingPaymentsService", "Update", 202, Payment);
            return;
        }

        [Command(203)]
        public void Remove(PaymentParams PaymentParams)
        {
            InvokeDiService<object>("IncomingPaymentsService", "Remove", 203, PaymentParams);
            return;
        }

        [Command(205)]
        public void Cancel(PaymentParams PaymentParams)
        {
            InvokeDiService<object>("IncomingPaymentsService", "Cancel", 205, PaymentParams);
            return;
        }

        /// <summary>
        /// No argument is sent, only the name strings and 210. The reply is discarded.
        /// </summary>
        [Command(210)]
        public void SaveDraftToDocument()
        {
            InvokeDiService<object>("IncomingPaymentsService", "SaveDraftToDocument", 210);
            return;
        }

        /// <summary>
        /// Also sends no argument, under 211, and types the reply as a Payment.
        /// </summary>
        [Command(211)]
        public Payment GetApprovalTemplates()
        {
            return InvokeDiService<Payment>("IncomingPaymentsService", "GetApprovalTemplates", 211);
        }
    }
}
