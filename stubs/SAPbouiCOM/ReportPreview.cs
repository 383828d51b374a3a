// Stand-in for the client's menus that open one of the client's own forms (SAPbouiCOM of the
// interop), as the report designer's add-in uses its report test form: the program that plays the
// client gives the form a menu opens as batch XML.
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    public partial class ApplicationClass
    {
        /// <summary>
        /// Adds a menu entry that opens the client's own form, given as batch XML.
        /// </summary>
        public void AddMenuForm(string menuUID, string caption, string formXml)
        {
            MenuItemClass item = (MenuItemClass)m_Menus.Add(menuUID, caption, BoMenuType.mt_STRING, -1);
            item.Application = this;
            item.FormXml = formXml;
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
            string xml = FormXml;
            Application.LoadBatchActions(ref xml);
        }
    }
}
