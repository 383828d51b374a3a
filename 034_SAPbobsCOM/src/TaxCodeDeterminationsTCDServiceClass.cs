/*
 * Wraps a creatable COM service for TCD records, with list, get and update calls but no add or
 * delete. GetTaxCodeDeterminationTCDList yields a params collection, and each element can be
 * passed to GetTaxCodeDeterminationTCD to fetch a record. That record can then be changed and
 * handed to UpdateTaxCodeDeterminationTCD. GetDataInterface and its XML variants create standalone
 * data objects. The calls run inside COM.
 */
namespace SAPbobsCOM {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// The SAPbobsCOM.TaxCodeDeterminationsTCDServiceClass type exposes the following members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("A7D0C1B6-1E48-479A-8C8F-ABD6C1E47C40")]
    public class TaxCodeDeterminationsTCDServiceClass : ITaxCodeDeterminationsTCDService, TaxCodeDeterminationsTCDService {
        
        /// <summary>
        /// The enum picks which empty data object is created. The result is returned as IDispatch
        /// and must be cast by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterface([In] TaxCodeDeterminationsTCDServiceDataInterfaces enumMSDI);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Builds a data object by parsing the given XML string, for example output from
        /// ToXMLString.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXMLString);
        
        /// <summary>
        /// Writes the record's current state back to the COM service; the record is typically one
        /// fetched with GetTaxCodeDeterminationTCD.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void UpdateTaxCodeDeterminationTCD([In] [MarshalAs(UnmanagedType.Interface)] TaxCodeDeterminationTCD pITaxCodeDeterminationTCD);
        
        /// <summary>
        /// Returns the record identified by the params object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaxCodeDeterminationTCD GetTaxCodeDeterminationTCD([In] [MarshalAs(UnmanagedType.Interface)] TaxCodeDeterminationTCDParams pITaxCodeDeterminationTCDParams);
        
        /// <summary>
        /// Returns a params collection of existing TCD keys.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaxCodeDeterminationsTCDParams GetTaxCodeDeterminationTCDList();
    }
}
