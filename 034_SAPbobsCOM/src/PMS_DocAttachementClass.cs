/*
 * Declares a COM-imported class whose members are all extern stubs routed by the runtime to the
 * native COM object, so nothing is computed in managed code. Each string parameter and result is
 * marshaled as a BSTR. The members cover both directions: export the object to an XML file or
 * string and read its schema, and import it again from a file or string.
 */
namespace SAPbobsCOM
{
  /// <summary>
  /// ComImport uses this Guid as the CLSID, so new creates the native object, which FCanCreate
  /// allows. With ClassInterfaceType.None, callers go through IPMS_DocAttachement or
  /// PMS_DocAttachement.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.Guid("DFB2B0BD-773B-4C67-85C9-01D7AA3B7DFC")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class PMS_DocAttachementClass : IPMS_DocAttachement, PMS_DocAttachement
  {
    /// <summary>
    /// Late-bound callers reach this member by DispId 1, so the id must stay fixed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void ToXMLFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

    /// <summary>
    /// The result arrives as a BSTR and becomes a managed string; COM failures are raised as
    /// exceptions.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string ToXMLString();

    /// <summary>
    /// Returns the XML schema as a string, by DispId 3.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string GetXMLSchema();

    /// <summary>
    /// Hands the file name to the COM object as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void FromXMLFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

    /// <summary>
    /// Counterpart of ToXMLString that takes the XML itself.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void FromXMLString([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
  }
}
