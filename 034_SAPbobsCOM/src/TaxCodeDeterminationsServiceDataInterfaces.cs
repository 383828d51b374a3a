/*
 * Selects which empty data object TaxCodeDeterminationsServiceClass.GetDataInterface creates. The
 * numbers cross COM unchanged, so renumbering them breaks callers.
 */
namespace SAPbobsCOM {
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    [System.Runtime.InteropServices.GuidAttribute("121D7125-81ED-446E-889A-202DD3345578")]
    public enum TaxCodeDeterminationsServiceDataInterfaces {
        
        tcdsTaxCodeDetermination = 0,
        
        tcdsTaxCodeDeterminationsParams = 1,
        
        tcdsTaxCodeDeterminationParams = 2,
    }
}
