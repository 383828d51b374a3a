/*
 * Exposes the remote "ProductionOrdersService" as typed add, read, update, remove and cancel
 * methods. Each hands the service name, operation name, command number and any argument to
 * InvokeDiService. Add returns the ProductionOrderParams key that GetByParams, Remove and Cancel
 * accept. Update sends a whole ProductionOrder.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class ProductionOrdersService : DIService {
        
        /// <summary>
        /// Public static numeric id; the calls below identify the service by name.
        /// </summary>
        public static int SERVICE_CODE = 202;
        
        [Command(201)]
        public ProductionOrderParams Add(ProductionOrder ProductionOrder) {
            return InvokeDiService<ProductionOrderParams>(
                        "ProductionOrdersService", 
                        "Add", 
                        201, 
                        ProductionOrder);
        }
        
        [Command(200)]
        public ProductionOrder GetByParams(ProductionOrderParams ProductionOrderParams) {
            return InvokeDiService<ProductionOrder>(
                        "ProductionOrdersService", 
                        "GetByParams", 
                        200, 
                        ProductionOrderParams);
        }
        
        [Command(202)]
        public void Update(ProductionOrder ProductionOrder) {
            InvokeDiService<Object>(
                        "ProductionOrdersService", 
                        "Update", 
                        202, 
                        ProductionOrder);
        }
        
        [Command(203)]
        public void Remove(ProductionOrderParams ProductionOrderParams) {
            InvokeDiService<Object>(
                        "ProductionOrdersService", 
                        "Remove", 
                        203, 
                        ProductionOrderParams);
        }
        
        /// <summary>
        /// Cancel is keyed by ProductionOrderParams and returns nothing, because InvokeDiService is
        /// called with Object and its result is dropped.
        /// </summary>
        [Command(205)]
        public void Cancel(ProductionOrderParams ProductionOrderParams) {
            InvokeDiService<Object>(
                        "ProductionOrdersService", 
                        "Cancel", 
                        205, 
                        ProductionOrderParams);
        }
    }
}
