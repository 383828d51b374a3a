/*
 * Wraps four operations of the remote "PickListsService". Each forwards the service name,
 * operation name, command number and a PickList or PickListParams to InvokeDiService. Add returns
 * the PickListParams key used by GetByParams.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class PickListsService : DIService {
        
        /// <summary>
        /// Public static service id; the methods below do not read it.
        /// </summary>
        public static int SERVICE_CODE = 156;
        
        [Command(200)]
        public PickList GetByParams(PickListParams PickListParams) {
            return InvokeDiService<PickList>(
                        "PickListsService", 
                        "GetByParams", 
                        200, 
                        PickListParams);
        }
        
        [Command(201)]
        public PickListParams Add(PickList PickList) {
            return InvokeDiService<PickListParams>(
                        "PickListsService", 
                        "Add", 
                        201, 
                        PickList);
        }
        
        [Command(202)]
        public void Update(PickList PickList) {
            InvokeDiService<Object>(
                        "PickListsService", 
                        "Update", 
                        202, 
                        PickList);
        }
        
        /// <summary>
        /// Unlike Close in OrdersService, this one sends the full PickList rather than a params
        /// key.
        /// </summary>
        [Command(204)]
        public void Close(PickList PickList) {
            InvokeDiService<Object>(
                        "PickListsService", 
                        "Close", 
                        204, 
                        PickList);
        }
    }
}
