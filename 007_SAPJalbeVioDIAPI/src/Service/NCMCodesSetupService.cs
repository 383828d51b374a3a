/*
 * Maps the create, update, delete, single-read and list operations of the remote
 * "NCMCodesSetupService" onto typed methods. Each one hands the service name, operation name,
 * command number and any argument to InvokeDiService. AddNCMCodeSetup returns an
 * NCMCodeSetupParams, the same type that GetNCMCodeSetup and DeleteNCMCodeSetup take as their key.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class NCMCodesSetupService : DIService {
        
        /// <summary>
        /// Public static and never read inside this class; every call here names the service by
        /// string instead.
        /// </summary>
        public static int SERVICE_CODE = 257;
        
        [Command(201)]
        public NCMCodeSetupParams AddNCMCodeSetup(NCMCodeSetup NCMCodeSetup) {
            return InvokeDiService<NCMCodeSetupParams>(
                        "NCMCodesSetupService", 
                        "AddNCMCodeSetup", 
                        201, 
                        NCMCodeSetup);
        }
        
        /// <summary>
        /// This method is void: the generic argument is Object and whatever InvokeDiService returns
        /// is dropped, so the caller gets nothing back.
        /// </summary>
        [Command(202)]
        public void UpdateNCMCodeSetup(NCMCodeSetup NCMCodeSetup) {
            InvokeDiService<Object>(
                        "NCMCodesSetupService", 
                        "UpdateNCMCodeSetup", 
                        202, 
                        NCMCodeSetup);
        }
        
        [Command(203)]
        public void DeleteNCMCodeSetup(NCMCodeSetupParams NCMCodeSetupParams) {
            InvokeDiService<Object>(
                        "NCMCodesSetupService", 
                        "DeleteNCMCodeSetup", 
                        203, 
                        NCMCodeSetupParams);
        }
        
        [Command(200)]
        public NCMCodeSetup GetNCMCodeSetup(NCMCodeSetupParams NCMCodeSetupParams) {
            return InvokeDiService<NCMCodeSetup>(
                        "NCMCodesSetupService", 
                        "GetNCMCodeSetup", 
                        200, 
                        NCMCodeSetupParams);
        }
        
        [Command(206)]
        public NCMCodeSetupParamsCollection GetNCMCodeSetupList() {
            return InvokeDiService<NCMCodeSetupParamsCollection>(
                            "NCMCodesSetupService", 
                            "GetNCMCodeSetupList", 
                            206);
        }
    }
}
