/*
 * Wraps a COM collection of PMC_AreaData objects so .NET code can use it. Every member is an
 * extern InternalCall stub with no managed body: the runtime forwards each call to the underlying
 * COM object and converts arguments and results as the MarshalAs attributes direct. Callers reach
 * items through Item or by enumeration, get a PMC_AreaData back from Add, and serialize the whole
 * collection through the XML members. A failing HRESULT from the server comes back as a .NET
 * exception.
 */
namespace SAPbobsCOM
{
    /// <summary>
    /// Because of ComImport and this Guid, creating the class with new creates the COM object by
    /// that CLSID. TypeLibType(2) is the creatable flag, and ClassInterface(0) is
    /// ClassInterfaceType.None, so only the listed interfaces are exposed.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("83342484-A0AA-4ECF-806D-5F7DCBA80DA0")]
    [global::System.Reflection.DefaultMember("Item")]
    [global::System.Runtime.InteropServices.TypeLibType(2)]
    [global::System.Runtime.InteropServices.ClassInterface((short)0)]
    public class PMC_AreaCollectionClass : global::SAPbobsCOM.IPMC_AreaCollection, global::SAPbobsCOM.PMC_AreaCollection, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the IEnumVARIANT
        /// that the server returns as an IEnumerator, which is what lets foreach walk the
        /// collection. TypeLibFunc(1) marks the method restricted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 together with DefaultMember("Item") makes this the default member for
        /// late-bound callers. vtIndex is sent as a VARIANT, so null arrives as an empty VARIANT,
        /// and the server decides which key types it accepts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(0)]
        public virtual extern global::SAPbobsCOM.PMC_AreaData Item([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);
        
        /// <summary>
        /// The result is marshaled back as an interface pointer to a PMC_AreaData.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern global::SAPbobsCOM.PMC_AreaData Add();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern string ToXMLString();
        
        /// <summary>
        /// Returns, as a BSTR, the schema the server supplies for the XML that ToXMLString and
        /// ToXMLFile produce.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(5)]
        public virtual extern string GetXMLSchema();
    }
}
