/*
 * Wraps a creatable COM collection of value entries that can be indexed, enumerated, grown, shrunk
 * and written out as XML. DefaultMember("Item") makes Item the default member for late-bound
 * callers. Declaring IEnumerable lets C# foreach walk the collection through GetEnumerator. Add
 * and Item both return the element interface, so a caller fills an entry through the object it
 * gets back. Every member is a COM stub with no managed logic.
 */
namespace SAPbobsCOM {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Reflection;
    
    
    /// <summary>
    /// The SAPbobsCOM.TaxCodeDeterminationTCDValuesClass type exposes the following members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("15A4B57E-0D38-44DB-9522-9FE7C140BEC9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TaxCodeDeterminationTCDValuesClass : ITaxCodeDeterminationTCDValues, TaxCodeDeterminationTCDValues, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum slot. The custom marshaler wraps the COM
        /// enumerator as an IEnumerator, which is what makes foreach work. FRestricted hides the
        /// method from type-library browsers but does not block the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 marks this as the COM default value member. The index is boxed and sent as a
        /// VARIANT, so the COM object decides which index types and ranges it accepts, and a bad
        /// one surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaxCodeDeterminationTCDValue Item([In] [MarshalAs(UnmanagedType.Struct)] object vtIndex);
        
        /// <summary>
        /// Appends a new element and returns its interface for the caller to fill in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaxCodeDeterminationTCDValue Add();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
        
        /// <summary>
        /// Takes the same VARIANT-style index as Item. Removing an entry may change which element
        /// later indexes refer to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vtIndex);
    }
}
