/*
 * Top tree node for a solution, showing its name. SolutionExplorerPresenter adds it when a
 * solution is created and removes it on close.
 */
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.UI.Common;

namespace DrataZo.Designer.UI
{
    internal class SolutionNodePresenter : TreeViewItemBase
    {
        private TreeViewItemHeader m_nodeContent;

        public SolutionNodePresenter(string text)
        {
            // Solution node with a fixed icon from the DrataZo.UI assembly.
            m_nodeContent = new TreeViewItemHeader(text, false, @"pack://application:,,,/DrataZo.UI;component/Resource/Images/solution.png");
            base.Header = m_nodeContent;
        }
    }
}
