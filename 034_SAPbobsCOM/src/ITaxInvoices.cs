#pragma warning disable 1591

namespace SAPbobsCOM
{
	/// <summary>
	/// ComImport with this GUID binds the declaration to the existing COM interface of that IID.
	/// TypeLibType 4160 is 4096 (FDispatchable) plus 64 (FDual), so the methods can be reached
	/// through the vtable or through IDispatch.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
	[global::System.Runtime.InteropServices.GuidAttribute("9370956A-E63B-4B62-9AA0-EA32A0673B8A")]
	public interface ITaxInvoices
	{
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(21)]
		int Add();
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(23)]
		bool GetByKey([global::System.Runtime.InteropServices.In()] int DocEntry);
		
		/// <summary>
		/// FileName is ref and marked both In and Out. The string goes to the object as a BSTR, and
		/// the caller's variable gets back whatever string the object leaves in it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(24)]
		void SaveXML([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref string FileName);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(25)]
		int Update();
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(28)]
		int Cancel();
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(29)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetAsXML();
		
		/// <summary>
		/// Unlike SaveXML, FileName here is In only, so nothing the object does to it reaches the
		/// caller.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(30)]
		void SaveToFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string FileName);
	}
}
#pragma warning restore 1591
