/*
 * Exposes the COM service for campaign records. Callers obtain a Campaign or params object from
 * GetDataInterface, choosing the kind with CampaignsServiceDataInterfaces, or build one from an
 * XML file or string. Add stores a Campaign and returns its CampaignParams, which then identify
 * the record for Get, Delete and Cancel. Update takes the full Campaign, and GetList returns the
 * CampaignsParams collection. Every member is an extern stub dispatched by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	[Guid("3288D1F6-6EA4-4FA3-82E5-53943D2DA511"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
	public class CampaignsServiceClass : ICampaignsService, CampaignsService
	{
		// Methods
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterface([In] CampaignsServiceDataInterfaces enumMSDI);
		[return: MarshalAs(UnmanagedType.IDispatch)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetDataInterfaceFromXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
		[return: MarshalAs(UnmanagedType.IDispatch)] [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetDataInterfaceFromXMLString([MarshalAs(UnmanagedType.BStr), In] string bstrXMLString);
		[DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CampaignParams Add([MarshalAs(UnmanagedType.Interface), In] Campaign pICampaign);
		[DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Update([MarshalAs(UnmanagedType.Interface), In] Campaign pICampaign);
		[DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Delete([In, MarshalAs(UnmanagedType.Interface)] CampaignParams pICampaignParams);
		[DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Campaign Get([In, MarshalAs(UnmanagedType.Interface)] CampaignParams pICampaignParams);
		[return: MarshalAs(UnmanagedType.Interface)] [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern CampaignsParams GetList();
		/// <summary>
		/// Cancel takes the same CampaignParams handle as Delete but has its own DispId, 15, so it
		/// is a separate COM operation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
		public virtual extern void Cancel([In, MarshalAs(UnmanagedType.Interface)] CampaignParams pICampaignParams);
	}
}
