/*
 * Gives typed access to two operations of the remote service named
 * "MaterialRevaluationSNBService". Each method passes that service name, its operation name, a
 * command number and its one argument to the inherited InvokeDiService, and returns the result as
 * the declared type.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class MaterialRevaluationSNBService : DIService {
        
        public static int SERVICE_CODE = 1980000001;
        
        [Command(201)]
        public MaterialRevaluationSNBParams Add(MaterialRevaluationSNBParam MaterialRevaluationSNBParam) {
            return InvokeDiService<MaterialRevaluationSNBParams>(
                        "MaterialRevaluationSNBService", 
                        "Add", 
                        201, 
                        MaterialRevaluationSNBParam);
        }
        
        /// <summary>
        /// The list call takes the same parameter type as Add. Its number 206 is written both in
        /// the attribute and as the third argument.
        /// </summary>
        [Command(206)]
        public MaterialRevaluationSNBParamsCollection GetList(MaterialRevaluationSNBParam MaterialRevaluationSNBParam) {
            return InvokeDiService<MaterialRevaluationSNBParamsCollection>(
                        "MaterialRevaluationSNBService", 
                        "GetList", 
                        206, 
                        MaterialRevaluationSNBParam);
        }
    }
}
