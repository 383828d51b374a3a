/*
 * Adds to CompanyClass the members declared in the ICompany part of CompanyService.cs: the license
 * server and trusted-login settings, the session language, transaction control, and access to the
 * company service and the server's company list. Each is forwarded to the COM object under the
 * same DispId, 17 to 24, as in ICompany.
 */
namespace SAPbobsCOM
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The company's members of CompanyService.cs.
    /// </summary>
    public partial class CompanyClass
    {
        public virtual extern string LicenseServer { [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern bool UseTrusted { [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] [param: In] set; }
        public virtual extern BoSuppLangs language { [MethodImpl(MethodImplOptions.InternalCall), DispId(19)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(19)] [param: In] set; }
        public virtual extern bool InTransaction { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern void StartTransaction();

        /// <summary>
        /// Ends the transaction begun by StartTransaction; wf_Commit keeps its changes, wf_RollBack
        /// discards them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        public virtual extern void EndTransaction([In] BoWfTransOpt endType);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CompanyService GetCompanyService();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Recordset GetCompanyList();
    }
}
