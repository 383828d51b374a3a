/*
 * Wraps the remote "NFModelsService" in five typed calls, each passing the service name, operation
 * name and a command number from 200 to 206 to InvokeDiService. Add returns an NFModelParams key,
 * which Get and Delete accept. Update sends a whole NFModel and returns nothing.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class NFModelsService : DIService {
        
        public static int SERVICE_CODE = 540000056;
        
        [Command(201)]
        public NFModelParams Add(NFModel NFModel) {
            return InvokeDiService<NFModelParams>(
                        "NFModelsService", 
                        "Add", 
                        201, 
                        NFModel);
        }
        
        /// <summary>
        /// The Object type argument lets this void method use the generic call and discard its
        /// result.
        /// </summary>
        [Command(202)]
        public void Update(NFModel NFModel) {
            InvokeDiService<Object>(
                        "NFModelsService", 
                        "Update", 
                        202, 
                        NFModel);
        }
        
        [Command(203)]
        public void Delete(NFModelParams NFModelParams) {
            InvokeDiService<Object>(
                        "NFModelsService", 
                        "Delete", 
                        203, 
                        NFModelParams);
        }
        
        [Command(200)]
        public NFModel Get(NFModelParams NFModelParams) {
            return InvokeDiService<NFModel>(
                        "NFModelsService", 
                        "Get", 
                        200, 
                        NFModelParams);
        }
        
        /// <summary>
        /// Takes no filter argument, so only the three leading values reach InvokeDiService. The
        /// list comes back as NFModelsParams.
        /// </summary>
        [Command(206)]
        public NFModelsParams GetList() {
            return InvokeDiService<NFModelsParams>(
                            "NFModelsService", 
                            "GetList", 
                            206);
        }
    }
}
