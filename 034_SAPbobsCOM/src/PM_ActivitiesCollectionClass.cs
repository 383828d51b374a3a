/*
 * Wraps a creatable COM collection of PM_ActivityData elements, which callers reach through Item,
 * Add or foreach. Each extern member forwards to the native object, so counts, element storage and
 * XML output are all handled on the COM side, with strings converted to BSTR.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
    /// <summary>
    /// Item is the default member here, matching its DispId 0, so late-bound callers can index the
    /// collection without naming Item.
    /// </summary>
    [ComImport, Guid("DD115D94-314F-46AD-8846-4C25D46A80D3"), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PM_ActivitiesCollectionClass : IPM_ActivitiesCollection, PM_ActivitiesCollection, IEnumerable
    {
        /// <summary>
        /// DispId -4 marks this as the COM new-enumerator member. The marshaler adapts the native
        /// IEnumVARIANT to IEnumerator for foreach, and FRestricted keeps it out of browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The index arrives on the COM side as a VARIANT. Accepted index kinds and error behaviour
        /// therefore come from the native collection, not from this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PM_ActivityData Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PM_ActivityData Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
    }
}
