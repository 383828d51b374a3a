/*
 * Declares a two-method COM interface that the runtime forwards to an unmanaged object under
 * DISPIDs 101 and 102. Neither method returns a value, so a failing HRESULT shows up only as an
 * exception.
 */
#pragma warning disable 1591

namespace SAPbobsCOM
{
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
	[global::System.Runtime.InteropServices.GuidAttribute("1E7372E2-C931-4A07-9A74-4A054C1BAE7C")]
	public interface ITaxJurisdictions
	{
		
		/// <summary>
		/// LineNum has no marshaling attributes and is passed by value as a 32-bit integer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(101)]
		void SetCurrentLine(int LineNum);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(102)]
		void Add();
	}
}
#pragma warning restore 1591
