/*
 * Exposes a creatable COM service for series through extern stubs that the runtime forwards to
 * COM. Callers get data objects from GetDataInterface or its XML variants, fill them in, and pass
 * them to the add, update, attach and default-setting calls. AddSeries hands back a SeriesParams,
 * which RemoveSeries, GetSeries and GetDefaultElectronicSeries take in. AddElectronicSeries
 * likewise returns the ElectronicSeriesParams that the remove and get calls for electronic series
 * expect.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// FCanCreate marks the class as creatable, so new SeriesServiceClass() instantiates the COM
    /// object named by this Guid.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("6140412B-302D-4CC8-9B65-4D554892B2FF"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SeriesServiceClass : ISeriesService, SeriesService
    {
        // Methods
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterface([In] SeriesServiceDataInterfaces enumMSDI);
		/// <summary>
		/// The data object comes back through IDispatch as a plain object, so the caller must cast
		/// it to the interface it expects. The file name crosses as a BSTR.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDataInterfaceFromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		/// <summary>
		/// This returns the same late-bound result as the file variant, but the XML itself is
		/// passed in as a string rather than a path.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		public virtual extern object GetDataInterfaceFromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXMLString);
		/// <summary>
		/// Keep the returned key, because RemoveSeries and GetSeries take that same SeriesParams
		/// type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
		public virtual extern SeriesParams AddSeries([In, MarshalAs(UnmanagedType.Interface)] Series pISeries);
		/// <summary>
		/// The series is identified by its SeriesParams key rather than by the full Series object
		/// that AddSeries consumed.
		/// </summary>
		[DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveSeries([In, MarshalAs(UnmanagedType.Interface)] SeriesParams pISeriesParam);
		/// <summary>
		/// Attaching and unattaching both take a DocumentSeriesParams, so one filled parameter
		/// object can be passed to both calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
		public virtual extern void AttachSeriesToDocument([In, MarshalAs(UnmanagedType.Interface)] DocumentSeriesParams pIDocumentSeriesParams);
		[DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UnattachSeriesFromDocument([In, MarshalAs(UnmanagedType.Interface)] DocumentSeriesParams pIDocumentSeriesParams);
		/// <summary>
		/// The three default-setting calls differ in what they take: this one and
		/// SetDefaultSeriesForCurrentUser take DocumentSeriesParams, while SetDefaultSeriesForUser
		/// needs a DocumentSeriesUserParams.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
		public virtual extern void SetDefaultSeriesForAllUsers([In, MarshalAs(UnmanagedType.Interface)] DocumentSeriesParams pIDocumentSeriesParams);
		[DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetDefaultSeriesForCurrentUser([In, MarshalAs(UnmanagedType.Interface)] DocumentSeriesParams pIDocumentSeriesParams);
		/// <summary>
		/// DispId 0x10 is 16, which continues the run after 15. The hex numbering goes on to 0x1c,
		/// which is 28.
		/// </summary>
		[DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetDefaultSeriesForUser([In, MarshalAs(UnmanagedType.Interface)] DocumentSeriesUserParams pIDocumentSeriesUserParams);
		/// <summary>
		/// UpdateSeries takes a full Series, the same type AddSeries accepts, rather than the
		/// SeriesParams key.
		/// </summary>
		[DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UpdateSeries([In, MarshalAs(UnmanagedType.Interface)] Series pISeries);
		/// <summary>
		/// GetDefaultSeries returns one Series while GetDocumentSeries returns a SeriesCollection.
		/// Both are selected by the same DocumentTypeParams.
		/// </summary>
		[DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Series GetDefaultSeries([In, MarshalAs(UnmanagedType.Interface)] DocumentTypeParams pIDocumentTypeParams);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x13)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SeriesCollection GetDocumentSeries([In, MarshalAs(UnmanagedType.Interface)] DocumentTypeParams pIDocumentTypeParams);
		/// <summary>
		/// DispId 20 is written in decimal but equals 0x14, so it fits between 0x13 and 0x15.
		/// </summary>
		[DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Series GetSeries([In, MarshalAs(UnmanagedType.Interface)] SeriesParams pSeriesParams);
		/// <summary>
		/// The getter returns a DocumentChangeMenuName, which is the type ChangeDocumentMenuName
		/// accepts, so the object read here can be passed back.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x15)]
		public virtual extern DocumentChangeMenuName GetDocumentChangedMenuName([In, MarshalAs(UnmanagedType.Interface)] DocumentTypeParams pIDocumentTypeParams);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x16)]
		public virtual extern void ChangeDocumentMenuName([In, MarshalAs(UnmanagedType.Interface)] DocumentChangeMenuName pIDocumentChangeMenuName);
		/// <summary>
		/// The electronic series calls follow the plain series pattern: get by params, add
		/// returning params, remove by params, and update by full object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)][DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ElectronicSeries GetElectronicSeries([In, MarshalAs(UnmanagedType.Interface)] ElectronicSeriesParams pElectronicSeriesParams);
		[DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ElectronicSeriesParams AddElectronicSeries([In, MarshalAs(UnmanagedType.Interface)] ElectronicSeries pIElectronicSeries);
		[DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveElectronicSeries([In, MarshalAs(UnmanagedType.Interface)] ElectronicSeriesParams pIElectronicSeriesParam);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x1a)]
		public virtual extern void UpdateElectronicSeries([In, MarshalAs(UnmanagedType.Interface)] ElectronicSeries pIElectronicSeries);
		/// <summary>
		/// This call links the two families: a plain SeriesParams goes in and an
		/// ElectronicSeriesParams comes out.
		/// </summary>
		[DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ElectronicSeriesParams GetDefaultElectronicSeries([In, MarshalAs(UnmanagedType.Interface)] SeriesParams pISeriesParams);
		/// <summary>
		/// SetDefaultElectronicSeries takes its own DefaultElectronicSeriesParams type rather than
		/// the ElectronicSeriesParams that the getter returns.
		/// </summary>
		[DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetDefaultElectronicSeries([In, MarshalAs(UnmanagedType.Interface)] DefaultElectronicSeriesParams pIDefaultElectronicSeriesParams);
    }
}
