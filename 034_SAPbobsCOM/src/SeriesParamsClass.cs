/*
 * Wraps a creatable COM class whose state can be exported to XML or loaded from it, given either a
 * file path or XML text. Each method is an extern stub that the runtime forwards to the COM
 * object, and strings cross as BSTRs.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComImport with this Guid lets new SeriesParamsClass() create the COM object.
    /// ClassInterfaceType.None means callers reach its members through the two implemented
    /// interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("BFFCB767-876B-4A47-BB72-7B8ECAD30228"), ClassInterface(ClassInterfaceType.None)]
    public class SeriesParamsClass : ISeriesParams, SeriesParams
    {
        // Methods
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
		/// <summary>
		/// GetXMLSchema takes no input and returns the schema as a BSTR that is converted to a .NET
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }
}
