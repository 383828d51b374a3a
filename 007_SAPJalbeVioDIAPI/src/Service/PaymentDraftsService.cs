/*
 * Wraps the remote "PaymentDraftsService" as typed calls over Payment and PaymentParams. Each
 * passes the service name, operation name, command number and any argument to InvokeDiService. Add
 * returns the PaymentParams key that GetByParams, Remove and Cancel take, and Update sends a whole
 * Payment. SaveDraftToDocument and GetApprovalTemplates carry the same numbers, 210 and 211, as
 * the methods of those names in OrdersService.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class PaymentDraftsService : DIService {
        
        /// <summary>
        /// Public static id of this service. The calls here identify the service by its name
        /// string.
        /// </summary>
        public static int SERVICE_CODE = 140;
        
        [Command(201)]
        public PaymentParams Add(Payment Payment) {
            return InvokeDiService<PaymentParams>(
                        "PaymentDraftsService", 
                        "Add", 
                        201, 
                        Payment);
        }
        
        [Command(200)]
        public Payment GetByParams(PaymentParams PaymentParams) {
            return InvokeDiService<Payment>(
                        "PaymentDraftsService", 
                        "GetByParams", 
                        200, 
                        PaymentParams);
        }
        
        [Command(202)]
        public void Update(Payment Payment) {
            InvokeDiService<Object>(
                        "PaymentDraftsService", 
                        "Update", 
                        202, 
                        Payment);
        }
        
        [Command(203)]
        public void Remove(PaymentParams PaymentParams) {
            InvokeDiService<Object>(
                        "PaymentDraftsService", 
                        "Remove", 
                        203, 
                        PaymentParams);
        }
        
        /// <summary>
        /// Cancel uses 205, and no command 204 appears in this class.
        /// </summary>
        [Command(205)]
        public void Cancel(PaymentParams PaymentParams) {
            InvokeDiService<Object>(
                        "PaymentDraftsService", 
                        "Cancel", 
                        205, 
                        PaymentParams);
        }
        
        /// <summary>
        /// No argument is sent, so InvokeDiService receives only the service name, the operation
        /// name and 210.
        /// </summary>
        [Command(210)]
        public void SaveDraftToDocument() {
            InvokeDiService<Object>(
                        "PaymentDraftsService", 
                        "SaveDraftToDocument", 
                        210);
        }
        
        /// <summary>
        /// Returns a Payment even though nothing is sent in.
        /// </summary>
        [Command(211)]
        public Payment GetApprovalTemplates() {
            return InvokeDiService<Payment>(
                            "PaymentDraftsService", 
                            "GetApprovalTemplates", 
                            211);
        }
    }
}
