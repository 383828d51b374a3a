// Stand-in for what the report designer's add-in reaches in the running client (SAPbouiCOM of the
// interop): the client found by its process, its UI company that lends the DI login, and menus that
// open one of the client's own forms. The program that plays the client starts it for add-on
// development with the connection string such add-ins connect with, and gives the form a menu opens
// as batch XML.
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    public partial class ApplicationClass
    {
        /// <summary>
        /// A client started for add-on development: add-ins that have no client to hand them a
        /// connection string connect with the given one.
        /// </summary>
        public ApplicationClass(SAPbobsCOM.Company company, string developmentConnectionString)
            : this(company)
        {
            lock (Running)
            {
                Running[developmentConnectionString] = this;
            }
        }

        public Company Company
        {
            get { return new ClientCompany(DICompany); }
        }

        /// <summary>
        /// Adds a menu entry that opens the client's own form, given as batch XML.
        /// </summary>
        public void AddMenuForm(string menuUID, string caption, string formXml)
        {
            m_Menus.Add(menuUID, caption);
            MenuItemClass item = (MenuItemClass)m_Menus.Item(menuUID);
            item.Application = this;
            item.FormXml = formXml;
        }
    }

    public partial class EvbetixGuiApiClass
    {
        /// <summary>
        /// The stand-in's clients run in this process; its id gives the default client.
        /// </summary>
        public int GetAppIdFromProcessId(int processId)
        {
            if (processId != Process.GetCurrentProcess().Id)
            {
                throw new COMException("No client runs in process " + processId);
            }
            return -1;
        }
    }

    public partial class MenuItemClass
    {
        internal ApplicationClass Application;
        internal string FormXml;

        /// <summary>
        /// Chooses the entry as a user does; an entry of a client's form opens that form.
        /// </summary>
        public void Activate()
        {
            if (Application == null)
            {
                throw new COMException("Menu " + UID + " opens nothing in the stand-in client");
            }
            Application.ActivateMenuItem(UID);
            if (FormXml != null)
            {
                string xml = FormXml;
                Application.LoadBatchActions(ref xml);
            }
        }
    }

    /// <summary>
    /// The client's UI company: the login of its DI company, lent for a cookie.
    /// </summary>
    public class ClientCompany : Company
    {
        private readonly SAPbobsCOM.CompanyClass m_DICompany;

        internal ClientCompany(SAPbobsCOM.CompanyClass diCompany)
        {
            m_DICompany = diCompany;
        }

        public string GetConnectionContext(string Cookie)
        {
            return m_DICompany.GetConnectionContext(Cookie);
        }
    }
}
