/*
 * Numbers the kinds of report line; values begin at 1, not 0, and must keep their numbers across
 * COM.
 */
namespace SAPbobsCOM {
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    [System.Runtime.InteropServices.GuidAttribute("C50425DE-48AA-4CDD-8E62-7E09316E1647")]
    public enum TaxInvoiceReportLineTypeEnum {
        
        LineOfBusinessPlace = 1,
        
        LineOfBusinessPartner = 2,
        
        LineOfDocument = 3,
        
        LineOfItem = 4,
    }
}
