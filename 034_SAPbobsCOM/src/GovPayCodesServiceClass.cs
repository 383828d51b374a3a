/*
 * Provides create, read, update, delete and list operations for GovPayCode records through a COM
 * service. Add takes a GovPayCode and returns the GovPayCodeParams for it, which Get and Delete
 * later take back. Update takes a full GovPayCode, and GetList returns a
 * GovPayCodeParamsCollection. The GetDataInterface methods produce objects to feed into these
 * calls, chosen by an enum value or built from XML.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface((short) 0), ComImport, TypeLibType((short) 2), Guid("D974EF3D-818E-47B9-ACF8-BBD3FFD8EE0B")]
    public class GovPayCodesServiceClass : IGovPayCodesService, GovPayCodesService
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GovPayCodeParams Add([In, MarshalAs(UnmanagedType.Interface)] GovPayCode pIGovPayCode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Interface)] GovPayCodeParams pIGovPayCodeParams);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GovPayCode Get([In, MarshalAs(UnmanagedType.Interface)] GovPayCodeParams pIGovPayCodeParams);
        /// <summary>
        /// The result is an IDispatch typed as object, so it must be cast to a concrete interface
        /// before use. The enumMSDI value selects which object comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterface([In] GovPayCodesServiceDataInterfaces enumMSDI);
        /// <summary>
        /// No enum selects the type here, so the cast must match whatever object the XML in the
        /// file describes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXMLString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GovPayCodeParamsCollection GetList();
        /// <summary>
        /// Update returns nothing, so a failure can surface only as an exception from the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] GovPayCode pIGovPayCode);
    }
}
