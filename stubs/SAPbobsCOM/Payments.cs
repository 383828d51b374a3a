// Stand-in for the DI API's payments (SAPbobsCOM.Payments, Payments_Invoices and Payments_Accounts
// of the interop): Add writes an incoming (ORCT, object 24) or outgoing (OVPM, object 46) payment,
// or a payment draft (OPDF) of either, with its document lines (RCT2/VPM2/PDF2) and account
// lines (RCT4/VPM4/PDF4), numbered by its series (NNM1, the object's default series of ONNM when
// none is set). A payment also posts its journal entry (OJDT, JDT1): the transfer account against
// the partner's control account or the account lines (net, with the VAT of a line's VAT group on
// the group's account), and moves the balances of the accounts (OACT) and partner (OCRD).
using System;
using System.Collections.Generic;
using MySqlConnector;

namespace SAPbobsCOM
{
    public class PaymentsClass : Payments
    {
        private readonly CompanyClass m_Company;
        private readonly string m_Table;
        private readonly string m_ObjectType;
        private readonly PaymentsInvoicesClass m_Invoices = new PaymentsInvoicesClass();
        private readonly PaymentsAccountsClass m_Accounts = new PaymentsAccountsClass();

        internal PaymentsClass(CompanyClass company, string table, string objectType)
        {
            m_Company = company;
            m_Table = table;
            m_ObjectType = objectType;
            LocalCurrency = BoYesNoEnum.tYES;
        }

        public BoRcptTypes DocType { get; set; }
        public int Series { get; set; }
        public string CardCode { get; set; }
        public string CardName { get; set; }
        public string Remarks { get; set; }
        public string Reference2 { get; set; }
        public string TransferReference { get; set; }
        public string CounterReference { get; set; }
        public DateTime TaxDate { get; set; }
        public DateTime TransferDate { get; set; }
        public DateTime DocDate { get; set; }
        public string JournalRemarks { get; set; }
        public string TransferAccount { get; set; }
        public double TransferSum { get; set; }
        public double CashSum { get; set; }
        public string DocCurrency { get; set; }
        public double DocRate { get; set; }
        public BoYesNoEnum LocalCurrency { get; set; }
        public string ProjectCode { get; set; }

        public Payments_Invoices Invoices
        {
            get { return m_Invoices; }
        }

        public Payments_Accounts AccountPayments
        {
            get { return m_Accounts; }
        }

        private bool Incoming
        {
            get { return m_ObjectType == "24"; }
        }

        private bool Foreign
        {
            get { return !string.IsNullOrEmpty(DocCurrency); }
        }

        /// <summary>
        /// An amount of the payment's currency in the company's currency.
        /// </summary>
        private double Local(double amount)
        {
            return Foreign ? Math.Round(amount * DocRate, 6) : amount;
        }

        public int Add()
        {
            string lines = m_Table == "ORCT" ? "RCT" : m_Table == "OVPM" ? "VPM" : "PDF";
            m_Company.Sql("START TRANSACTION").ExecuteNonQuery();
            try
            {
                string error = Check();
                if (error != null)
                {
                    throw new InvalidOperationException(error);
                }
                int docEntry = m_Company.NextKey(m_Table, "DocEntry");
                int series = Series > 0 ? Series : Convert.ToInt32(m_Company.Scalar("SELECT IFNULL(\"DfltSeries\", 0) FROM ONNM WHERE \"ObjectCode\" = @p0", m_ObjectType) ?? 0);
                object next = m_Company.Scalar("SELECT \"NextNumber\" FROM NNM1 WHERE \"Series\" = @p0", series);
                int docNum = next == null ? docEntry : Convert.ToInt32(next);
                m_Company.Sql("UPDATE NNM1 SET \"NextNumber\" = \"NextNumber\" + 1 WHERE \"Series\" = @p0", series).ExecuteNonQuery();
                double total = TransferSum + CashSum;
                m_Company.Sql("INSERT INTO \"" + m_Table + "\" (\"DocEntry\", \"DocNum\", \"Series\", \"DocType\", \"CardCode\", \"CardName\", \"DocDate\", \"TaxDate\", " +
                    "\"DocTotal\", \"DocTotalFC\", \"DocCurr\", \"DocRate\", \"TrsfrAcct\", \"TrsfrSum\", \"TrsfrDate\", \"TrsfrRef\", \"CashSum\", \"Comments\", \"CounterRef\", " +
                    "\"Ref2\", \"JrnlMemo\", \"PrjCode\"" + (lines == "PDF" ? ", \"ObjType\"" : "") + ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, " +
                    "@p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21" + (lines == "PDF" ? ", @p22" : "") + ")",
                    docEntry, docNum, series, "CAS"[(int)DocType].ToString(), CardCode, CardName, Date(DocDate), Date(TaxDate), Local(total), Foreign ? total : 0,
                    DocCurrency, DocRate, TransferAccount, TransferSum, Date(TransferDate), TransferReference, CashSum, Remarks, CounterReference, Reference2,
                    JournalRemarks, ProjectCode, m_ObjectType).ExecuteNonQuery();
                int line = 0;
                // This stub only writes the document lines. The DI API checks each invoice and
                // adds the sum applied to its paid amount, but the stub neither looks the invoices
                // up nor changes them, and it drops a line left with DocEntry 0.
                foreach (PaymentsInvoicesClass.Line invoice in m_Invoices.Lines.FindAll(i => i.DocEntry > 0))
                {
                    m_Company.Sql("INSERT INTO " + lines + "2 (\"DocNum\", \"InvoiceId\", \"DocEntry\", \"InvType\", \"SumApplied\", \"AppliedFC\", \"Dcount\", \"InstId\", \"DocLine\") " +
                        "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", docEntry, line++, invoice.DocEntry, ((int)invoice.InvoiceType).ToString(),
                        invoice.SumApplied, invoice.AppliedFC, invoice.DiscountPercent, invoice.InstallmentId, invoice.DocLine).ExecuteNonQuery();
                }
                line = 0;
                List<Posting> postings = new List<Posting>();
                foreach (PaymentsAccountsClass.Line account in m_Accounts.Lines.FindAll(a => !string.IsNullOrEmpty(a.AccountCode)))
                {
                    double gross = account.GrossAmount != 0 ? account.GrossAmount : account.SumPaid;
                    double vatRate = string.IsNullOrEmpty(account.VatGroup) ? 0 : Convert.ToDouble(m_Company.Scalar("SELECT \"Rate\" FROM OVTG WHERE \"Code\" = @p0", account.VatGroup) ?? 0.0);
                    double vat = Math.Round(gross - gross / (1 + vatRate / 100), 2);
                    m_Company.Sql("INSERT INTO " + lines + "4 (\"DocNum\", \"LineId\", \"AcctCode\", \"SumApplied\", \"AppliedFC\", \"GrossAmnt\", \"GrssAmntFC\", \"VatGroup\", " +
                        "\"VatAmnt\", \"VatAmntFC\", \"OcrCode\", \"Project\") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                        docEntry, line++, account.AccountCode, Local(gross - vat), Foreign ? gross - vat : 0, Local(gross), Foreign ? gross : 0, account.VatGroup,
                        Local(vat), Foreign ? vat : 0, account.ProfitCenter, account.ProjectCode).ExecuteNonQuery();
                    postings.Add(new Posting(account.AccountCode, account.AccountCode, Local(gross - vat), Foreign ? gross - vat : 0));
                    if (vat != 0)
                    {
                        string vatAccount = (string)m_Company.Scalar("SELECT \"Account\" FROM OVTG WHERE \"Code\" = @p0", account.VatGroup);
                        postings.Add(new Posting(vatAccount, vatAccount, Local(vat), Foreign ? vat : 0));
                    }
                }
                if (lines != "PDF")
                {
                    if (DocType != BoRcptTypes.rAccount)
                    {
                        string control = (string)m_Company.Scalar("SELECT \"DebPayAcct\" FROM OCRD WHERE \"CardCode\" = @p0", CardCode);
                        postings.Add(new Posting(control, CardCode, Local(total), Foreign ? total : 0));
                    }
                    Post(docEntry, docNum, Local(total), Foreign ? total : 0, postings);
                }
                m_Company.Sql("COMMIT").ExecuteNonQuery();
                return 0;
            }
            catch (Exception e)
            {
                m_Company.Sql("ROLLBACK").ExecuteNonQuery();
                // Every failure returns -10 here, with the exception's message as the last error.
                // The DI API instead returns a code that depends on the kind of error.
                m_Company.SetLastError(-10, e.Message);
                return -10;
            }
        }

        /// <summary>
        /// What the DI API refuses: an unknown partner or account, or, but for a draft, an unknown
        /// transfer account or nothing to pay.
        /// </summary>
        private string Check()
        {
            if (DocType != BoRcptTypes.rAccount && m_Company.Scalar("SELECT \"CardCode\" FROM OCRD WHERE \"CardCode\" = @p0", CardCode) == null)
            {
                return "Business partner " + CardCode + " not found";
            }
            if (DocType == BoRcptTypes.rAccount && !m_Accounts.Lines.Exists(a => !string.IsNullOrEmpty(a.AccountCode)))
            {
                return "A payment on account needs an account line";
            }
            foreach (string account in m_Accounts.Lines.ConvertAll(a => a.AccountCode).FindAll(a => !string.IsNullOrEmpty(a)))
            {
                if (m_Company.Scalar("SELECT \"AcctCode\" FROM OACT WHERE \"AcctCode\" = @p0", account) == null)
                {
                    return "Account " + account + " not found";
                }
            }
            if (m_Table == "OPDF")
            {
                return null;
            }
            if (TransferSum != 0 && m_Company.Scalar("SELECT \"AcctCode\" FROM OACT WHERE \"AcctCode\" = @p0", TransferAccount) == null)
            {
                return "Transfer account " + TransferAccount + " not found";
            }
            return TransferSum + CashSum == 0 ? "The payment has no amount" : null;
        }

        private class Posting
        {
            internal Posting(string account, string shortName, double amount, double amountFC)
            {
                Account = account;
                ShortName = shortName;
                Amount = amount;
                AmountFC = amountFC;
            }

            internal readonly string Account;
            internal readonly string ShortName;
            internal readonly double Amount;
            internal readonly double AmountFC;
        }

        /// <summary>
        /// The journal entry: an incoming payment debits the transfer account and credits the
        /// counter postings, an outgoing one the other way round.
        /// </summary>
        private void Post(int docEntry, int docNum, double total, double totalFC, List<Posting> counter)
        {
            int transId = m_Company.NextKey("OJDT", "TransId");
            m_Company.Sql("INSERT INTO OJDT (\"TransId\", \"TransType\", \"BaseRef\", \"RefDate\", \"TaxDate\", \"Memo\", \"Ref2\") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                transId, m_ObjectType, docNum.ToString(), Date(DocDate), Date(TaxDate), JournalRemarks, Reference2).ExecuteNonQuery();
            List<Posting> postings = new List<Posting> { new Posting(TransferAccount, TransferAccount, total, totalFC) };
            postings.AddRange(counter);
            for (int i = 0; i < postings.Count; i++)
            {
                bool debit = (i == 0) == Incoming;
                Posting posting = postings[i];
                m_Company.Sql("INSERT INTO JDT1 (\"TransId\", \"Line_ID\", \"Account\", \"ShortName\", \"Debit\", \"Credit\", \"FCDebit\", \"FCCredit\", \"FCCurrency\", \"LineMemo\") " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", transId, i, posting.Account, posting.ShortName, debit ? posting.Amount : 0, debit ? 0 : posting.Amount,
                    debit ? posting.AmountFC : 0, debit ? 0 : posting.AmountFC, DocCurrency, JournalRemarks).ExecuteNonQuery();
                double change = debit ? posting.Amount : -posting.Amount;
                m_Company.Sql("UPDATE OACT SET \"CurrTotal\" = \"CurrTotal\" + @p1 WHERE \"AcctCode\" = @p0", posting.Account, change).ExecuteNonQuery();
                m_Company.Sql("UPDATE OCRD SET \"Balance\" = \"Balance\" + @p1 WHERE \"CardCode\" = @p0", posting.ShortName, change).ExecuteNonQuery();
            }
            m_Company.Sql("UPDATE \"" + m_Table + "\" SET \"TransId\" = @p0 WHERE \"DocEntry\" = @p1", transId, docEntry).ExecuteNonQuery();
        }

        private static object Date(DateTime date)
        {
            return date == default(DateTime) ? (object)null : date.Date;
        }
    }

    public class PaymentsInvoicesClass : Payments_Invoices
    {
        internal class Line
        {
            internal int DocEntry;
            internal BoRcptInvTypes InvoiceType;
            internal double SumApplied;
            internal double AppliedFC;
            internal double DiscountPercent;
            internal int InstallmentId = 1;
            internal int DocLine;
        }

        internal readonly List<Line> Lines = new List<Line> { new Line() };

        private Line Current
        {
            get { return Lines[Lines.Count - 1]; }
        }

        public int DocEntry { get { return Current.DocEntry; } set { Current.DocEntry = value; } }
        public BoRcptInvTypes InvoiceType { get { return Current.InvoiceType; } set { Current.InvoiceType = value; } }
        public double SumApplied { get { return Current.SumApplied; } set { Current.SumApplied = value; } }
        public double AppliedFC { get { return Current.AppliedFC; } set { Current.AppliedFC = value; } }
        public double DiscountPercent { get { return Current.DiscountPercent; } set { Current.DiscountPercent = value; } }
        public int InstallmentId { get { return Current.InstallmentId; } set { Current.InstallmentId = value; } }
        public int DocLine { get { return Current.DocLine; } set { Current.DocLine = value; } }

        public void Add()
        {
            Lines.Add(new Line());
        }
    }

    public class PaymentsAccountsClass : Payments_Accounts
    {
        internal class Line
        {
            internal string AccountCode;
            internal double GrossAmount;
            internal double SumPaid;
            internal string ProfitCenter;
            internal string ProjectCode;
            internal string VatGroup;
        }

        internal readonly List<Line> Lines = new List<Line> { new Line() };
        private int m_Current;

        public string AccountCode { get { return Lines[m_Current].AccountCode; } set { Lines[m_Current].AccountCode = value; } }
        public double GrossAmount { get { return Lines[m_Current].GrossAmount; } set { Lines[m_Current].GrossAmount = value; } }
        public double SumPaid { get { return Lines[m_Current].SumPaid; } set { Lines[m_Current].SumPaid = value; } }
        public string ProfitCenter { get { return Lines[m_Current].ProfitCenter; } set { Lines[m_Current].ProfitCenter = value; } }
        public string ProjectCode { get { return Lines[m_Current].ProjectCode; } set { Lines[m_Current].ProjectCode = value; } }
        public string VatGroup { get { return Lines[m_Current].VatGroup; } set { Lines[m_Current].VatGroup = value; } }

        /// <summary>
        /// The line after the last starts a new one.
        /// </summary>
        public void SetCurrentLine(int LineNum)
        {
            // Asking for the line after the last one adds a new line in this stub. The DI API adds
            // lines through the accounts' Add method, and this class has no Add.
            if (LineNum == Lines.Count)
            {
                Lines.Add(new Line());
            }
            m_Current = LineNum;
        }
    }
}
