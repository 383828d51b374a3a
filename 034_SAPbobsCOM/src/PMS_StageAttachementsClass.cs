/*
 * Declares a COM-imported collection holding PMS_StageAttachement elements. Every member is an
 * extern stub, so storage, indexing and counting happen in the native object. Item, the default
 * member, reads an element by a VARIANT index. Add returns a freshly created element.
 * GetEnumerator bridges to foreach. The XML members export the collection and its schema, and no
 * import is declared for the collection itself, so contents are built through Add and the element
 * references it returns.
 */
namespace SAPbobsCOM
{
  /// <summary>
  /// DefaultMember("Item") enables indexer-style calls where the language supports default members.
  /// ComImport maps this Guid to the CLSID that new creates.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Reflection.DefaultMember("Item")]
  [System.Runtime.InteropServices.Guid("62010EAD-7AB3-45C5-97F3-3C17499EDE79")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class PMS_StageAttachementsClass : IPMS_StageAttachements, PMS_StageAttachements, System.Collections.IEnumerable
  {
    /// <summary>
    /// DispId -4 is DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the native IEnumVARIANT
    /// as an IEnumerator, whose items are object and must be cast to PMS_StageAttachement.
    /// FRestricted hides the method from object browsers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public extern virtual System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// DispId 0 is DISPID_VALUE, which makes Item the default member. Whatever is passed as the
    /// index is marshaled as a VARIANT, and the COM object decides how to use it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual PMS_StageAttachement Item([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);

    /// <summary>
    /// Returns the new element as an interface reference through which it is set up.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual PMS_StageAttachement Add();

    /// <summary>
    /// Exports the collection to the named file as XML, by DispId 3.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void ToXMLFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

    /// <summary>
    /// Returns the collection's XML, copied from the BSTR into a managed string.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string ToXMLString();

    /// <summary>
    /// Returns the schema text; errors are raised as exceptions.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string GetXMLSchema();
  }
}
