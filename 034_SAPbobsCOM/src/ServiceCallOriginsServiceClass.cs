/*
 * Exposes a creatable COM service for service call origins through extern stubs that the runtime
 * forwards to COM. A caller obtains data objects through GetDataInterface or its XML variants,
 * casts the late-bound result, and passes a ServiceCallOrigin to add or update it.
 * AddServiceCallOrigin returns a ServiceCallOriginParams key that the delete and get calls take.
 * GetServiceCallOriginList returns a collection of such keys.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("D6B048C3-D52A-4627-B4CF-81D0B203C076"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ServiceCallOriginsServiceClass : IServiceCallOriginsService, ServiceCallOriginsService
    {
        // Methods
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterface([In] ServiceCallOriginsServiceDataInterfaces enumMSDI);
        /// <summary>
        /// The data object is returned late-bound through IDispatch, so cast it to the interface
        /// you expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [return: MarshalAs(UnmanagedType.IDispatch)][DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object GetDataInterfaceFromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXMLString);
        /// <summary>
        /// DispIds jump from 3 to 10 here, the same as in the series service.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ServiceCallOriginParams AddServiceCallOrigin([MarshalAs(UnmanagedType.Interface), In] ServiceCallOrigin pIServiceCallOrigin);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        public virtual extern void UpdateServiceCallOrigin([MarshalAs(UnmanagedType.Interface), In] ServiceCallOrigin pIServiceCallOrigin);
        /// <summary>
        /// Delete and get identify the origin by its params key, not by the full ServiceCallOrigin
        /// object.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteServiceCallOrigin([MarshalAs(UnmanagedType.Interface), In] ServiceCallOriginParams pIServiceCallOriginParams);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern ServiceCallOrigin GetServiceCallOrigin([In, MarshalAs(UnmanagedType.Interface)] ServiceCallOriginParams pIServiceCallOriginParams);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ServiceCallOriginParamsCollection GetServiceCallOriginList();
    }

    /// <summary>
    /// The values are implicit: scosServiceCallOrigin is 0, the collection is 1 and the params is
    /// 2. These integers are what GetDataInterface receives.
    /// </summary>
    [Guid("A5171D1C-012C-4FD2-8EE9-4EBE6E327703")]
    public enum ServiceCallOriginsServiceDataInterfaces
    {
        scosServiceCallOrigin,
        scosServiceCallOriginParamsCollection,
        scosServiceCallOriginParams,
    }
}
