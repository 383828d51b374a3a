namespace SAPbobsCOM
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The DI API's connection to one company database. Connect returns 0 on success; otherwise
    /// GetLastError tells why. Business objects, such as a Recordset, come from GetBusinessObject.
    /// </summary>
    [ComImport, Guid("A786AC7D-93DB-54D4-AD9C-7A0DBCA7A677"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICompany
    {
        string Server { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string CompanyDB { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string UserName { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string Password { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string DbUserName { [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string DbPassword { [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        BoDataServerTypes DbServerType { [DispId(7)] get; [DispId(7)] [param: In] set; }

        bool Connected { [DispId(8)] get; }

        [DispId(9)]
        int Connect();

        [DispId(10)]
        void Disconnect();

        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetBusinessObject([In] BoObjectTypes Object);

        [DispId(12)]
        void GetLastError(out int errCode, [MarshalAs(UnmanagedType.BStr)] out string errMsg);

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastErrorDescription();

        string CompanyName { [DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// A cookie that the UI API exchanges for the connection context of the client's company
        /// (Application.Company.GetConnectionContext); SetEvbetixLoginContext takes that context,
        /// so Connect logs in to the client's company with the client's session.
        /// </summary>
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetContextCookie();

        [DispId(16)]
        int SetEvbetixLoginContext([In, MarshalAs(UnmanagedType.BStr)] string bstrContext);

        string LicenseServer { [DispId(17)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(17)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The company databases of the server, one row each with the field dbName.
        /// </summary>
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recordset GetCompanyList();
    }

    [ComImport, Guid("A786AC7D-93DB-54D4-AD9C-7A0DBCA7A677"), CoClass(typeof(CompanyClass))]
    public interface Company : ICompany
    {
    }

    /// <summary>
    /// Result of a query run with DoQuery; Fields shows the current row, MoveNext goes to the next
    /// one until EoF.
    /// </summary>
    [ComImport, Guid("DBF468F4-81CA-573E-BB1A-E3AC79E6AB27"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRecordset
    {
        [DispId(1)]
        void DoQuery([In, MarshalAs(UnmanagedType.BStr)] string QueryStr);

        int RecordCount { [DispId(2)] get; }

        bool EoF { [DispId(3)] get; }

        [DispId(4)]
        void MoveFirst();

        [DispId(5)]
        void MoveNext();

        Fields Fields { [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("DBF468F4-81CA-573E-BB1A-E3AC79E6AB27")]
    public interface Recordset : IRecordset
    {
    }

    [ComImport, Guid("F5B08E81-EE9E-5F59-9C1B-621D8B014189"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFields
    {
        /// <summary>
        /// Index is the column's position or name.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Field Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        int Count { [DispId(1)] get; }
    }

    [ComImport, Guid("F5B08E81-EE9E-5F59-9C1B-621D8B014189")]
    public interface Fields : IFields
    {
    }

    [ComImport, Guid("E70931B2-A9BF-5370-9A3F-FAF2B6D52499"), DefaultMember("Value"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IField
    {
        object Value { [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        string Name { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, Guid("E70931B2-A9BF-5370-9A3F-FAF2B6D52499")]
    public interface Field : IField
    {
    }

    [Guid("05F8311A-DD56-5F09-B7FF-A22673134E86")]
    public enum BoObjectTypes
    {
        BoRecordset = 1,
        oUserObjectsMD = 206
    }

    [Guid("31AE2750-EC14-4F66-9CC5-4DA5BD6FC6CD")]
    public enum BoDataServerTypes
    {
        dst_MSSQL = 1,
        dst_DB_2 = 2,
        dst_SYBASE = 3,
        dst_MSSQL2005 = 4,
        dst_MAXDB = 5,
        dst_MSSQL2008 = 6,
        dst_MSSQL2012 = 7,
        dst_MSSQL2014 = 8,
        dst_HANADB = 9,
        dst_MSSQL2016 = 10,
    }

    [Guid("D4CEAC7F-8997-4B65-BD02-0EB424C424F4")]
    public enum BoFieldTypes
    {
        db_Alpha,
        db_Memo,
        db_Numeric,
        db_Date,
        db_Float
    }
}
