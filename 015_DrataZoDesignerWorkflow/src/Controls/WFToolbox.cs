/*
 * Toolbox whose item containers are PaletteItem controls, each given a unique generated name.
 */
using GALTEREL.Windows.Controls;
using System.Windows;

namespace DrataZo.Designer.Workflow.Controls
{
    public class WFToolbox : Toolbox
    {
        /// <summary>
        /// Static, so the counter is shared by every WFToolbox instance and never resets. Names run
        /// PaletteItem0, PaletteItem1 and so on across all toolboxes.
        /// </summary>
        static int i = 0;

        protected override DependencyObject GetContainerForItemOverride()
        {
            PaletteItem item = new PaletteItem();
            item.Name = string.Format("{0}{1}", typeof(PaletteItem).Name, i++);

            return item;
        }

        /// <summary>
        /// Items that are already PaletteItem objects are used directly, and no wrapper is
        /// generated for them.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is PaletteItem;
        }
    }
}
