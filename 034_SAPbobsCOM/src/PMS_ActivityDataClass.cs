/*
 * Declares a COM-imported class with no managed logic: every member is an extern stub that the
 * runtime forwards to the native COM object behind it. Strings cross that boundary as BSTRs. The
 * members form two directions: writing the object's XML to a file or a string, with a separate
 * call for its schema, and loading XML from a file or a string.
 */
namespace SAPbobsCOM
{
  /// <summary>
  /// ComImport with this Guid as the CLSID means that constructing the class asks COM to create the
  /// native object, and FCanCreate marks it as creatable. ClassInterfaceType.None means only the
  /// implemented interfaces are exposed.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.Guid("33765C6B-B4AF-411D-8CC8-43EEA3F329B8")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class PMS_ActivityDataClass : IPMS_ActivityData, PMS_ActivityData
  {
    /// <summary>
    /// Late-bound callers reach this member by DispId 1, so changing the id breaks IDispatch calls.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void ToXMLFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

    /// <summary>
    /// The BSTR result is copied into a managed string; a failing HRESULT is raised as an
    /// exception.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string ToXMLString();

    /// <summary>
    /// Returns the schema text as a string, by DispId 3.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string GetXMLSchema();

    /// <summary>
    /// The file name is passed unchanged as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void FromXMLFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

    /// <summary>
    /// Takes XML text directly instead of a path.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void FromXMLString([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
  }
}
