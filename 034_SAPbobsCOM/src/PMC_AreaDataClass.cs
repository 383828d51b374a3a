/*
 * Wraps a single COM PMC_AreaData object for .NET callers. Each member is an extern stub that the
 * runtime forwards to the COM object, with strings passed in and out as BSTRs. The methods move
 * the object's content out to XML text or a file and back in from either, and GetXMLSchema returns
 * the schema text the server provides for that XML.
 */
namespace SAPbobsCOM
{
    /// <summary>
    /// ComImport with this Guid lets new create the object from its CLSID. ClassInterface(0) leaves
    /// only the declared interfaces visible to callers.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("15793F9D-1395-44A6-B371-0D0B09EEA721")]
    [global::System.Runtime.InteropServices.TypeLibType(2)]
    [global::System.Runtime.InteropServices.ClassInterface((short)0)]
    public class PMC_AreaDataClass : global::SAPbobsCOM.IPMC_AreaData, global::SAPbobsCOM.PMC_AreaData
    {
        /// <summary>
        /// The file name goes to the COM server as a BSTR, so the server resolves the path, not
        /// managed code. A null string passes as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern string ToXMLString();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern string GetXMLSchema();
        
        /// <summary>
        /// FromXMLFile and FromXMLString are the inbound counterparts of the To methods. The COM
        /// side parses the input, and any failure it reports surfaces as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        public virtual extern void FromXMLString([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
    }
}
