/*
 * Service object for approval stages whose methods all forward to an unmanaged COM implementation.
 * A caller gets a data object from GetDataInterface or its XML variants and passes a stage to
 * AddApprovalStage, which returns an ApprovalStageParams. Those params then feed GetApprovalStage
 * or RemoveApprovalStage; UpdateApprovalStage takes a full stage, and GetApprovalStageList returns
 * the params collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("4DEFA778-37C3-4F67-9EF9-2675EEE468F8")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ApprovalStagesServiceClass : IApprovalStagesService, ApprovalStagesService
	{
		/// <summary>
		/// The result is a late-bound IDispatch object typed as object, so the caller must cast it
		/// to the interface selected by enumMSDI.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterface([In] ApprovalStagesServiceDataInterfaces enumMSDI);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterfaceFromXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterfaceFromXMLString([In][MarshalAs(UnmanagedType.BStr)] string bstrXMLString);
		
		/// <summary>
		/// DispIds skip from 3 to 11; they are set by the COM type library and late-bound callers
		/// dispatch by them, so they must stay as written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ApprovalStageParams AddApprovalStage([In][MarshalAs(UnmanagedType.Interface)] ApprovalStage pApprovalStage);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ApprovalStage GetApprovalStage([In][MarshalAs(UnmanagedType.Interface)] ApprovalStageParams pIApprovalStageParams);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void UpdateApprovalStage([In][MarshalAs(UnmanagedType.Interface)] ApprovalStage pIApprovalStage);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void RemoveApprovalStage([In][MarshalAs(UnmanagedType.Interface)] ApprovalStageParams pIApprovalStageParams);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ApprovalStagesParams GetApprovalStageList();
	}
}
