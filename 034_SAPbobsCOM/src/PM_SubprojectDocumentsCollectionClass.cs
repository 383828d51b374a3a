/*
 * Wraps a creatable COM collection whose Item and Add both return PM_SubprojectDocumentParams
 * interfaces. Item is at DispId 0 and is the DefaultMember, so the collection can be indexed
 * without naming it. GetEnumerator sits at the restricted dispatch number -4, and its custom
 * marshaler exposes the COM enumerator as an IEnumerator for foreach. The XML methods are declared
 * on the collection itself.
 */
namespace SAPbobsCOM
{
  using System;
  using System.Collections;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, ClassInterface(ClassInterfaceType.None), Guid("E616C7F2-55C4-4BD0-9DB9-DC7759F99234"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item")]
  public class PM_SubprojectDocumentsCollectionClass : IPM_SubprojectDocumentsCollection, PM_SubprojectDocumentsCollection, IEnumerable
  {
    // Methods
    [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToXMLString();
    /// <summary>
    /// Add takes no arguments. The returned pointer is wrapped in a runtime callable wrapper typed
    /// as the element interface.
    /// </summary>
    [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PM_SubprojectDocumentParams Add();
    /// <summary>
    /// vtIndex is an object marshalled as a VARIANT, so both its accepted types and the handling of
    /// an out-of-range value rest with the COM object.
    /// </summary>
    [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PM_SubprojectDocumentParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
    [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXMLSchema();
  }
}
