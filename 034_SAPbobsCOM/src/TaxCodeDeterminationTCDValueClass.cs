/*
 * Wraps a creatable COM object that turns one value entry into XML and loads it back from XML.
 * Each method is an extern InternalCall stub, so the runtime forwards the call through COM using
 * its DispId and converts .NET strings to and from BSTRs. No logic runs in managed code, and `new`
 * creates the object from the class GUID.
 */
namespace SAPbobsCOM {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// The SAPbobsCOM.TaxCodeDeterminationTCDValueClass type exposes the following members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("0C34D5C7-8DED-4BF5-B2A8-0CDCA82F99EE")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TaxCodeDeterminationTCDValueClass : ITaxCodeDeterminationTCDValue, TaxCodeDeterminationTCDValue {
        
        /// <summary>
        /// Sends the file path across as a BSTR, and the write happens inside the COM object; a
        /// failing HRESULT comes back as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Interop copies the returned BSTR into a managed string and then frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
        
        /// <summary>
        /// Reads XML from the named file into this object, the inverse direction of ToXMLFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void FromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Loads the object's state from an XML string instead of a file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void FromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }
}
