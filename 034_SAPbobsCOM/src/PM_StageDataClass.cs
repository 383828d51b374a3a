/*
 * Declares a creatable COM coclass for stage data whose methods are all forwarded by the runtime
 * to the COM object named by the Guid. Two methods take XML input, as a file name or a string, and
 * the other three take a target file name or return text as a BSTR.
 */
namespace SAPbobsCOM
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("13800D53-062D-4B29-AF80-634BEF97AE14")]
  public class PM_StageDataClass : IPM_StageData, PM_StageData
  {
    // Methods
    [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToXMLString();
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXMLSchema();
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FromXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
    /// <summary>
    /// A null string is passed as a null BSTR, and what that does is decided by the COM object.
    /// </summary>
    [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FromXMLString([MarshalAs(UnmanagedType.BStr), In] string bstrXML);
  }
}
