/*
 * Selects the data object that EmployeeStatusService.GetDataInterface returns; the values 0 to 2
 * cross COM as integers.
 */
namespace SAPbobsCOM
{
    [System.Runtime.InteropServices.GuidAttribute("163DA404-47BE-499B-BBB0-8C01F322EC50")]
    public enum EmployeeStatusServiceDataInterfaces
    {
        essEmployeeStatus = 0,
        essEmployeeStatusParamsCollection = 1,
        essEmployeeStatusParams = 2,
    }
}
