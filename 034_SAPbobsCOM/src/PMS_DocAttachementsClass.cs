/*
 * Declares a COM-imported collection whose members are extern stubs forwarded to the native
 * object. Item is the default member and looks up a PMS_DocAttachement by an index passed as a
 * VARIANT. Add returns a newly created element. GetEnumerator lets foreach walk the elements. The
 * XML members only export the collection or read its schema; this class declares no loading from
 * XML. None of the state lives in managed code, so counts and ordering are kept by the COM side.
 */
namespace SAPbobsCOM
{
  /// <summary>
  /// DefaultMember("Item") lets languages that support default members write collection(index) in
  /// place of Item(index). ComImport with this Guid makes new create the native collection.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Reflection.DefaultMember("Item")]
  [System.Runtime.InteropServices.Guid("1763B039-BE40-4AED-95F7-C801124FB7F6")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class PMS_DocAttachementsClass : IPMS_DocAttachements, PMS_DocAttachements, System.Collections.IEnumerable
  {
    /// <summary>
    /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
    /// IEnumerator, so foreach works. Elements come back typed as object and must be cast to
    /// PMS_DocAttachement. FRestricted hides the method from type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public extern virtual System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// DispId 0 is DISPID_VALUE and makes Item the default for late-bound callers. The object index
    /// is marshaled as a VARIANT, so how it is interpreted is left to the COM object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual PMS_DocAttachement Item([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);

    /// <summary>
    /// Takes no arguments and returns the new element as an interface reference through which it
    /// can be set up.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual PMS_DocAttachement Add();

    /// <summary>
    /// Writes the whole collection by DispId 3; the path goes through as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void ToXMLFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

    /// <summary>
    /// Returns the collection's XML as a managed string.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string ToXMLString();

    /// <summary>
    /// Returns the schema text; COM errors are raised as exceptions.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string GetXMLSchema();
  }
}
