/*
 * Solution explorer tree that follows ProjectManager events. Creating a solution adds one top
 * node, creating a project adds a project node under it, and closing the solution removes the
 * whole tree. It tracks the project node last created or clicked as the current one. Project items
 * are added to and removed from that node, and a project removal removes it from the solution.
 */
using System.Collections.Generic;
using System.Windows.Input;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;
using DrataZo.Designer.Framework.Command;
using DrataZo.Designer.Framework.Configuration;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.UI.Common;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Common.IO;
using System.Windows;

namespace DrataZo.Designer.UI
{
    public class SolutionExplorerPresenter : TreeViewBase
    {
        private SolutionNodePresenter m_solutionNode;
        private ProjectNodePresenter m_currentProjNode;

        public SolutionExplorerPresenter() : base()
        {
            // These handlers run whenever ProjectManager raises the events, so the tree follows
            // solution and project changes made elsewhere.
            ProjectManager.Instance.SolutionCreated += new SolutionCreatedEventHandler(Instance_SolutionCreated);
            ProjectManager.Instance.SolutionClosed += new SolutionClosedEventHandler(Instance_SolutionClosed);
            ProjectManager.Instance.ProjectCreated += new ProjectCreatedEventHandler(Instance_ProjectCreated);
            ProjectManager.Instance.ProjectRemoved += new ProjectRemovedEventHandler(Instance_ProjectRemoved);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // The base handler runs first; arrow keys are then marked handled, so they travel no
            // further up the route.
            if (e.Key == Key.Up || e.Key == Key.Down || e.Key == Key.Left || e.Key == Key.Right)
            {
                e.Handled = true;
            }
        }

        public void AddProjItemNode(ProjectItemViewPresenter itemNode)
        {
            // Items that arrive while no project node exists are dropped.
            if (m_currentProjNode != null)
            {
                m_currentProjNode.Items.Add(itemNode);
            }
        }

        public void RemoveProjItemNode(ProjectItemViewPresenter itemNode)
        {
            if (m_currentProjNode != null)
            {
                m_currentProjNode.Items.Remove(itemNode);
            }
        }

        #region 事件处理
        void Instance_ProjectRemoved(ProjectRemovedEventArgs eventArgs)
        {
            // Removes whichever node m_currentProjNode holds; the event arguments are not read.
            if ((m_solutionNode != null) && (m_currentProjNode != null))
            {
                m_solutionNode.Items.Remove(m_currentProjNode);
            }
        }

        void Instance_ProjectCreated(ProjectCreatedEventArgs eventArgs)
        {
            if (m_solutionNode != null)
            {
                ProjectNodePresenter projNode = new ProjectNodePresenter(eventArgs.ProjectName, eventArgs.PrjTemplateTag, eventArgs.ProjectContent);
                // Clicking the node makes it the current node and its project the active project.
                projNode.MouseDown += new MouseButtonEventHandler(prjNode_MouseDown);
                m_solutionNode.Items.Add(projNode);
                // A collapsed solution is expanded and the new node focused so it can be seen; if
                // the solution is already expanded, focus is left alone.
                if (!m_solutionNode.IsExpanded)
                {
                    m_solutionNode.ExpandSubtree();
                    projNode.Focus();
                }
                m_currentProjNode = projNode;
            }
        }

        private void prjNode_MouseDown(object sender, MouseButtonEventArgs e)
        {
            m_currentProjNode = sender as ProjectNodePresenter;
            m_currentProjNode.Activate();
        }

        void Instance_SolutionCreated(SolutionCreatedEventArgs eventArgs)
        {
            // Only one solution node exists at a time; a second creation event is ignored until
            // SolutionClosed clears the field.
            if (m_solutionNode == null)
            {
              m_solutionNode = new SolutionNodePresenter(eventArgs.SolutionName);
              Items.Add(m_solutionNode);
            }
        }

        void Instance_SolutionClosed(SolutionClosedEventArgs eventArgs)
        {
            if (m_solutionNode != null)
            {
                Items.Remove(m_solutionNode);
                m_solutionNode = null;
            }
        }
        #endregion
    }
}
