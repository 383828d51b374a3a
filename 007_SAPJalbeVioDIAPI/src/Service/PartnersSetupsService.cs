/*
 * Wraps the remote "PartnersSetupsService" as typed add, update, delete, get and list calls. Each
 * forwards the service name, operation name, command number and any argument to InvokeDiService.
 * Add returns the PartnersSetupParams key that Get and Delete take, while Update sends a whole
 * PartnersSetup.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class PartnersSetupsService : DIService {
        
        /// <summary>
        /// Public static id of the service. The calls in this class identify it by name and do not
        /// use this field.
        /// </summary>
        public static int SERVICE_CODE = 108;
        
        [Command(201)]
        public PartnersSetupParams Add(PartnersSetup PartnersSetup) {
            return InvokeDiService<PartnersSetupParams>(
                        "PartnersSetupsService", 
                        "Add", 
                        201, 
                        PartnersSetup);
        }
        
        [Command(202)]
        public void Update(PartnersSetup PartnersSetup) {
            InvokeDiService<Object>(
                        "PartnersSetupsService", 
                        "Update", 
                        202, 
                        PartnersSetup);
        }
        
        [Command(203)]
        public void Delete(PartnersSetupParams PartnersSetupParams) {
            InvokeDiService<Object>(
                        "PartnersSetupsService", 
                        "Delete", 
                        203, 
                        PartnersSetupParams);
        }
        
        [Command(200)]
        public PartnersSetup Get(PartnersSetupParams PartnersSetupParams) {
            return InvokeDiService<PartnersSetup>(
                        "PartnersSetupsService", 
                        "Get", 
                        200, 
                        PartnersSetupParams);
        }
        
        /// <summary>
        /// Sends no argument and returns PartnersSetupsParams, a separate type from the
        /// single-entry PartnersSetupParams key.
        /// </summary>
        [Command(206)]
        public PartnersSetupsParams GetList() {
            return InvokeDiService<PartnersSetupsParams>(
                            "PartnersSetupsService", 
                            "GetList", 
                            206);
        }
    }
}
