// Stand-in for the client's menus (SAPbouiCOM.Menus and MenuItem of the interop): the client's data
// menus and those the forms' XML adds.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    public class MenusClass : Menus
    {
        private readonly Dictionary<string, MenuItemClass> m_Items = new Dictionary<string, MenuItemClass>();

        internal void Add(string uid, string caption)
        {
            if (!m_Items.ContainsKey(uid))
            {
                m_Items.Add(uid, new MenuItemClass(uid, caption));
            }
        }

        public MenuItem Item(object Index)
        {
            MenuItemClass item;
            if (!m_Items.TryGetValue(Convert.ToString(Index), out item))
            {
                throw new COMException("Menu - Not found: " + Index);
            }
            return item;
        }
    }

    public partial class MenuItemClass : MenuItem
    {
        internal MenuItemClass(string uid, string caption)
        {
            UID = uid;
            Caption = caption;
            Enabled = true;
        }

        internal string UID { get; private set; }
        internal string Caption { get; private set; }

        public bool Enabled { get; set; }
    }
}
