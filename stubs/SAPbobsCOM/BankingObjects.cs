// Stand-in for the DI API's account, business partner, VAT group and query category objects and
// the bridge's formats and rates (SAPbobsCOM.ChartOfAccounts, BusinessPartners, VatGroups,
// QueryCategories and SBObob of the interop), on the company database.
using System;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
    public class ChartOfAccountsClass : ChartOfAccounts
    {
        private readonly CompanyClass m_Company;

        internal ChartOfAccountsClass(CompanyClass company)
        {
            m_Company = company;
        }

        /// <summary>
        /// Only tells whether the account exists; unlike the DI API's GetByKey, which loads the
        /// record's fields into the object, this stub fills in nothing.
        /// </summary>
        public bool GetByKey(string Code)
        {
            return m_Company.Scalar("SELECT \"AcctCode\" FROM OACT WHERE \"AcctCode\" = @p0", Code) != null;
        }
    }

    public class BusinessPartnersClass : BusinessPartners
    {
        private readonly CompanyClass m_Company;

        internal BusinessPartnersClass(CompanyClass company)
        {
            m_Company = company;
        }

        /// <summary>
        /// Read-only in this stub, unlike the DI API, where CardCode and Frozen can be set.
        /// </summary>
        public string CardCode { get; private set; }

        public BoYesNoEnum Frozen { get; private set; }

        public bool GetByKey(string CardCode)
        {
            using (MySqlConnector.MySqlDataReader partner = m_Company.Sql("SELECT \"CardCode\", \"frozenFor\" FROM OCRD WHERE UPPER(\"CardCode\") = UPPER(@p0)", CardCode).ExecuteReader())
            {
                if (!partner.Read())
                {
                    return false;
                }
                this.CardCode = partner.GetString(0);
                Frozen = partner.GetString(1) == "Y" ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
                return true;
            }
        }
    }

    public class VatGroupsClass : VatGroups
    {
        private readonly CompanyClass m_Company;

        internal VatGroupsClass(CompanyClass company)
        {
            m_Company = company;
        }

        public string Code { get; private set; }

        public bool GetByKey(string Code)
        {
            this.Code = (string)m_Company.Scalar("SELECT \"Code\" FROM OVTG WHERE UPPER(\"Code\") = UPPER(@p0)", Code);
            return this.Code != null;
        }
    }

    public class QueryCategoriesClass : QueryCategories
    {
        private readonly CompanyClass m_Company;

        internal QueryCategoriesClass(CompanyClass company)
        {
            m_Company = company;
        }

        public string Name { get; set; }

        /// <summary>
        /// Always returns 0 and sets no last error, unlike the DI API's Add, which returns a
        /// nonzero code on failure; a failed insert here throws from the database instead.
        /// </summary>
        public int Add()
        {
            m_Company.Sql("INSERT INTO OQCN (\"CategoryId\", \"CatName\") VALUES (@p0, @p1)", m_Company.NextKey("OQCN", "CategoryId"), Name).ExecuteNonQuery();
            return 0;
        }
    }

    public partial class SBObobClass : SBObob
    {
        private readonly CompanyClass m_Company;

        internal SBObobClass(CompanyClass company)
        {
            m_Company = company;
        }

        public Recordset Format_MoneyToString(double Money, BoMoneyPrecisionTypes Precision)
        {
            return RecordsetClass.Of(m_Company, m_Company.Formats.Money(Money, Precision));
        }

        public Recordset Format_DateToString(DateTime Date)
        {
            return RecordsetClass.Of(m_Company, m_Company.Formats.Date(Date));
        }

        public Recordset Format_StringToDate(string Date)
        {
            return RecordsetClass.Of(m_Company, m_Company.Formats.ParseDate(Date));
        }

        /// <summary>
        /// The rate of the currency on the date (ORTT); the company's own currency has rate 1.
        /// </summary>
        public Recordset GetCurrencyRate(string Currency, DateTime Date)
        {
            if (Currency == (string)m_Company.Scalar("SELECT \"MainCurncy\" FROM OADM"))
            {
                return RecordsetClass.Of(m_Company, 1.0);
            }
            object rate = m_Company.Scalar("SELECT \"Rate\" FROM ORTT WHERE \"Currency\" = @p0 AND \"RateDate\" = @p1", Currency, Date.Date);
            if (rate == null)
            {
                throw new COMException("No exchange rate of " + Currency + " on " + Date.ToString("yyyy-MM-dd"));
            }
            return RecordsetClass.Of(m_Company, Convert.ToDouble(rate));
        }
    }

    public partial class RecordsetClass
    {
        /// <summary>
        /// A recordset of one row with one field, as the bridge's answers are.
        /// </summary>
        internal static RecordsetClass Of(CompanyClass company, object value)
        {
            RecordsetClass recordset = new RecordsetClass(company);
            recordset.m_Rows.Columns.Add("Value", value.GetType());
            recordset.m_Rows.Rows.Add(value);
            return recordset;
        }
    }
}
