// Stand-in for the DI API's recordset (SAPbobsCOM.Recordset of the interop): DoQuery runs the
// add-ons' SQL on the company's MariaDB database and keeps the rows it returns.
using System;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SAPbobsCOM
{
    public partial class RecordsetClass : Recordset
    {
        private static readonly Regex TopClause = new Regex(@"^\s*SELECT\s+TOP\s+(\d+)\s+(.*?)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly CompanyClass m_Company;
        private System.Data.DataTable m_Rows = new System.Data.DataTable();
        private int m_Position;

        internal RecordsetClass(CompanyClass company)
        {
            m_Company = company;
        }

        /// <summary>
        /// HANA's "SELECT TOP n ..." becomes MariaDB's "SELECT ... LIMIT n"; the rest of the
        /// add-ons' HANA SQL runs as it is, with double-quoted identifiers.
        /// </summary>
        internal static string ToMariaDb(string query)
        {
            Match top = TopClause.Match(query);
            return top.Success ? "SELECT " + top.Groups[2].Value + " LIMIT " + top.Groups[1].Value : query;
        }

        public void DoQuery(string QueryStr)
        {
            Load(new MySqlCommand(ToMariaDb(QueryStr), m_Company.Connection));
        }

        public int RecordCount
        {
            get { return m_Rows.Rows.Count; }
        }

        public bool EoF
        {
            get { return m_Position >= m_Rows.Rows.Count; }
        }

        public void MoveFirst()
        {
            m_Position = 0;
        }

        public void MoveNext()
        {
            if (!EoF)
            {
                m_Position++;
            }
        }

        public Fields Fields
        {
            get { return new FieldsClass(this); }
        }

        internal System.Data.DataTable Rows
        {
            get { return m_Rows; }
        }

        internal int Position
        {
            get { return m_Position; }
        }
    }
}
