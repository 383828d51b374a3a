/*
 * Builds a context menu from an array of item descriptions. Each entry becomes one menu item with
 * its text and image, and that item runs the entry's command when clicked.
 */
using System.Windows.Forms;
using System.Drawing;
using DrataZo.Designer.FormPackage.UI.MenuUtility;

namespace DrataZo.Designer.FormPackage.UI
{
    abstract class B1DesignerContextMenuSupport
    {
        internal static ContextMenuStrip LoadContextMenu(B1ContextMenuItemData[] commands)
        {
            ContextMenuStrip contextMenu = new ContextMenuStrip();
            foreach (B1ContextMenuItemData cmdItem in commands)
            {
                // Null entries are skipped, so callers can leave empty slots in the array without
                // creating blank menu items.
                if (cmdItem == null)
                {
                    continue;
                }
                B1ChildMenuStripItem item = new B1ChildMenuStripItem(cmdItem.ItemCommand);
                item.Text = cmdItem.ItemText;
                item.Image = cmdItem.ItemImage;
                contextMenu.Items.Add(item);
            }
            return contextMenu;
        }
    }
}
