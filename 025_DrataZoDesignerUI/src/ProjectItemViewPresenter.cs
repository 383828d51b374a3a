/*
 * Presents one project item as a node in the solution tree. The constructor fetches the item's
 * model from ProjectManager by the view's ID. It then builds a header from the model's description
 * and the template's icon, and a context menu from the template's XML. Selecting the node makes
 * its model the candidate item; double-clicking the name or icon also makes it the active item and
 * calls its OnActivate. Renaming runs through IsEdit and the nested header, and leaving edit mode
 * asks the model to accept the new name.
 */
using System.Windows.Controls;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Framework.Configuration;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.UI.Common;
using System.Windows.Input;
using System.Windows;

namespace DrataZo.Designer.UI
{
    public class ProjectItemViewPresenter : TreeViewItemBase, IProjectItemViewPresenter, IViewPresenter
    {
        /// <summary>
        /// Mirrors the header's Mode; the IsEdit setter writes both, so the two stay in step.
        /// </summary>
        private bool isEdit = false;

        // Nodes
        private ProjectItemUIHeader m_content;
        private AbstractView m_projectItemView;
        // Model
        private IProjectItemContent m_projectItemContent;

        public ProjectItemViewPresenter(AbstractView view)
        {
            m_projectItemView = view;

            m_projectItemContent = ProjectManager.Instance.GetProjectItem(m_projectItemView.ViewID);
            ProjectItemTemplateTag template = m_projectItemContent.ItemTemplate;
            string imagePath = string.Format(@"pack://application:,,,/{0};component/{1}.png", template.ImageImpAssembly,
                                            template.Icon);
            // Starts out of edit mode, so the text block shows and the text box is hidden.
            m_content = new ProjectItemUIHeader(this, m_projectItemContent.Description, false, imagePath);
            base.Header = m_content;

            SolutionViewConextMenuBuilder.Build(template.ContextMenus.OuterXml, this);
        }

        public bool IsEdit
        {
            get
            {
                return isEdit;
            }
            set
            {
                isEdit = value;
                // True shows the edit box. False, when editing, ends the edit and triggers the
                // rename check in ProjectItemUIHeader.Mode.
                m_content.Mode = value;
            }
        }

        public string Text
        {
            get
            {
                // Reads the displayed text block, not the edit box, so an uncommitted edit is not
                // returned.
                return m_content.TxtBlock.Text;
            }
            set
            {
                m_content.TxtBlock.Text = value;
            }
        }

        #region overwrite
        protected override void OnMouseRightButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            // Selecting here runs OnSelected, which makes this item the candidate. Marking the
            // event handled keeps ancestor tree items from acting on the same click.
            base.IsSelected = true;
            e.Handled = true;
        }

        protected override void OnSelected(System.Windows.RoutedEventArgs e)
        {
            ProjectManager.Instance.CandidateProjectItemContent = m_projectItemContent;
            e.Handled = true;
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            // Only a double-click on the name or the icon activates the item. Other double-clicks
            // in the row are ignored but are still marked handled.
            if (m_content.TxtBlock == e.OriginalSource || m_content.Image == e.OriginalSource)
            {
                ProjectManager.Instance.ActiveProjectItemContent = m_projectItemContent;
                ProjectManager.Instance.CandidateProjectItemContent = m_projectItemContent;
                m_projectItemContent.OnActivate();
            }

            e.Handled = true;
        }
        #endregion

        public AbstractView TargetView
        {
            get { return m_projectItemView; }
        }

        #region IProjectItemViewPresenter成员

        public void Activated()
        {
            // Expands the parent's subtree so the node can be seen before it is selected. This is
            // skipped when the node is already selected or has no parent.
            if (!IsSelected && Parent != null)
            {
                (Parent as TreeViewItem).ExpandSubtree();
            }
            IsSelected = true;

            // If the node was already selected, setting IsSelected raises no new Selected event,
            // so the candidate is set here when it differs.
            if (ProjectManager.Instance.CandidateProjectItemContent != m_projectItemContent)
            {
                ProjectManager.Instance.CandidateProjectItemContent = m_projectItemContent;
            }
        }

        public void Deactivated()
        {
            ;
        }

        public void RefreshUI()
        {
            ;
        }

        public void FreezeUI()
        {
            ;
        }

        public void UnfreezeUI()
        {
            ;
        }

        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            // Only a Name change is reflected; a new value that is not a string yields null text.
            if (eventArgs.PropertyName == "Name")
            {
                Text = eventArgs.NewValue as string;
            }
        }

        public void Opened()
        {
        }

        public void Closed()
        {
        }

        public void Removed()
        {
            this.Closed();
        }

        public void Cleared()
        {
        }

        public IProjectItemContent ProjectItemContent
        {
            get { return m_projectItemContent; }
            // The rename check in ProjectItemUIHeader reads this field, so a model set here
            // receives every later OnRename call.
            set { m_projectItemContent = value; }
        }

        #endregion

        /// <summary>
        /// Header that sends the end of an edit through the model's OnRename, rather than copying
        /// the edit box straight into the text block.
        /// </summary>
        private class ProjectItemUIHeader : TreeViewItemHeader
        {
            private ProjectItemViewPresenter m_hostUI;
            /// <summary>
            /// Text of the edit box at the moment edit mode was entered; it is restored if the
            /// rename is refused.
            /// </summary>
            private string m_lastText;
            public ProjectItemUIHeader(ProjectItemViewPresenter hostUI,string text) : base(text)
            {
                this.m_hostUI = hostUI;
            }

            public ProjectItemUIHeader(ProjectItemViewPresenter hostUI, string text, bool mode, string imagePath) : base(text, mode, imagePath)
            {
                this.m_hostUI = hostUI;
            }

            public override bool Mode
            {
                get
                {
                    return m_mode;
                }
                set
                {
                    // Leaving edit mode does work only if editing was active. Setting false twice
                    // just stores the value again.
                    if (!value)
                    {
                        if (m_mode)
                        {
                            TxtBlock.Visibility = Visibility.Visible;
                            TxtBox.Visibility = Visibility.Hidden;
                           
                                // The model decides whether the new name is accepted. On refusal
                                // the box goes back to m_lastText; on success the displayed text
                                // takes the new name if it differs.
                                if (!m_hostUI.m_projectItemContent.OnRename(TxtBox.Text.ToString()))
                                {
                                    TxtBox.Text = m_lastText;
                                }
                                else
                                {
                                    if (m_hostUI.Text != TxtBox.Text)
                                    {
                                        m_hostUI.Text = TxtBox.Text;
                                    }
                                }
                            
                        }
                    }
                    else
                    {
                        TxtBlock.Visibility = Visibility.Hidden;
                        TxtBox.Visibility = Visibility.Visible;
                        TxtBox.Focus();
                        // Captured after the box is shown; because the box is one-way bound to the
                        // text block, it holds the current name at this point.
                        m_lastText = TxtBox.Text;
                    }
                    m_mode = value;
                }
            }
        }
    }
}
