/*
 * Binds to an unmanaged service for employee role setups, with every call forwarded to COM. The
 * signatures tie the types together. AddEmployeeRoleSetup takes a setup and returns an
 * EmployeeRoleSetupParams. GetEmployeeRoleSetup and DeleteEmployeeRoleSetup accept that params
 * object, while UpdateEmployeeRoleSetup takes the setup itself. GetEmployeeRoleSetupList returns
 * the params as a collection, and data objects can be obtained from the GetDataInterface methods.
 */
namespace SAPbobsCOM
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1E3842BA-EAE5-4CAC-A134-0328B7986BBC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EmployeeRolesSetupServiceClass : EmployeeRolesSetupService, IEmployeeRolesSetupService {
        /// <summary>
        /// The result is an IDispatch typed as object, so callers cast it to the type that matches
        /// the EmployeeRolesSetupServiceDataInterfaces value passed in enumMSDI.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterface([System.Runtime.InteropServices.InAttribute()] EmployeeRolesSetupServiceDataInterfaces enumMSDI);

        /// <summary>
        /// Builds the data object from XML held in a file rather than from an enum value; the
        /// caller still casts the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        /// <summary>
        /// This is the string counterpart of GetDataInterfaceFromXMLFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXMLString);

        /// <summary>
        /// Keep the returned params object, because GetEmployeeRoleSetup and
        /// DeleteEmployeeRoleSetup need it to reach the new setup again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EmployeeRoleSetupParams AddEmployeeRoleSetup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EmployeeRoleSetup pIEmployeeRoleSetup);

        /// <summary>
        /// Update takes the whole setup object rather than a params key, so a change means fetching
        /// with GetEmployeeRoleSetup, editing that object and passing it back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void UpdateEmployeeRoleSetup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EmployeeRoleSetup pIEmployeeRoleSetup);

        /// <summary>
        /// Delete needs only the params object, not the full setup.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void DeleteEmployeeRoleSetup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EmployeeRoleSetupParams pIEmployeeRoleSetupParams);

        /// <summary>
        /// Returns the full setup identified by the params object, for reading or for editing
        /// before UpdateEmployeeRoleSetup.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EmployeeRoleSetup GetEmployeeRoleSetup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EmployeeRoleSetupParams pIEmployeeRoleSetupParams);

        /// <summary>
        /// Each element of the returned collection is an EmployeeRoleSetupParams that can be passed
        /// to GetEmployeeRoleSetup or DeleteEmployeeRoleSetup.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EmployeeRoleSetupParamsCollection GetEmployeeRoleSetupList();
    }
}
