/*
 * Exposes the remote "NatureOfAssesseesService" through five typed methods. Each forwards the
 * service name string, its operation name, a command number and any argument to InvokeDiService.
 * AddNatureOfAssessee returns a NatureOfAssesseeParams, and that type is the key for both
 * GetNatureOfAssessee and DeleteNatureOfAssessee. Updates send a full NatureOfAssessee.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class NatureOfAssesseesService : DIService {
        
        /// <summary>
        /// Service id kept in a public static field, so it can be read without an instance. No call
        /// in this class passes it.
        /// </summary>
        public static int SERVICE_CODE = 10000077;
        
        [Command(201)]
        public NatureOfAssesseeParams AddNatureOfAssessee(NatureOfAssessee NatureOfAssessee) {
            return InvokeDiService<NatureOfAssesseeParams>(
                        "NatureOfAssesseesService", 
                        "AddNatureOfAssessee", 
                        201, 
                        NatureOfAssessee);
        }
        
        /// <summary>
        /// Update and delete both call InvokeDiService with Object and ignore its return value, so
        /// these methods give the caller nothing back.
        /// </summary>
        [Command(202)]
        public void UpdateNatureOfAssessee(NatureOfAssessee NatureOfAssessee) {
            InvokeDiService<Object>(
                        "NatureOfAssesseesService", 
                        "UpdateNatureOfAssessee", 
                        202, 
                        NatureOfAssessee);
        }
        
        [Command(203)]
        public void DeleteNatureOfAssessee(NatureOfAssesseeParams NatureOfAssesseeParams) {
            InvokeDiService<Object>(
                        "NatureOfAssesseesService", 
                        "DeleteNatureOfAssessee", 
                        203, 
                        NatureOfAssesseeParams);
        }
        
        [Command(200)]
        public NatureOfAssessee GetNatureOfAssessee(NatureOfAssesseeParams NatureOfAssesseeParams) {
            return InvokeDiService<NatureOfAssessee>(
                        "NatureOfAssesseesService", 
                        "GetNatureOfAssessee", 
                        200, 
                        NatureOfAssesseeParams);
        }
        
        /// <summary>
        /// List read with no argument. The result type, NatureOfAssesseesParams, is distinct from
        /// the single NatureOfAssesseeParams key.
        /// </summary>
        [Command(206)]
        public NatureOfAssesseesParams GetNatureOfAssesseeList() {
            return InvokeDiService<NatureOfAssesseesParams>(
                            "NatureOfAssesseesService", 
                            "GetNatureOfAssesseeList", 
                            206);
        }
    }
}
