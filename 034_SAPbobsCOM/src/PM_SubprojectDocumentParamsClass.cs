/*
 * Wraps a creatable COM coclass for subproject document parameters. Its extern methods carry no
 * managed code; each call goes through COM interop to the object named by the Guid. They load or
 * return XML text and the schema, and take file names as BSTR strings.
 */
namespace SAPbobsCOM
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [Guid("2ADEE723-6B32-4D12-AC9C-A75CE718A5D7"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class PM_SubprojectDocumentParamsClass : IPM_SubprojectDocumentParams, PM_SubprojectDocumentParams
  {
    // Methods
    [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
    public virtual extern void FromXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToXMLString();
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXMLSchema();
    /// <summary>
    /// ToXMLFile has DispId 1 and FromXMLFile has DispId 4. Late-bound calls rely on these numbers,
    /// whatever order the methods are declared in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
    public virtual extern void ToXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
    public virtual extern void FromXMLString([MarshalAs(UnmanagedType.BStr), In] string bstrXML);
  }
}
