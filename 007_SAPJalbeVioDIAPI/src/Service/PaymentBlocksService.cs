/*
 * Exposes the remote "PaymentBlocksService" as five typed methods. Each passes the service name,
 * its operation name, a command number and any argument to InvokeDiService. AddPaymentBlock
 * returns a PaymentBlockParams, the key type that GetPaymentBlock and DeletePaymentBlock take.
 * Updates send a whole PaymentBlock.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class PaymentBlocksService : DIService {
        
        /// <summary>
        /// Numeric service id held in a public static field. Every call below sends the service
        /// name string instead.
        /// </summary>
        public static int SERVICE_CODE = 159;
        
        [Command(201)]
        public PaymentBlockParams AddPaymentBlock(PaymentBlock PaymentBlock) {
            return InvokeDiService<PaymentBlockParams>(
                        "PaymentBlocksService", 
                        "AddPaymentBlock", 
                        201, 
                        PaymentBlock);
        }
        
        /// <summary>
        /// Calls InvokeDiService with Object as its type and discards the result, so update and
        /// delete here return nothing to the caller.
        /// </summary>
        [Command(202)]
        public void UpdatePaymentBlock(PaymentBlock PaymentBlock) {
            InvokeDiService<Object>(
                        "PaymentBlocksService", 
                        "UpdatePaymentBlock", 
                        202, 
                        PaymentBlock);
        }
        
        [Command(203)]
        public void DeletePaymentBlock(PaymentBlockParams PaymentBlockParams) {
            InvokeDiService<Object>(
                        "PaymentBlocksService", 
                        "DeletePaymentBlock", 
                        203, 
                        PaymentBlockParams);
        }
        
        [Command(200)]
        public PaymentBlock GetPaymentBlock(PaymentBlockParams PaymentBlockParams) {
            return InvokeDiService<PaymentBlock>(
                        "PaymentBlocksService", 
                        "GetPaymentBlock", 
                        200, 
                        PaymentBlockParams);
        }
        
        [Command(206)]
        public PaymentBlocksParams GetPaymentBlockList() {
            return InvokeDiService<PaymentBlocksParams>(
                            "PaymentBlocksService", 
                            "GetPaymentBlockList", 
                            206);
        }
    }
}
