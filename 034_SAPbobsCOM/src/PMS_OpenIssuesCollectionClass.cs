/*
 * Declares a COM-imported collection of PMS_OpenIssueData items, with every member an extern stub
 * handled by the native object. Item, the default member, fetches an element by a VARIANT index.
 * Add creates and returns a new element. GetEnumerator exposes the COM enumerator to foreach. The
 * XML members write the collection out or report its schema; the collection declares no reading
 * from XML. Elements that Item, Add or the enumerator return are COM references.
 */
namespace SAPbobsCOM
{
  /// <summary>
  /// DefaultMember("Item") allows collection(index) syntax in languages with default members.
  /// ComImport with this Guid lets new create the native collection.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Reflection.DefaultMember("Item")]
  [System.Runtime.InteropServices.Guid("F7DD8F87-3273-4F57-A0FA-FCC6B48A5680")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class PMS_OpenIssuesCollectionClass : IPMS_OpenIssuesCollection, PMS_OpenIssuesCollection, System.Collections.IEnumerable
  {
    /// <summary>
    /// DispId -4 is DISPID_NEWENUM. The custom marshaler presents the COM IEnumVARIANT as an
    /// IEnumerator, so foreach can be used, with each item cast from object to PMS_OpenIssueData.
    /// FRestricted hides the method from scripting browsers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public extern virtual System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// DispId 0 is DISPID_VALUE, the default member for late binding. The object index is marshaled
    /// as a VARIANT, so its meaning is decided by the COM side, not by .NET.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual PMS_OpenIssueData Item([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);

    /// <summary>
    /// Takes no input; the returned interface is the handle for setting up the new element.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual PMS_OpenIssueData Add();

    /// <summary>
    /// Writes the collection's XML to the named file, by DispId 3.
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
    /// Returns the schema string; a failing HRESULT becomes an exception.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string GetXMLSchema();
  }
}
