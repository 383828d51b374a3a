/*
 * Presents a COM collection of PMC_StageTypeData objects to .NET. All members are extern
 * InternalCall declarations, so the runtime passes every call straight to the COM object and
 * marshals values according to the attributes; nothing is computed in managed code. Items come
 * from Item or from enumeration, Add returns a PMC_StageTypeData, and the XML members write out
 * the collection. A failure reported by the server is rethrown as an exception.
 */
namespace SAPbobsCOM
{
    /// <summary>
    /// Thanks to ComImport and this Guid, new creates the COM class by that CLSID. TypeLibType(2)
    /// is the creatable flag, and ClassInterface(0) means only the listed interfaces are exposed.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("F5AF5DE4-2214-4446-9EBC-AAC81CCD1E1B")]
    [global::System.Reflection.DefaultMember("Item")]
    [global::System.Runtime.InteropServices.TypeLibType(2)]
    [global::System.Runtime.InteropServices.ClassInterface((short)0)]
    public class PMC_StageTypeCollectionClass : global::SAPbobsCOM.IPMC_StageTypeCollection, global::SAPbobsCOM.PMC_StageTypeCollection, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the new-enumerator ID. The custom marshaler adapts the server's
        /// IEnumVARIANT into an IEnumerator so foreach can iterate, and TypeLibFunc(1) marks it
        /// restricted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 plus DefaultMember("Item") makes this the default member. vtIndex is converted
        /// to a VARIANT, so null becomes an empty VARIANT, and the accepted key types are up to the
        /// server.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(0)]
        public virtual extern global::SAPbobsCOM.PMC_StageTypeData Item([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);
        
        /// <summary>
        /// The new PMC_StageTypeData comes back as a marshaled interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern global::SAPbobsCOM.PMC_StageTypeData Add();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern string ToXMLString();
        
        /// <summary>
        /// Returns the schema, as a BSTR, that the server supplies for this collection's XML.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(5)]
        public virtual extern string GetXMLSchema();
    }
}
