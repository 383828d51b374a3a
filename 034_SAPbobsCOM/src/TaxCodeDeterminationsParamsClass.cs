/*
 * Wraps a creatable COM collection of determination parameter objects, of the kind the
 * determinations service returns from its list call. Item, selected by DispId 0 and DefaultMember,
 * gives indexed access, and GetEnumerator lets foreach walk the entries. Add creates a new
 * element, and the XML methods write the whole collection out. This collection has no Remove or
 * FromXML member, so entries can only be added or read through it.
 */
namespace SAPbobsCOM {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Reflection;
    
    
    /// <summary>
    /// The SAPbobsCOM.TaxCodeDeterminationsParamsClass type exposes the following members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FC78A30F-5B21-4311-B9C3-7C684E870590")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TaxCodeDeterminationsParamsClass : ITaxCodeDeterminationsParams, TaxCodeDeterminationsParams, System.Collections.IEnumerable {
        
        /// <summary>
        /// Uses the standard COM new-enum DispId of -4; the custom marshaler turns the native
        /// enumerator into a .NET IEnumerator for foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Sends the index as a VARIANT, so the type and range checks happen in the COM object. The
        /// returned params object can be passed on to the service's Get or Delete calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaxCodeDeterminationParams Item([In] [MarshalAs(UnmanagedType.Struct)] object vtIndex);
        
        /// <summary>
        /// Creates and appends one params element, then returns it so the caller can set it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaxCodeDeterminationParams Add();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Returns the collection's XML as a managed string copied from a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
    }
}
