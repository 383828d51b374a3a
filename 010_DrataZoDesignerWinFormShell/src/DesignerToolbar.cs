/*
 * A ShellToolbar whose item factory override returns DesignerToolbarItem instances. GetItemByName
 * looks up a child control by its name and returns null when that key is missing or when the child
 * is not a ShellToolbarItem.
 */
using DrataZo.UI;
using System.Windows;
using DrataZo.UI.Events;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using DrataZo.Interface;

namespace DrataZo.Designer.WinFormShell
{
    class DesignerToolbar : ShellToolbar
    {
        public DesignerToolbar()
        {
        }

        private ShellToolbarItem GetItemByName(string name)
        {
            if (base.Controls.ContainsKey(name))
            {
                return base.Controls[name] as ShellToolbarItem;
            }
            else
            {
                return null;
            }
        }

        protected override ShellToolbarItem OnCreateItem()
        {
            return new DesignerToolbarItem();
        }
    }

    public class DesignerToolbarItem : ShellToolbarItem
    {
        public DesignerToolbarItem()
        {
        }
    }
}
