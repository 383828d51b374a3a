// Stand-in for the DI API's user-defined object registration (SAPbobsCOM.UserObjectsMD of the
// interop): an object is its row of the company's OUDO table, and its form (FormSRF) the row's
// NewFormSrf.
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
            RecordsetClass udo = m_Company.Query("SELECT \"NewFormSrf\" FROM \"OUDO\" WHERE \"Code\" = @p0", Code);
            if (udo.EoF)
            {
                return false;
            }
            m_Code = Code;
            FormSRF = (string)udo.Fields.Item(0).Value;
            return true;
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
            m_Company.Sql("UPDATE \"OUDO\" SET \"NewFormSrf\" = @p0 WHERE \"Code\" = @p1", FormSRF, m_Code).ExecuteNonQuery();
            return 0;
        }
    }
}
