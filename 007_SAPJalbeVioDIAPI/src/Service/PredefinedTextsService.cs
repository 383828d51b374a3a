/*
 * Exposes the remote "PredefinedTextsService" as typed add, update, delete, get and list methods.
 * Each hands the service name, operation name, command number and any argument to InvokeDiService.
 * AddPredefinedText returns the PredefinedTextParams key that GetPredefinedText and
 * DeletePredefinedText accept.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class PredefinedTextsService : DIService {
        
        /// <summary>
        /// Public static numeric id of the service. All calls in this class send the name string
        /// instead.
        /// </summary>
        public static int SERVICE_CODE = 215;
        
        [Command(201)]
        public PredefinedTextParams AddPredefinedText(PredefinedText PredefinedText) {
            return InvokeDiService<PredefinedTextParams>(
                        "PredefinedTextsService", 
                        "AddPredefinedText", 
                        201, 
                        PredefinedText);
        }
        
        /// <summary>
        /// A void wrapper: InvokeDiService is called with Object and its return value is ignored,
        /// and DeletePredefinedText works the same way.
        /// </summary>
        [Command(202)]
        public void UpdatePredefinedText(PredefinedText PredefinedText) {
            InvokeDiService<Object>(
                        "PredefinedTextsService", 
                        "UpdatePredefinedText", 
                        202, 
                        PredefinedText);
        }
        
        [Command(203)]
        public void DeletePredefinedText(PredefinedTextParams PredefinedTextParams) {
            InvokeDiService<Object>(
                        "PredefinedTextsService", 
                        "DeletePredefinedText", 
                        203, 
                        PredefinedTextParams);
        }
        
        [Command(200)]
        public PredefinedText GetPredefinedText(PredefinedTextParams PredefinedTextParams) {
            return InvokeDiService<PredefinedText>(
                        "PredefinedTextsService", 
                        "GetPredefinedText", 
                        200, 
                        PredefinedTextParams);
        }
        
        /// <summary>
        /// Takes no argument and returns PredefinedTextsParams, which differs from the single
        /// PredefinedTextParams key.
        /// </summary>
        [Command(206)]
        public PredefinedTextsParams GetPredefinedTextList() {
            return InvokeDiService<PredefinedTextsParams>(
                            "PredefinedTextsService", 
                            "GetPredefinedTextList", 
                            206);
        }
    }
}
