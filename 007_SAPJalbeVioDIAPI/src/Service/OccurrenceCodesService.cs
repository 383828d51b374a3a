/*
 * Wraps the remote "OccurrenceCodesService" as five typed calls over OccurenceCode and
 * OccurenceCodeParams. Each passes the literal service name, the operation name, a command number
 * and any argument to InvokeDiService. Add returns the OccurenceCodeParams key that Get and Delete
 * accept. The string literal, not the data type spelling, is what gets sent as the service name.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class OccurrenceCodesService : DIService {
        
        /// <summary>
        /// Public static numeric id of this service. The methods below do not read it.
        /// </summary>
        public static int SERVICE_CODE = 1320000032;
        
        [Command(201)]
        public OccurenceCodeParams Add(OccurenceCode OccurenceCode) {
            return InvokeDiService<OccurenceCodeParams>(
                        "OccurrenceCodesService", 
                        "Add", 
                        201, 
                        OccurenceCode);
        }
        
        [Command(202)]
        public void Update(OccurenceCode OccurenceCode) {
            InvokeDiService<Object>(
                        "OccurrenceCodesService", 
                        "Update", 
                        202, 
                        OccurenceCode);
        }
        
        [Command(203)]
        public void Delete(OccurenceCodeParams OccurenceCodeParams) {
            InvokeDiService<Object>(
                        "OccurrenceCodesService", 
                        "Delete", 
                        203, 
                        OccurenceCodeParams);
        }
        
        [Command(200)]
        public OccurenceCode Get(OccurenceCodeParams OccurenceCodeParams) {
            return InvokeDiService<OccurenceCode>(
                        "OccurrenceCodesService", 
                        "Get", 
                        200, 
                        OccurenceCodeParams);
        }
        
        /// <summary>
        /// The list call sends no argument and returns an OccurenceCodeParams collection rather
        /// than full OccurenceCode objects.
        /// </summary>
        [Command(206)]
        public OccurenceCodeParamsCollection GetList() {
            return InvokeDiService<OccurenceCodeParamsCollection>(
                            "OccurrenceCodesService", 
                            "GetList", 
                            206);
        }
    }
}
