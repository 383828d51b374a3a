// Stand-in for the DI API's user-defined object registration (SAPbobsCOM.UserObjectsMD of the
// interop): an object is its row of the company's OUDO table, and its form (FormSRF) the row's
// NewFormSrf.
using MySqlConnector;

namespace SAPbobsCOM
{
    public class UserObjectsMDClass : IUserObjectsMD
    {
        private readonly CompanyClass m_Company;
        private string m_Code;

        internal UserObjectsMDClass(CompanyClass company)
        {
            m_Company = company;
        }

        public string FormSRF { get; set; }

        public bool GetByKey(string Code)
        {
            using (MySqlCommand command = new MySqlCommand("SELECT \"NewFormSrf\" FROM \"OUDO\" WHERE \"Code\" = @code", m_Company.Connection))
            {
                command.Parameters.AddWithValue("@code", Code);
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                    {
                        return false;
                    }
                    m_Code = Code;
                    FormSRF = reader.IsDBNull(0) ? "" : reader.GetString(0);
                    return true;
                }
            }
        }

        /// <summary>
        /// 0 when the object read by GetByKey was written; -1 when none was read.
        /// </summary>
        public int Update()
        {
            if (m_Code == null)
            {
                return -1;
            }
            using (MySqlCommand command = new MySqlCommand("UPDATE \"OUDO\" SET \"NewFormSrf\" = @form WHERE \"Code\" = @code", m_Company.Connection))
            {
                command.Parameters.AddWithValue("@form", FormSRF);
                command.Parameters.AddWithValue("@code", m_Code);
                command.ExecuteNonQuery();
            }
            return 0;
        }
    }
}
