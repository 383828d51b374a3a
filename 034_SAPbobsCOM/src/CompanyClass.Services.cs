namespace SAPbobsCOM
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The company's members of CompanyService.cs.
    /// </summary>
    public partial class CompanyClass
    {
        public virtual extern string LicenseServer { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern bool UseTrusted { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In] set; }
        public virtual extern BoSuppLangs language { [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] [param: In] set; }
        public virtual extern string CompanyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern bool InTransaction { [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern void StartTransaction();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void EndTransaction([In] BoWfTransOpt endType);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CompanyService GetCompanyService();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Recordset GetCompanyList();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetContextCookie();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        public virtual extern int SetEvbetixLoginContext([In, MarshalAs(UnmanagedType.BStr)] string context);
    }
}
