/*
 * Gives the two approval states as 0 and 1, values that cross COM unchanged.
 */
namespace SAPbobsCOM {
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    [System.Runtime.InteropServices.GuidAttribute("B6D4854E-0CF1-4607-8B48-FA9147B53BF2")]
    public enum TaxInvoiceReportNTSApprovedEnum {
        
        NotApproved = 0,
        
        Approved = 1,
    }
}
