/*
 * Wraps a creatable COM coclass for a stage attachment. Its extern methods have no managed bodies;
 * the runtime forwards each call through COM interop to the object created from the CLSID in the
 * Guid attribute. Every method either takes XML text or a file name, or returns text, and all of
 * these travel as BSTR strings.
 */
namespace SAPbobsCOM
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [Guid("D0CE773D-0F61-405A-9EBD-A3B97F7E6343")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  public class PM_StageAttachementClass : IPM_StageAttachement, PM_StageAttachement
  {
    // Methods
    [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToXMLString();
    /// <summary>
    /// Each method's dispatch number is fixed by its DispId, not by declaration order. Late-bound
    /// callers therefore still reach the right method if these declarations are reordered.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
    public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
    public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXMLSchema();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
    public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
  }
}
