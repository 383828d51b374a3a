/*
 * Declares a creatable COM coclass for subproject document data. The runtime supplies every method
 * body by calling into the COM object made from the CLSID in the Guid attribute. The methods
 * exchange XML text, file names and a schema with that object as BSTR strings.
 */
namespace SAPbobsCOM
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [Guid("7004B7C9-71D1-4060-8D1F-64061F4CA6D9"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
  public class PM_SubprojectDocumentDataClass : IPM_SubprojectDocumentData, PM_SubprojectDocumentData
  {
    // Methods
    [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FromXMLString([MarshalAs(UnmanagedType.BStr), In] string bstrXML);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ToXMLString();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXMLSchema();
    /// <summary>
    /// The file name is only marshalled as a BSTR and handed over. Whether the file must exist, and
    /// the error raised when it cannot be read, are decided by the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
    public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
    public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
  }
}
