/*
 * Holds the text, image and click action for one context-menu item.
 */
using System.Drawing;

namespace DrataZo.Designer.FormPackage.UI.MenuUtility
{
    class B1ContextMenuItemData
    {
        internal string ItemText;
        internal Image ItemImage;
        internal IInvokableTarget ItemCommand;
    }
}
