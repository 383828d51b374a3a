/*
 * Deletes the selected candidate project item after the user confirms in a message box.
 */
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Localization;
using System.Windows;

namespace DrataZo.Designer.UI
{
    public class RemoveProjectItemCommand : MenuItemCommand
    {
        public override void Invoke(object parameter)
        {
            // OK deletes the candidate item, not necessarily the active one; Cancel returns any
            // other result and leaves the item untouched.
            MessageBoxResult result = GALTEREL.Windows.Controls.MessageBox.Show(LocalizationResource.DeleteFormMessage,
                                                      LocalizationResource.MessageBox_Title,
                                                      MessageBoxButton.OKCancel,
                                                      MessageBoxImage.Asterisk);
            switch (result)
            {
                case MessageBoxResult.OK:
                    ProjectManager.Instance.CandidateProjectItemContent.OnDelete();
                    break;
                default:
                    break;
            }

        }
    }
}
