/*
 * Contract for a host of start pages, which takes pages as plain objects to add, remove or select.
 */
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Interface;

namespace DrataZo.Designer.UI.Interface
{
    public interface IStartPageHost
    {
        void AddPageIntoHost(object target);

        void RemovePageFromHost(object target);

        void SelectPage(object target);
    }
}
