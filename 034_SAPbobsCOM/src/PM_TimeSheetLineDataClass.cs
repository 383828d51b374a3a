/*
 * Wraps a creatable COM coclass for one time sheet line. Calls to its extern methods have no
 * managed bodies and are carried by COM interop to the object made from the CLSID in the Guid
 * attribute. The methods pass XML text or file names in, or return text, as BSTR strings.
 */
namespace SAPbobsCOM
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [Guid("AAB8A43F-FCDA-48C8-B542-AEF8A3E415A6"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
  public class PM_TimeSheetLineDataClass : IPM_TimeSheetLineData, PM_TimeSheetLineData
  {
    // Methods
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXMLSchema();
    [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToXMLString();
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    /// <summary>
    /// The string is passed as-is. Whether it is parsed, and what error arises for malformed input,
    /// are decided by the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
    public virtual extern void FromXMLString([MarshalAs(UnmanagedType.BStr), In] string bstrXML);
  }
}
