namespace SAPbobsCOM
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    // Business objects the cash and bank add-on posts and reads through the DI API: payments,
    // journal entries, accounts, business partners, VAT groups, user fields, query categories,
    // user tables, and the bridge's formatting and rate calls.

    /// <summary>
    /// An incoming (oIncomingPayments) or outgoing (oVendorPayments) payment; Add posts it and
    /// returns 0, or an error code that GetLastError explains.
    /// </summary>
    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A01"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface Payments
    {
        BoRcptTypes DocType { [DispId(1)] get; [DispId(1)] [param: In] set; }

        int Series { [DispId(2)] get; [DispId(2)] [param: In] set; }

        string CardCode { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string CardName { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string Remarks { [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string Reference2 { [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string TransferReference { [DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(7)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string CounterReference { [DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(8)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        DateTime TaxDate { [DispId(9)] get; [DispId(9)] [param: In] set; }

        DateTime TransferDate { [DispId(10)] get; [DispId(10)] [param: In] set; }

        DateTime DocDate { [DispId(11)] get; [DispId(11)] [param: In] set; }

        string JournalRemarks { [DispId(12)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(12)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The account the transfer is paid from or into.
        /// </summary>
        string TransferAccount { [DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(13)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        double TransferSum { [DispId(14)] get; [DispId(14)] [param: In] set; }

        double CashSum { [DispId(15)] get; [DispId(15)] [param: In] set; }

        string DocCurrency { [DispId(16)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(16)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        double DocRate { [DispId(17)] get; [DispId(17)] [param: In] set; }

        /// <summary>
        /// tNO: the sums are in DocCurrency.
        /// </summary>
        BoYesNoEnum LocalCurrency { [DispId(18)] get; [DispId(18)] [param: In] set; }

        string ProjectCode { [DispId(19)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(19)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        Payments_Invoices Invoices { [DispId(20)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        Payments_Accounts AccountPayments { [DispId(21)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(22)]
        int Add();
    }

    /// <summary>
    /// The documents a payment settles; the properties are those of the current line, Add starts
    /// the next one.
    /// </summary>
    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A02"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface Payments_Invoices
    {
        int DocEntry { [DispId(1)] get; [DispId(1)] [param: In] set; }

        BoRcptInvTypes InvoiceType { [DispId(2)] get; [DispId(2)] [param: In] set; }

        double SumApplied { [DispId(3)] get; [DispId(3)] [param: In] set; }

        double AppliedFC { [DispId(4)] get; [DispId(4)] [param: In] set; }

        double DiscountPercent { [DispId(5)] get; [DispId(5)] [param: In] set; }

        int InstallmentId { [DispId(6)] get; [DispId(6)] [param: In] set; }

        int DocLine { [DispId(7)] get; [DispId(7)] [param: In] set; }

        [DispId(8)]
        void Add();
    }

    /// <summary>
    /// The G/L account lines of a payment to or from accounts (DocType rAccount).
    /// </summary>
    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A03"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface Payments_Accounts
    {
        string AccountCode { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The amount with VAT.
        /// </summary>
        double GrossAmount { [DispId(2)] get; [DispId(2)] [param: In] set; }

        double SumPaid { [DispId(3)] get; [DispId(3)] [param: In] set; }

        string ProfitCenter { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string ProjectCode { [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string VatGroup { [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Line numbers start at 0.
        /// </summary>
        [DispId(7)]
        void SetCurrentLine([In] int LineNum);
    }

    /// <summary>
    /// A manual journal entry (oJournalEntries); its lines must balance.
    /// </summary>
    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A04"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface JournalEntries
    {
        int Series { [DispId(1)] get; [DispId(1)] [param: In] set; }

        string Memo { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string Reference2 { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        DateTime ReferenceDate { [DispId(4)] get; [DispId(4)] [param: In] set; }

        DateTime TaxDate { [DispId(5)] get; [DispId(5)] [param: In] set; }

        DateTime DueDate { [DispId(6)] get; [DispId(6)] [param: In] set; }

        /// <summary>
        /// tYES: the VAT of lines with a tax group is booked on its own lines.
        /// </summary>
        BoYesNoEnum AutoVAT { [DispId(7)] get; [DispId(7)] [param: In] set; }

        string ProjectCode { [DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(8)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        JournalEntries_Lines Lines { [DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(10)]
        int Add();
    }

    /// <summary>
    /// The lines of a journal entry; the properties are those of the current line, Add starts the
    /// next one.
    /// </summary>
    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A05"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface JournalEntries_Lines
    {
        string AccountCode { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A business partner's code, or the account code again.
        /// </summary>
        string ShortName { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        double Debit { [DispId(3)] get; [DispId(3)] [param: In] set; }

        double Credit { [DispId(4)] get; [DispId(4)] [param: In] set; }

        double FCDebit { [DispId(5)] get; [DispId(5)] [param: In] set; }

        double FCCredit { [DispId(6)] get; [DispId(6)] [param: In] set; }

        string FCCurrency { [DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(7)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        DateTime DueDate { [DispId(8)] get; [DispId(8)] [param: In] set; }

        DateTime TaxDate { [DispId(9)] get; [DispId(9)] [param: In] set; }

        string LineMemo { [DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string Reference2 { [DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(11)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The amount with VAT, for a line with a tax group under AutoVAT.
        /// </summary>
        double GrossValue { [DispId(12)] get; [DispId(12)] [param: In] set; }

        string TaxGroup { [DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(13)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The profit center.
        /// </summary>
        string CostingCode { [DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(14)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string ProjectCode { [DispId(15)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(16)]
        void Add();
    }

    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A06"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ChartOfAccounts
    {
        [DispId(1)]
        bool GetByKey([In, MarshalAs(UnmanagedType.BStr)] string Code);
    }

    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A07"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface BusinessPartners
    {
        /// <summary>
        /// Finds the partner whatever the letter case of the code; CardCode then holds the code
        /// as stored.
        /// </summary>
        [DispId(1)]
        bool GetByKey([In, MarshalAs(UnmanagedType.BStr)] string CardCode);

        string CardCode { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        BoYesNoEnum Frozen { [DispId(3)] get; }
    }

    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A08"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface VatGroups
    {
        /// <summary>
        /// Finds the group whatever the letter case of the code; Code then holds the code as
        /// stored.
        /// </summary>
        [DispId(1)]
        bool GetByKey([In, MarshalAs(UnmanagedType.BStr)] string Code);

        string Code { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// A user-defined field of a table (oUserFields): Add creates the field U_Name on the table,
    /// GetByKey reads one by its number, Update changes its type.
    /// </summary>
    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UserFieldsMD
    {
        string TableName { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The field's name without the U_ prefix.
        /// </summary>
        string Name { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string Description { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        BoFieldTypes Type { [DispId(4)] get; [DispId(4)] [param: In] set; }

        BoFldSubTypes SubType { [DispId(5)] get; [DispId(5)] [param: In] set; }

        int Size { [DispId(6)] get; [DispId(6)] [param: In] set; }

        int EditSize { [DispId(7)] get; [DispId(7)] [param: In] set; }

        [DispId(8)]
        int Add();

        [DispId(9)]
        bool GetByKey([In, MarshalAs(UnmanagedType.BStr)] string TableName, [In] int FieldID);

        [DispId(10)]
        int Update();
    }

    /// <summary>
    /// A category of saved queries (oQueryCategories).
    /// </summary>
    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A0A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface QueryCategories
    {
        string Name { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        int Add();
    }

    /// <summary>
    /// The user tables of the company, by name without the @ prefix.
    /// </summary>
    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A0B"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UserTables
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    /// <summary>
    /// A record of a user table: UserFields holds its U_ fields in their order, Add inserts it.
    /// </summary>
    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A0C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UserTable
    {
        UserFields UserFields { [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2)]
        int Add();
    }

    [ComImport, Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A0D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UserFields
    {
        Fields Fields { [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    public partial interface SBObob
    {
        /// <summary>
        /// One row whose first field is the amount as the company formats it.
        /// </summary>
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recordset Format_MoneyToString([In] double Money, [In] BoMoneyPrecisionTypes Precision);

        [DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recordset Format_DateToString([In] DateTime Date);

        /// <summary>
        /// One row whose first field is the date of a text in the company's date format.
        /// </summary>
        [DispId(103)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recordset Format_StringToDate([In, MarshalAs(UnmanagedType.BStr)] string Date);

        /// <summary>
        /// One row whose first field is the currency's rate on the date.
        /// </summary>
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recordset GetCurrencyRate([In, MarshalAs(UnmanagedType.BStr)] string Currency, [In] DateTime Date);
    }

    public partial interface ICompany
    {
        /// <summary>
        /// The version of the company database.
        /// </summary>
        int Version { [DispId(101)] get; }

        UserTables UserTables { [DispId(102)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A10")]
    public enum BoRcptTypes
    {
        rCustomer = 0,
        rAccount = 1,
        rSupplier = 2
    }

    [Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A11")]
    public enum BoRcptInvTypes
    {
        it_Invoice = 13,
        it_PurchaseInvoice = 18,
        it_JournalEntry = 30,
        it_DownPayment = 203,
        it_PurchaseDownPayment = 204
    }

    [Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A12")]
    public enum BoFldSubTypes
    {
        st_None = 0,
        st_Rate = 1,
        st_Sum = 2
    }

    [Guid("5E0D7D2B-6A7C-5B41-9C7E-2B6C4D1F8A13")]
    public enum BoMoneyPrecisionTypes
    {
        mpt_Sum = 0,
        mpt_Rate = 1
    }
}
