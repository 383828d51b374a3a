/*
 * Wraps a COM collection whose elements are exposed as PM_StageData interfaces. Item, at DispId 0,
 * is the default member. Add returns an element wrapped by the runtime. GetEnumerator, at the
 * reserved dispatch number -4, bridges the COM enumerator to IEnumerator so foreach can walk the
 * elements as objects. The remaining methods declared on the collection handle XML text, a file
 * name or the schema.
 */
namespace SAPbobsCOM
{
  using System;
  using System.Collections;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F894FBB1-5113-4220-A7F5-4E0C7A8B26E6"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item")]
  public class PM_StagesCollectionClass : IPM_StagesCollection, PM_StagesCollection, IEnumerable
  {
    // Methods
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
    [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXMLSchema();
    /// <summary>
    /// The index arrives at the COM side as a VARIANT. Its accepted types and range, and the error
    /// raised for an unknown index, come from the COM object and not from this declaration.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PM_StageData Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
    /// <summary>
    /// Add takes no arguments and hands back the element interface pointer wrapped for managed use.
    /// </summary>
    [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern PM_StageData Add();
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToXMLString();
  }
}
