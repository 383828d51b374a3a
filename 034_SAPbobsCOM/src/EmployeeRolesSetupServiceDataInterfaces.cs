/*
 * Chooses which data object the role setup service's GetDataInterface builds; the values 0 to 2
 * cross COM as integers.
 */
namespace SAPbobsCOM
{
    [System.Runtime.InteropServices.GuidAttribute("57313609-8D47-4EDC-B46E-4F00191D4720")]
    public enum EmployeeRolesSetupServiceDataInterfaces
    {
        erssEmployeeRoleSetup = 0,
        erssEmployeeRoleSetupParamsCollection = 1,
        erssEmployeeRoleSetupParams = 2,
    }
}
