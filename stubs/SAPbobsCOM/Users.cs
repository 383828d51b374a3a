// Stand-in for the DI API's user objects (SAPbobsCOM Users, SBObob and UserLanguages of the interop):
// users and their permissions, and the languages installed in the company, read from its tables
// OUSR, USERPERMISSIONS and USERLANGUAGES.
namespace SAPbobsCOM
{
    public class UsersClass : Users
    {
        private readonly CompanyClass m_Company;

        internal UsersClass(CompanyClass company)
        {
            m_Company = company;
        }

        /// <summary>
        /// Only this stub keeps these two properties read-only and fills them only from GetByKey;
        /// in the DI API, UserCode and Superuser can be set, and a user can be added or updated
        /// with them.
        /// </summary>
        public string UserCode { get; private set; }
        public BoYesNoEnum Superuser { get; private set; }

        public bool GetByKey(int InternalKey)
        {
            RecordsetClass user = m_Company.Query("SELECT \"USER_CODE\", \"SUPERUSER\" FROM \"OUSR\" WHERE \"INTERNAL_K\" = @p0", InternalKey);
            if (user.EoF)
            {
                return false;
            }
            UserCode = (string)user.Fields.Item(0).Value;
            Superuser = (string)user.Fields.Item(1).Value == "Y" ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
            return true;
        }
    }

    public partial class SBObobClass : SBObob
    {
        public Recordset GetSystemPermission(string UserCode, string PermissionID)
        {
            return m_Company.Query("SELECT \"PERMISSION\" FROM \"USERPERMISSIONS\" WHERE \"USER_CODE\" = @p0 AND \"PERM_ID\" = @p1", UserCode, PermissionID);
        }
    }

    public class UserLanguagesClass : UserLanguages
    {
        private readonly CompanyClass m_Company;

        internal UserLanguagesClass(CompanyClass company)
        {
            m_Company = company;
        }

        public string LanguageShortName { get; private set; }
        public string LanguageFullName { get; private set; }

        public bool GetByKey(int Code)
        {
            RecordsetClass language = m_Company.Query("SELECT \"SHORTNAME\", \"FULLNAME\" FROM \"USERLANGUAGES\" WHERE \"CODE\" = @p0", Code);
            if (language.EoF)
            {
                return false;
            }
            LanguageShortName = (string)language.Fields.Item(0).Value;
            LanguageFullName = (string)language.Fields.Item(1).Value;
            return true;
        }
    }
}
