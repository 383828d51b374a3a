/*
 * Wraps a creatable COM service that reads, adds, updates, deletes and lists determination
 * records. Records travel as TaxCodeDetermination objects and are identified by
 * TaxCodeDeterminationParams objects. Add returns the params for the new record, and Get and
 * Delete take params back, so a params object from Add or from the list's Item can be reused as a
 * key. The GetDataInterface methods produce blank or XML-loaded data objects to pass into these
 * calls. Every member is a COM stub.
 */
namespace SAPbobsCOM {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// The SAPbobsCOM.TaxCodeDeterminationsServiceClass type exposes the following members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4F0A05FF-FCE7-48C8-9F39-8768444639BF")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TaxCodeDeterminationsServiceClass : ITaxCodeDeterminationsService, TaxCodeDeterminationsService {
        
        /// <summary>
        /// The enum value chooses which kind of empty data object is created. The result comes back
        /// as an IDispatch object, so the caller must cast it to the expected interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterface([In] TaxCodeDeterminationsServiceDataInterfaces enumMSDI);
        
        /// <summary>
        /// Builds a data object from XML in the named file, for example one that a ToXMLFile call
        /// wrote earlier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXMLString);
        
        /// <summary>
        /// Looks up one record by the key fields in the given params object and returns it as a
        /// full data object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaxCodeDetermination GetTaxCodeDetermination([In] [MarshalAs(UnmanagedType.Interface)] TaxCodeDeterminationParams pITaxCodeDeterminationParams);
        
        /// <summary>
        /// Saves a new record and returns the params object that identifies it for later Get or
        /// Delete calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaxCodeDeterminationParams AddTaxCodeDetermination([In] [MarshalAs(UnmanagedType.Interface)] TaxCodeDetermination pITaxCodeDetermination);
        
        /// <summary>
        /// Writes the changes in a record object back to the COM service; the object is usually one
        /// fetched by GetTaxCodeDetermination.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void UpdateTaxCodeDetermination([In] [MarshalAs(UnmanagedType.Interface)] TaxCodeDetermination pITaxCodeDetermination);
        
        /// <summary>
        /// Deletes the record identified by the params object, the same kind of key that Get takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void DeleteTaxCodeDetermination([In] [MarshalAs(UnmanagedType.Interface)] TaxCodeDeterminationParams pITaxCodeDeterminationParams);
        
        /// <summary>
        /// Returns a params collection that can be enumerated for the keys of the existing records.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaxCodeDeterminationsParams GetTaxCodeDeterminationList();
    }
}
