/*
 * Wraps a creatable COM collection of TCD parameter objects, which serve as keys for the TCD
 * service's Get call. Item is the default member at DispId 0, and GetEnumerator lets foreach walk
 * the entries. Add appends an element, and the XML methods write out the whole set. The collection
 * offers no Remove or XML-loading member, so changes to its contents go only through Add.
 */
namespace SAPbobsCOM {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Reflection;
    
    
    /// <summary>
    /// The SAPbobsCOM.TaxCodeDeterminationsTCDParamsClass type exposes the following members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("694138FB-37B6-48C9-A88F-01D673C7456E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TaxCodeDeterminationsTCDParamsClass : ITaxCodeDeterminationsTCDParams, TaxCodeDeterminationsTCDParams, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the COM new-enum slot. The custom marshaler adapts the native enumerator
        /// into an IEnumerator, and FRestricted only hides the method from browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Boxes the index into a VARIANT, so the COM object alone validates it. Each returned
        /// element can be passed to GetTaxCodeDeterminationTCD.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaxCodeDeterminationTCDParams Item([In] [MarshalAs(UnmanagedType.Struct)] object vtIndex);
        
        /// <summary>
        /// Appends a new TCD params element and returns it for the caller to set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaxCodeDeterminationTCDParams Add();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Interop copies the returned BSTR into a managed string.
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
