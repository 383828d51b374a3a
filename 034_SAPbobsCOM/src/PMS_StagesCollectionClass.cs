/*
 * Declares a COM-imported collection of PMS_StageData elements, whose members are extern stubs
 * served by the native object. Item is the default member and takes a VARIANT index. Add produces
 * a new element. GetEnumerator lets foreach iterate through a marshaled COM enumerator. The XML
 * members write the collection or give its schema, and none reads XML into the collection. Since
 * nothing is held in managed code, the elements a caller receives are COM references to the native
 * data.
 */
namespace SAPbobsCOM
{
  /// <summary>
  /// DefaultMember("Item") gives indexer-style access where default members are supported.
  /// ComImport with this Guid lets new create the native collection.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Reflection.DefaultMember("Item")]
  [System.Runtime.InteropServices.Guid("33BCF15E-0FED-49AE-A1B0-3E9B654B22C5")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class PMS_StagesCollectionClass : IPMS_StagesCollection, PMS_StagesCollection, System.Collections.IEnumerable
  {
    /// <summary>
    /// DispId -4 is DISPID_NEWENUM. The custom marshaler turns IEnumVARIANT into an IEnumerator, so
    /// foreach works, with items typed as object that must be cast to PMS_StageData. FRestricted
    /// hides the method from browsers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public extern virtual System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// DispId 0 (DISPID_VALUE) makes Item the default member for late binding. The index parameter
    /// is an object sent as a VARIANT, and the COM side interprets it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual PMS_StageData Item([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);

    /// <summary>
    /// Takes no arguments and returns the new element's interface for the caller to set up.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual PMS_StageData Add();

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
    /// Returns the schema text; COM errors are raised as exceptions.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string GetXMLSchema();
  }
}
