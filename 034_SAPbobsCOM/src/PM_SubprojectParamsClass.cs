/*
 * Declares a creatable COM coclass for subproject parameters whose five extern methods are routed
 * by the runtime to the COM object with the CLSID in the Guid. Strings cross as BSTRs. Two methods
 * load XML, from a string or a file name, and three take a target file name or return text.
 */
namespace SAPbobsCOM
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [Guid("36C3C708-6C17-48D0-A582-847F427953F2"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
  public class PM_SubprojectParamsClass : IPM_SubprojectParams, PM_SubprojectParams
  {
    // Methods
    [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToXMLString();
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXMLSchema();
    /// <summary>
    /// A null bstrXML crosses as a null BSTR, and how it is handled depends on the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
    public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
    public virtual extern void FromXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
  }
}
