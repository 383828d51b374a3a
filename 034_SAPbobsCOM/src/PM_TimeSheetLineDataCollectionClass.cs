/*
 * Wraps a creatable COM collection whose elements are exposed as PM_TimeSheetLineData interfaces.
 * Item, at DispId 0, is the DefaultMember, so late-bound code can index the collection directly.
 * Add returns a new element wrapper. The XML methods are declared on the collection itself. Its
 * managed members only marshal arguments and results, and all behaviour comes from the COM object.
 */
namespace SAPbobsCOM
{
  using System;
  using System.Collections;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("770B77C9-E585-4A7D-B0F4-3C546AE10732"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
  public class PM_TimeSheetLineDataCollectionClass : IPM_TimeSheetLineDataCollection, PM_TimeSheetLineDataCollection, IEnumerable
  {
    // Methods
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToXMLString();
    /// <summary>
    /// Dispatch number -4 marks this as the COM enumerator method, and FRestricted hides it from
    /// type-library browsers. The custom marshaler turns the returned IEnumVARIANT into an
    /// IEnumerator, so foreach yields each element typed as object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    /// <summary>
    /// The index is sent as a VARIANT. The COM object decides which values are valid, and an error
    /// HRESULT from it becomes a managed exception.
    /// </summary>
    [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PM_TimeSheetLineData Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PM_TimeSheetLineData Add();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXMLSchema();
  }
}
