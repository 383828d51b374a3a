using System;
using System.Drawing;
using System.Windows.Forms;
using DrataZo.Common.AssemblyManager;
using DrataZo.Interface;

namespace DrataZo.UI
{
    /// <summary>
    /// A row of command buttons built from toolbar metadata; the buttons are its child controls,
    /// named after their tags.
    /// </summary>
    public class ShellToolbar : Control
    {
        public void Build(ShellToolbarTag toolbarTag, ILocalizationService localizationService)
        {
            this.Name = toolbarTag.Name;
            foreach (ShellToolbarItemTag itemTag in toolbarTag.Items)
            {
                ShellToolbarItem item = OnCreateItem();
                item.Name = itemTag.Name;
                item.Text = localizationService.GetLocalizedString(itemTag.Text);
                string commandAssembly = string.IsNullOrEmpty(itemTag.CommandAssembly) ? toolbarTag.CommandAssembly : itemTag.CommandAssembly;
                item.Command = DrataZoAssemblyLoader.LoadFrom(commandAssembly).CreateInstance(itemTag.CommandName) as IUICommand;
                this.Controls.Add(item);
            }
        }

        /// <summary>
        /// Places the buttons left to right, starting a new row where one would pass maxWidth, and
        /// returns the size they take.
        /// </summary>
        public Size MeasureSize(int maxWidth)
        {
            int x = 0, y = 0, rowHeight = 0, width = 0;
            foreach (Control item in this.Controls)
            {
                Size size = item.PreferredSize;
                if (x > 0 && x + size.Width > maxWidth)
                {
                    x = 0;
                    y += rowHeight;
                    rowHeight = 0;
                }
                item.SetBounds(x, y, size.Width, size.Height);
                x += size.Width;
                width = Math.Max(width, x);
                rowHeight = Math.Max(rowHeight, size.Height);
            }
            return new Size(width, y + rowHeight);
        }

        protected virtual ShellToolbarItem OnCreateItem()
        {
            return new ShellToolbarItem();
        }
    }
}
