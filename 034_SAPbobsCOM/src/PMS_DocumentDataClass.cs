/*
 * Declares a COM-imported class whose every member is an extern stub: the runtime passes each call
 * to the native COM object, and no managed code runs. Strings go across as BSTRs. The members save
 * the object as XML to a file or a string, return its schema, and load it back from a file or a
 * string.
 */
namespace SAPbobsCOM
{
  /// <summary>
  /// Because of ComImport, creating this class creates the COM object registered under this Guid;
  /// FCanCreate allows that. ClassInterfaceType.None leaves only the implemented interfaces as the
  /// callable surface.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.Guid("84656AC2-58AC-43E3-B9BB-520DA5F4B958")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class PMS_DocumentDataClass : IPMS_DocumentData, PMS_DocumentData
  {
    /// <summary>
    /// DispId 1 is the number IDispatch callers use; renumbering breaks late binding.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void ToXMLFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

    /// <summary>
    /// The BSTR result is turned into a managed string; a failing HRESULT becomes an exception.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string ToXMLString();

    /// <summary>
    /// Gives the XML schema as a string, by DispId 3.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string GetXMLSchema();

    /// <summary>
    /// The path is forwarded to the COM object as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void FromXMLFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

    /// <summary>
    /// Loads from XML text instead of a file path.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void FromXMLString([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
  }
}
