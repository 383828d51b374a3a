// Stand-in for the client's menus (SAPbouiCOM.Menus and MenuItem of the interop): the client's
// data, row, payment and module menus, those the forms' XML adds and those the add-ons add. The
// application's Menus finds a menu at any depth and lists the top entries; a SubMenus lists and
// finds its own entries.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    public class MenusClass : Menus
    {
        private readonly Dictionary<string, MenuItemClass> m_All;
        private readonly List<MenuItemClass> m_Items = new List<MenuItemClass>();

        public MenusClass()
        {
            m_All = new Dictionary<string, MenuItemClass>();
        }

        private MenusClass(Dictionary<string, MenuItemClass> all)
        {
            m_All = all;
        }

        internal void Add(string uid, string caption)
        {
            if (!m_All.ContainsKey(uid))
            {
                Add(uid, caption, BoMenuType.mt_STRING, m_Items.Count);
            }
        }

        /// <summary>
        /// Index is the entry's position or, at any depth below, its UID.
        /// </summary>
        public MenuItem Item(object Index)
        {
            MenuItemClass item;
            if (Index is int)
            {
                item = (int)Index < m_Items.Count ? m_Items[(int)Index] : null;
            }
            else if (!m_All.TryGetValue(Convert.ToString(Index), out item))
            {
                item = null;
            }
            if (item == null)
            {
                throw new COMException("Menu - Not found: " + Index);
            }
            return item;
        }

        public int Count
        {
            get { return m_Items.Count; }
        }

        public MenuItem Add(string MenuUID, string Caption, BoMenuType Type, int Position)
        {
            if (m_All.ContainsKey(MenuUID))
            {
                throw new COMException("Menu - Already exists: " + MenuUID);
            }
            MenuItemClass item = new MenuItemClass(MenuUID, Caption, new MenusClass(m_All));
            m_Items.Insert(Math.Min(Math.Max(Position, 0), m_Items.Count), item);
            m_All.Add(MenuUID, item);
            return item;
        }

        public void Remove(MenuItem Menu)
        {
            MenuItemClass item = (MenuItemClass)Menu;
            while (item.SubMenus.Count > 0)
            {
                item.SubMenus.Remove(item.SubMenus.Item(0));
            }
            m_Items.Remove(item);
            m_All.Remove(item.UID);
        }
    }

    public class MenuItemClass : MenuItem
    {
        private readonly MenusClass m_SubMenus;

        internal MenuItemClass(string uid, string caption, MenusClass subMenus)
        {
            UID = uid;
            Caption = caption;
            Enabled = true;
            m_SubMenus = subMenus;
        }

        public string UID { get; private set; }
        internal string Caption { get; private set; }

        public bool Enabled { get; set; }

        public Menus SubMenus
        {
            get { return m_SubMenus; }
        }
    }
}
