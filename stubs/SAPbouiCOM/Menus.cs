// Stand-in for the client's menus (SAPbouiCOM.Menus, MenuItem and MenuCreationParams of the
// interop): a tree of the client's data and modules menus, those the forms' XML adds and those the
// add-ons add. The application's Menus finds a menu at any depth; a SubMenus only its own entries.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    public class MenusClass : Menus
    {
        private readonly Dictionary<string, MenuItemClass> m_All;
        private readonly MenusClass m_Root;
        private readonly List<MenuItemClass> m_Items = new List<MenuItemClass>();

        public MenusClass()
        {
            m_All = new Dictionary<string, MenuItemClass>();
            m_Root = this;
        }

        private MenusClass(MenusClass root)
        {
            m_All = root.m_All;
            m_Root = root;
        }

        private MenuItemClass Find(string uid)
        {
            MenuItemClass item = m_Items.Find(i => i.UID == uid);
            if (item == null && this == m_Root)
            {
                m_All.TryGetValue(uid, out item);
            }
            return item;
        }

        public MenuItem Item(object Index)
        {
            MenuItemClass item = Find(Convert.ToString(Index));
            if (item == null)
            {
                throw new COMException("Menu - Not found: " + Index);
            }
            return item;
        }

        public MenuItem Add(string UniqueID, string String, BoMenuType Type, int Position)
        {
            if (m_All.ContainsKey(UniqueID))
            {
                throw new COMException("Menu - Already exists: " + UniqueID);
            }
            MenuItemClass item = new MenuItemClass(UniqueID, String, this, new MenusClass(m_Root));
            m_Items.Insert(Position < 0 || Position > m_Items.Count ? m_Items.Count : Position, item);
            m_All.Add(UniqueID, item);
            return item;
        }

        public MenuItem AddEx(MenuCreationParams oCreationPackage)
        {
            MenuItem item = Add(oCreationPackage.UniqueID, oCreationPackage.String, BoMenuType.mt_STRING, -1);
            item.Enabled = oCreationPackage.Enabled;
            return item;
        }

        public bool Exists(string UniqueID)
        {
            return Find(UniqueID) != null;
        }

        /// <summary>
        /// Removes the entry with its own sub menus.
        /// </summary>
        public void RemoveEx(string UniqueID)
        {
            MenuItemClass item = (MenuItemClass)Item(UniqueID);
            MenusClass subMenus = (MenusClass)item.SubMenus;
            foreach (MenuItemClass child in subMenus.m_Items.ToArray())
            {
                subMenus.RemoveEx(child.UID);
            }
            item.Parent.m_Items.Remove(item);
            m_All.Remove(UniqueID);
        }
    }

    public class MenuItemClass : MenuItem
    {
        private readonly MenusClass m_SubMenus;

        internal MenuItemClass(string uid, string caption, MenusClass parent, MenusClass subMenus)
        {
            UID = uid;
            Parent = parent;
            String = caption;
            Enabled = true;
            m_SubMenus = subMenus;
        }

        internal string UID { get; private set; }

        internal MenusClass Parent { get; private set; }

        public string String { get; set; }

        public bool Enabled { get; set; }

        public Menus SubMenus
        {
            get { return m_SubMenus; }
        }
    }

    public class MenuCreationParamsClass : MenuCreationParams
    {
        public string UniqueID { get; set; }
        public string String { get; set; }
        public bool Enabled { get; set; }
        public bool Checked { get; set; }
    }
}
