/*
 * Holds a menu's top-level item configurations in one list created by the constructor. Items has
 * no setter, so callers fill that same list.
 */
using System.Collections.Generic;

namespace GALTEREL.Windows.Controls.Configs
{
    public class MenuConfig
    {
        #region private fields.

        private List<MenuItemConfig> m_items;

        #endregion

        #region constructor.
        public MenuConfig()
        {
            // The list is never null, so callers can add to Items at once without creating it.
            m_items = new List<MenuItemConfig>();
        }
        #endregion

        #region public properties.
        public List<MenuItemConfig> Items
        {
            get { return m_items;}
        }
        #endregion
    }
}
