/*
 * Tree node for a project, showing the given name with an icon and a context menu, both taken from
 * the project template. Activate selects the node and makes its project the active one in
 * ProjectManager.
 */
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.Configuration;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.UI.Common;

namespace DrataZo.Designer.UI
{
    internal class ProjectNodePresenter : TreeViewItemBase
    {
        private TreeViewItemHeader m_nodeContent;
        private IProjectContent m_projectContent;

        public ProjectNodePresenter(string text, ProjectTemplateTag projectTempateTag, IProjectContent projectContent)
        {
            string imagePath = string.Format(@"pack://application:,,,/{0};component/{1}.png", projectTempateTag.ImageImpAssembly, projectTempateTag.Icon);
            m_nodeContent = new TreeViewItemHeader(text, false, imagePath);

            base.Header = m_nodeContent;
            m_projectContent = projectContent;

            SolutionViewConextMenuBuilder.Build(projectTempateTag.ContextMenus.OuterXml, this);
        }

        public void Activate()
        {
            base.IsSelected = true;
            // Assigns only when the value differs, so activating the current project again does
            // not reset the property.
            if (ProjectManager.Instance.ActiveProjectContent != m_projectContent)
            {
                ProjectManager.Instance.ActiveProjectContent = m_projectContent;
            }
        }
    }
}
