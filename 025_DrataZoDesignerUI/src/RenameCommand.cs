/*
 * Starts renaming a project item by putting the presenter that raised the menu command into edit
 * mode.
 */
namespace DrataZo.Designer.UI
{
    class RenameCommand : MenuItemCommand
    {
        public override void Invoke(object parameter)
        {
            MenuItemCommandParameter commandParameter = parameter as MenuItemCommandParameter;
            // Any other parameter type or command source is ignored without error.
            if (commandParameter != null)
            {
                ProjectItemViewPresenter presenter = commandParameter.CommandSource as ProjectItemViewPresenter;
                if (presenter != null)
                {
                    presenter.IsEdit = true;
                }
            }
        }
    }
}
