/*
 * Wraps the remote "ProfitCentersService" as typed add, update, delete, get and list methods. Each
 * passes the service name, its operation name, a command number and any argument to
 * InvokeDiService. AddProfitCenter returns a ProfitCenterParams, which is the key type
 * GetProfitCenter and DeleteProfitCenter take.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class ProfitCentersService : DIService {
        
        /// <summary>
        /// Public static service id. Every call in this class sends the name string instead of this
        /// number.
        /// </summary>
        public static int SERVICE_CODE = 61;
        
        [Command(201)]
        public ProfitCenterParams AddProfitCenter(ProfitCenter ProfitCenter) {
            return InvokeDiService<ProfitCenterParams>(
                        "ProfitCentersService", 
                        "AddProfitCenter", 
                        201, 
                        ProfitCenter);
        }
        
        [Command(202)]
        public void UpdateProfitCenter(ProfitCenter ProfitCenter) {
            InvokeDiService<Object>(
                        "ProfitCentersService", 
                        "UpdateProfitCenter", 
                        202, 
                        ProfitCenter);
        }
        
        [Command(203)]
        public void DeleteProfitCenter(ProfitCenterParams ProfitCenterParams) {
            InvokeDiService<Object>(
                        "ProfitCentersService", 
                        "DeleteProfitCenter", 
                        203, 
                        ProfitCenterParams);
        }
        
        [Command(200)]
        public ProfitCenter GetProfitCenter(ProfitCenterParams ProfitCenterParams) {
            return InvokeDiService<ProfitCenter>(
                        "ProfitCentersService", 
                        "GetProfitCenter", 
                        200, 
                        ProfitCenterParams);
        }
        
        /// <summary>
        /// The list call sends no argument, so InvokeDiService receives only three values. Its
        /// result is ProfitCentersParams, distinct from the single ProfitCenterParams key.
        /// </summary>
        [Command(206)]
        public ProfitCentersParams GetProfitCenterList() {
            return InvokeDiService<ProfitCentersParams>(
                            "ProfitCentersService", 
                            "GetProfitCenterList", 
                            206);
        }
    }
}
