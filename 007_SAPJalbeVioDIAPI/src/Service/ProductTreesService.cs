/*
 * Wraps four operations of the remote "ProductTreesService", each passing the service name,
 * operation name, command number and a ProductTree or ProductTreeParams to InvokeDiService. Add
 * returns the ProductTreeParams key that GetByParams and Remove accept. This class has no list
 * call.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class ProductTreesService : DIService {
        
        /// <summary>
        /// Public static service id, not read by the methods here.
        /// </summary>
        public static int SERVICE_CODE = 66;
        
        [Command(201)]
        public ProductTreeParams Add(ProductTree ProductTree) {
            return InvokeDiService<ProductTreeParams>(
                        "ProductTreesService", 
                        "Add", 
                        201, 
                        ProductTree);
        }
        
        [Command(202)]
        public void Update(ProductTree ProductTree) {
            InvokeDiService<Object>(
                        "ProductTreesService", 
                        "Update", 
                        202, 
                        ProductTree);
        }
        
        [Command(200)]
        public ProductTree GetByParams(ProductTreeParams ProductTreeParams) {
            return InvokeDiService<ProductTree>(
                        "ProductTreesService", 
                        "GetByParams", 
                        200, 
                        ProductTreeParams);
        }
        
        /// <summary>
        /// Remove uses 203, the same number the delete calls in the other services use.
        /// </summary>
        [Command(203)]
        public void Remove(ProductTreeParams ProductTreeParams) {
            InvokeDiService<Object>(
                        "ProductTreesService", 
                        "Remove", 
                        203, 
                        ProductTreeParams);
        }
    }
}
