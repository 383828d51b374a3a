/*
 * Saves the whole solution through the project manager; the menu item is always enabled because
 * m_canInvoke is set to true and never changed.
 */
using DrataZo.Designer.Framework.SolutionManagement;

namespace DrataZo.Designer.UI
{
    public class SaveSolutionCommand: MenuItemCommand
    {
        private bool m_canInvoke;

        public SaveSolutionCommand()
        {
            m_canInvoke = true;
        }
        public override void Invoke(object parameter)
        {
            ProjectManager.Instance.SaveSolution();
        }

        public override bool CanInvoke(object stateUpdateParam)
        {
            return m_canInvoke;
        }
    }
}
