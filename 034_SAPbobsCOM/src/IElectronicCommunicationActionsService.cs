/*
 * Declares the COM-imported service for EcmAction objects and their logs. It looks an action up by
 * EcmActionParams or by EcmActionDocParams, and it adds, updates and deletes actions. It also
 * lists an action's log entries, fetches one entry by EcmActionLogParams and adds new entries.
 * Data objects come from GetDataInterface or its XML variants. Each call is a synchronous COM call
 * whose failing HRESULT the runtime raises as an exception.
 */
namespace SAPbobsCOM
{
	[global::System.Runtime.InteropServices.Guid("8B90D48F-97A9-40DF-B523-BCFEBE3AAFA5")]
	[global::System.Runtime.InteropServices.TypeLibType(4160)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IElectronicCommunicationActionsService
	{
		/// <summary>
		/// The enum travels by value as its integer, and the returned IDispatch object must be cast
		/// by the caller; the choice of enum value fixes what comes back.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object GetDataInterface([global::System.Runtime.InteropServices.In] ElectronicCommunicationActionsServiceDataInterfaces enumMSDI);

		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object GetDataInterfaceFromXMLFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

		[global::System.Runtime.InteropServices.DispId(3)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object GetDataInterfaceFromXMLString([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXMLString);

		/// <summary>
		/// The lookup key is an EcmActionParams object, passed as an interface pointer. The COM
		/// server decides what happens when nothing matches.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(10)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		EcmAction GetEcmAction([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EcmActionParams pIEcmActionParams);

		/// <summary>
		/// AddEcmAction both takes and returns an EcmAction, so the caller gets a reference back
		/// after the add. This declaration does not fix whether that reference is the same COM
		/// object that was passed in.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(11)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		EcmAction AddEcmAction([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EcmAction pIEcmAction);

		/// <summary>
		/// UpdateEcmAction and DeleteEcmAction return nothing, so a caller learns of success only
		/// from the absence of an exception.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(12)]
		void UpdateEcmAction([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EcmAction pIEcmAction);

		[global::System.Runtime.InteropServices.DispId(13)]
		void DeleteEcmAction([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EcmAction pIEcmAction);

		[global::System.Runtime.InteropServices.DispId(14)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		EcmAction GetEcmActionByDoc([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EcmActionDocParams pIEcmActionDocParams);

		/// <summary>
		/// GetEcmActionLogList is keyed on a whole EcmAction rather than on a params object. It
		/// returns an EcmActionLogCollection that can be enumerated or indexed through its Item
		/// member.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(15)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		EcmActionLogCollection GetEcmActionLogList([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EcmAction pIEcmAction);

		[global::System.Runtime.InteropServices.DispId(16)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		EcmActionLog GetEcmActionLog([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EcmActionLogParams pIEcmActionLogParams);

		/// <summary>
		/// AddEcmActionLog follows the same pattern as AddEcmAction: it takes an EcmActionLog and
		/// returns one.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(17)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		EcmActionLog AddEcmActionLog([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EcmActionLog pIEcmActionLog);
	}
}
