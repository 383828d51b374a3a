/*
 * Deletes the currently active project by calling OnDelete on its content; this command shows no
 * confirmation itself and needs an active project content to exist.
 */
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Localization;
using System.Windows;

namespace DrataZo.Designer.UI
{
    public class RemoveProjectCommand : MenuItemCommand
    {
        public override void Invoke(object parameter)
        {
            ProjectManager.Instance.ActiveProjectContent.OnDelete();
        }
    }
}
