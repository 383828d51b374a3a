/*
 * Selects which object GovPayCodesService.GetDataInterface returns, using implicit values:
 * gpcsGovPayCode is 0, gpcsGovPayCodeParamsCollection is 1 and gpcsGovPayCodeParams is 2.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("4C07CD18-BA92-41B9-AC79-9F34576D7248")]
    public enum GovPayCodesServiceDataInterfaces
    {
        gpcsGovPayCode,
        gpcsGovPayCodeParamsCollection,
        gpcsGovPayCodeParams
    }
}
