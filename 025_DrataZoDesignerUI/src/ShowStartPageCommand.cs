/*
 * Brings up the start page: shows it when hidden, activates it when visible but inactive, and does
 * nothing when it is already active.
 */
namespace DrataZo.Designer.UI
{
    class ShowStartPageCommand : MenuItemCommand
    {
        public override void Invoke(object parameter)
        {
            if (!StartPage.Instance.IsStartPageVisible)
            {
                StartPage.Instance.Show();
            }
            else if(!StartPage.Instance.IsActivated)
            {
                StartPage.Instance.Activate();
            }
        }
    }
}
