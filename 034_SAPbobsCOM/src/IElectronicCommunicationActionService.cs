/*
 * Declares the COM-imported service for communication actions. Callers get data objects from
 * GetDataInterface, by enum value or from XML. They then pass an ECMCodeParams object to confirm
 * success, to report an error and continue or stop, or to fetch the action's status data.
 * GetAction returns the same ECMActionStatusData type that UpdateAction takes.
 */
namespace SAPbobsCOM
{
	[global::System.Runtime.InteropServices.Guid("C475D18F-4B18-4F15-A8BE-C2F9DB04F427")]
	[global::System.Runtime.InteropServices.TypeLibType(4160)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IElectronicCommunicationActionService
	{
		/// <summary>
		/// The result is a late-bound IDispatch object typed as object; the caller must cast it to
		/// a concrete interface, and a wrong cast fails only at run time.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object GetDataInterface([global::System.Runtime.InteropServices.In] ElectronicCommunicationActionServiceDataInterfaces enumMSDI);

		/// <summary>
		/// The XML variants take no enum, so the server decides from the input which kind of object
		/// comes back; the caller casts it just as with GetDataInterface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object GetDataInterfaceFromXMLFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

		[global::System.Runtime.InteropServices.DispId(3)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object GetDataInterfaceFromXMLString([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXMLString);

		/// <summary>
		/// The three reporting calls share one signature and differ only in DispId and name. Each
		/// returns nothing, so a failure the server reports surfaces only as an exception mapped
		/// from its HRESULT.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(10)]
		void ConfirmSuccessOfCommunication([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ECMCodeParams pIECMCodeParams);

		[global::System.Runtime.InteropServices.DispId(11)]
		void ReportErrorAndContinue([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ECMCodeParams pIECMCodeParams);

		[global::System.Runtime.InteropServices.DispId(12)]
		void ReportErrorAndStop([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ECMCodeParams pIECMCodeParams);

		[global::System.Runtime.InteropServices.DispId(13)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		ECMActionStatusData GetAction([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ECMCodeParams pIECMCodeParams);

		[global::System.Runtime.InteropServices.DispId(14)]
		void UpdateAction([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ECMActionStatusData pActionStatusData);
	}
}
