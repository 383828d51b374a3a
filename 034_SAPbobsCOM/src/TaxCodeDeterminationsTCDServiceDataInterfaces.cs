/*
 * Selects which empty data object TaxCodeDeterminationsTCDServiceClass.GetDataInterface returns.
 * These values cross COM as numbers, so keep them unchanged.
 */
namespace SAPbobsCOM {
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    [System.Runtime.InteropServices.GuidAttribute("7A9D3438-C2BA-44EF-BC44-0C2944921943")]
    public enum TaxCodeDeterminationsTCDServiceDataInterfaces {
        
        tcdsTaxDeterminationsTCDParams = 0,
        
        tcdsTaxDeterminationTCD = 1,
        
        tcdsTaxDeterminationTCDParams = 2,
    }
}
