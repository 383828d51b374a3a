/*
 * Declares a COM-imported collection of PMS_DocumentData elements. Its members are extern stubs,
 * so element storage and lookup live entirely in the native object. Item is the default member and
 * takes its index as a VARIANT. Add yields a new element. GetEnumerator adapts the COM enumerator
 * so foreach can iterate. The XML members export the collection and its schema only; no loading
 * from XML is declared for the collection itself. A caller therefore builds its contents element
 * by element through Add and the returned references.
 */
namespace SAPbobsCOM
{
  /// <summary>
  /// DefaultMember("Item") gives indexer-style access where the language supports default members.
  /// ComImport maps this Guid to the CLSID that new creates.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Reflection.DefaultMember("Item")]
  [System.Runtime.InteropServices.Guid("63325680-CFC7-4FAC-AA11-A135C911C8B2")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class PMS_DocumentsCollectionClass : IPMS_DocumentsCollection, PMS_DocumentsCollection, System.Collections.IEnumerable
  {
    /// <summary>
    /// DispId -4 is the standard DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler turns the native
    /// IEnumVARIANT into an IEnumerator, whose items are object and need a cast to
    /// PMS_DocumentData. FRestricted keeps the method out of browsing tools.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public extern virtual System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// DispId 0 (DISPID_VALUE) marks the default member. The index, of type object, is sent as a
    /// VARIANT whatever its runtime type, and the COM object decides how to read it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual PMS_DocumentData Item([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);

    /// <summary>
    /// Creates an element and returns it as an interface reference that is used to set it up.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual PMS_DocumentData Add();

    /// <summary>
    /// Saves the collection as XML to the named file, by DispId 3.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern virtual void ToXMLFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

    /// <summary>
    /// Returns the collection's XML as a managed string copied from the BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string ToXMLString();

    /// <summary>
    /// Returns the schema string; failures are raised as exceptions.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string GetXMLSchema();
  }
}
