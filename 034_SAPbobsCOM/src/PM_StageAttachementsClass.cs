/*
 * Wraps a creatable COM collection of stage attachment objects. Item has DispId 0 and is the
 * DefaultMember, so late-bound callers can index the collection directly. Add and Item return
 * element interfaces wrapped by the runtime. GetEnumerator uses the reserved dispatch number -4
 * and a custom marshaler to turn the COM enumerator into an IEnumerator, so foreach works and
 * yields items typed as object.
 */
namespace SAPbobsCOM
{
  using System;
  using System.Collections;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D5EB8B1D-E22F-4681-8400-7BFBB21F35D6"), ClassInterface(ClassInterfaceType.None), ComImport]
  public class PM_StageAttachementsClass : IPM_StageAttachements, PM_StageAttachements, IEnumerable
  {
    // Methods
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
    [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXMLSchema();
    /// <summary>
    /// Add takes no arguments. The interface pointer it returns is wrapped in a runtime callable
    /// wrapper over the COM object.
    /// </summary>
    [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PM_StageAttachement Add();
    /// <summary>
    /// The index is marshalled as a VARIANT, so the COM object decides which types and values it
    /// accepts. An error HRESULT it returns is thrown back to the caller as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PM_StageAttachement Item([MarshalAs(UnmanagedType.Struct), In] object vtIndex);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToXMLString();
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
  }
}
