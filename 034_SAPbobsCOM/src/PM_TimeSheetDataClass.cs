/*
 * Declares a creatable COM coclass for time sheet data. The runtime forwards its bodiless methods
 * to the COM object identified by the Guid, marshalling every string as a BSTR. Two methods take
 * XML input, and the others take a target file name or return XML text or the schema.
 */
namespace SAPbobsCOM
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [Guid("4A1F0869-83E2-4B0A-9E80-57072D93A94C"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class PM_TimeSheetDataClass : IPM_TimeSheetData, PM_TimeSheetData
  {
    // Methods
    [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToXMLString();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXMLSchema();
    /// <summary>
    /// FromXMLFile uses DispId 4 and FromXMLString uses DispId 5. These numbers are what late-bound
    /// IDispatch callers use to reach the methods.
    /// </summary>
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FromXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
    [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
  }
}
