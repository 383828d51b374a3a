/*
 * Exposes the COM service that creates, reads, changes, deletes and lists campaign response types.
 * Data objects come from GetDataInterface, which picks a kind with
 * CampaignResponseTypeServiceDataInterfaces, or they are built from XML. AddResponseType stores a
 * CampaignResponseType and returns its CampaignResponseTypeParams. Those params then drive
 * GetResponseType and DeleteResponseType, while UpdateResponseType takes the full object. Every
 * member is an extern COM stub.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("1C411434-E791-473D-8178-F4EDA7BD9142"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CampaignResponseTypeServiceClass : ICampaignResponseTypeService, CampaignResponseTypeService
	{
		// Methods
		[return: MarshalAs(UnmanagedType.IDispatch)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetDataInterface([In] CampaignResponseTypeServiceDataInterfaces enumMSDI);
		[return: MarshalAs(UnmanagedType.IDispatch)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetDataInterfaceFromXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterfaceFromXMLString([MarshalAs(UnmanagedType.BStr), In] string bstrXMLString);
		/// <summary>
		/// The operation DispIds start at 10, separate from the data-interface methods at 1 to 3.
		/// Late-bound callers rely on these numbers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)] [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern CampaignResponseType GetResponseType([MarshalAs(UnmanagedType.Interface), In] CampaignResponseTypeParams pICampaignResponseTypeParams);
		/// <summary>
		/// The params returned here are the handle to pass later to GetResponseType or
		/// DeleteResponseType.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)] [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern CampaignResponseTypeParams AddResponseType([In, MarshalAs(UnmanagedType.Interface)] CampaignResponseType pICampaignResponseType);
		[DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void UpdateResponseType([MarshalAs(UnmanagedType.Interface), In] CampaignResponseType pICampaignResponseType);
		[DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DeleteResponseType([MarshalAs(UnmanagedType.Interface), In] CampaignResponseTypeParams pICampaignResponseTypeParams);
		[return: MarshalAs(UnmanagedType.Interface)] [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern CampaignResponseTypeParamsCollection GetResponseTypeList();
	}
}
