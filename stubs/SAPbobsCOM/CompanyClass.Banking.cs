// Stand-in for the DI API company's members of BankingObjects.cs (SAPbobsCOM.CompanyClass of the
// interop): the business objects the cash and bank add-on posts, and the company's number and
// date formats of OADM.
using System;
using System.Collections.Generic;
using System.Globalization;
using MySqlConnector;

namespace SAPbobsCOM
{
    public partial class CompanyClass
    {
        /// <summary>
        /// The stand-in's company databases are of this version.
        /// </summary>
        public int Version
        {
            get { return 1000000; }
        }

        /// <summary>
        /// No job of the add-ons writes user tables through the DI API here.
        /// </summary>
        public UserTables UserTables
        {
            get { throw new NotSupportedException("The stand-in company has no user table objects"); }
        }

        private object BankingObject(BoObjectTypes type)
        {
            switch (type)
            {
                case BoObjectTypes.BoBridge:
                    return new SBObobClass(this);
                case BoObjectTypes.oIncomingPayments:
                    return new PaymentsClass(this, "ORCT", "24");
                case BoObjectTypes.oVendorPayments:
                    return new PaymentsClass(this, "OVPM", "46");
                case BoObjectTypes.oUserFields:
                    return new UserFieldsMDClass(this);
                case BoObjectTypes.oQueryCategories:
                    return new QueryCategoriesClass(this);
                case BoObjectTypes.oChartOfAccounts:
                    return new ChartOfAccountsClass(this);
                case BoObjectTypes.oBusinessPartners:
                    return new BusinessPartnersClass(this);
                case BoObjectTypes.oVatGroups:
                    return new VatGroupsClass(this);
            }
            return null;
        }

        internal void SetLastError(int code, string description)
        {
            m_LastErrorCode = code;
            m_LastErrorDescription = description;
        }

        /// <summary>
        /// A command with the values as @p0, @p1, ...
        /// </summary>
        internal MySqlCommand Sql(string sql, params object[] values)
        {
            MySqlCommand command = new MySqlCommand(sql, Connection);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }

        internal object Scalar(string sql, params object[] values)
        {
            using (MySqlCommand command = Sql(sql, values))
            {
                object value = command.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        /// <summary>
        /// The next key of a table: one more than the highest.
        /// </summary>
        internal int NextKey(string table, string column)
        {
            return Convert.ToInt32(Scalar("SELECT IFNULL(MAX(\"" + column + "\"), 0) + 1 FROM \"" + table + "\""));
        }

        internal CompanyFormats Formats
        {
            get { return new CompanyFormats(this); }
        }
    }

    /// <summary>
    /// How the company writes amounts and dates (OADM): SumDec or RateDec decimals with DecSep and
    /// ThousSep, and dates in the order DateFormat picks (0 day month yy, 1 day month yyyy, 2 month
    /// day yy, 3 month day yyyy, 4 yyyy month day) joined by DateSep.
    /// </summary>
    internal class CompanyFormats
    {
        private static readonly string[] DateOrders = { "dd|MM|yy", "dd|MM|yyyy", "MM|dd|yy", "MM|dd|yyyy", "yyyy|MM|dd" };

        private readonly NumberFormatInfo m_Numbers = new NumberFormatInfo();
        private readonly int m_SumDecimals;
        private readonly int m_RateDecimals;
        private readonly string m_DateFormat;

        internal CompanyFormats(CompanyClass company)
        {
            using (MySqlDataReader settings = company.Sql("SELECT \"SumDec\", \"RateDec\", \"DecSep\", \"ThousSep\", \"DateFormat\", \"DateSep\" FROM OADM").ExecuteReader())
            {
                if (!settings.Read())
                {
                    throw new InvalidOperationException("The company has no settings (OADM)");
                }
                m_SumDecimals = settings.GetInt32(0);
                m_RateDecimals = settings.GetInt32(1);
                m_Numbers.NumberDecimalSeparator = settings.GetString(2);
                m_Numbers.NumberGroupSeparator = settings.GetString(3);
                m_DateFormat = DateOrders[settings.GetInt32(4)].Replace("|", "'" + settings.GetString(5) + "'");
            }
        }

        internal string Money(double value, BoMoneyPrecisionTypes precision)
        {
            return value.ToString("#,0." + new string('0', precision == BoMoneyPrecisionTypes.mpt_Rate ? m_RateDecimals : m_SumDecimals), m_Numbers);
        }

        /// <summary>
        /// An amount as typed (with the company's separators) in invariant form; empty stays empty.
        /// </summary>
        internal string ParseMoney(string text)
        {
            if (text.Trim() == "")
            {
                return "";
            }
            return decimal.Parse(text, NumberStyles.Number, m_Numbers).ToString("0.######", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A date that is not set (the recordsets' empty date) is an empty text.
        /// </summary>
        internal string Date(DateTime date)
        {
            return date == default(DateTime) ? "" : date.ToString(m_DateFormat, CultureInfo.InvariantCulture);
        }

        internal DateTime ParseDate(string text)
        {
            return DateTime.ParseExact(text.Trim(), m_DateFormat, CultureInfo.InvariantCulture);
        }
    }
}
