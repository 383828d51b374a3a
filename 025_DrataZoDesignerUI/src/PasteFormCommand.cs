/*
 * Pastes a copied project item into the solution, enabled whenever the project manager reports
 * that one can be pasted, with nothing cached.
 */
using DrataZo.Designer.Framework.SolutionManagement;

namespace DrataZo.Designer.UI
{
    class PasteFormCommand : MenuItemCommand
    {
        public override void Invoke(object parameter)
        {
            ProjectManager.Instance.PasteProjectItem();
        }

        public override bool CanInvoke(object stateUpdateParam)
        {
            return ProjectManager.Instance.CanPasteProjectItem;
        }
    }
}
