/*
 * Wraps a creatable COM coclass for summary data. Each extern method is implemented by the runtime
 * as a COM interop call on the object created from the Guid's CLSID. The methods exchange XML
 * text, file names and the schema with that object as BSTRs.
 */
namespace SAPbobsCOM
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [Guid("C0D93F22-2E10-442F-AB2B-0D40CB2CBB14"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
  public class PM_SummaryDataClass : IPM_SummaryData, PM_SummaryData
  {
    // Methods
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
    public virtual extern void ToXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
    [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToXMLString();
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXMLSchema();
    /// <summary>
    /// Any failure reading the named file is reported by the COM object as an error HRESULT, which
    /// the runtime raises as an exception.
    /// </summary>
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
    public virtual extern void FromXMLString([MarshalAs(UnmanagedType.BStr), In] string bstrXML);
  }
}
