/*
 * Reopens a file picked from the recent-files list. Invoke takes the path from the
 * CommandParameter's TypeName, and if the file still exists it resolves the project template and
 * item template tag from the extension. It then switches project if needed, fills the shared
 * m_asyncActionParam and starts the async invoker. The handler activates or opens the item and
 * adds it to the recent list again. A path that no longer exists is removed from the recent list
 * and reported to the user.
 */
using System.IO;

using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.SolutionManagement;

namespace DrataZo.Designer.UI
{
    class OpenRecentFileCommand : MenuItemCommand
    {
        private ProjectAsyncActionInvoker m_asyncActionInvoker;
        /// <summary>
        /// Shared between Invoke and the event handler; Invoke overwrites every field before
        /// BeginInvoke.
        /// </summary>
        private OpenProjectItemParam m_asyncActionParam;

        public OpenRecentFileCommand()
        {
            m_asyncActionInvoker = new ProjectAsyncActionInvoker();
            m_asyncActionInvoker.AsyncActionEvent += new ProjectAsyncActionEventHandler(m_asyncActionInvoker_AsyncActionEvent);
            m_asyncActionParam = new OpenProjectItemParam();
        }

        /// <summary>
        /// Exceptions from opening are not caught in this handler, so a failed open also skips the
        /// recent-list update below it.
        /// </summary>
        private void m_asyncActionInvoker_AsyncActionEvent(ProjectAsyncActioEventArgs eventArgs)
        {
            {
                DrataZo.Designer.Framework.Interface.IProjectItemContent projectItemContent = null;
                // When the path is already open, its content comes back through the ref argument
                // and is made active instead of being opened again.
                if (ProjectManager.Instance.IsExternalFileOpen(m_asyncActionParam.FilePath, ref projectItemContent))
                {
                    ProjectManager.Instance.ActiveProjectItemContent = projectItemContent;
                    projectItemContent.OnActivate();
                }
                else
                {
                    ProjectManager.Instance.OpenExternalItem(m_asyncActionParam.FilePath,
                                                             m_asyncActionParam.NewName,
                                                             m_asyncActionParam.PrjTemplateTag,
                                                             m_asyncActionParam.PrjItemTemplateTag,
                                                             m_asyncActionParam.IsLazyLoad);
                }

                // Record the recent open file.
                RecentOpen.Instance.Add(m_asyncActionParam.FilePath, RecentItemOpenType.File);
            }
        }

        public override void Invoke(object parameter)
        {
            // The parameter must be a CommandParameter whose TypeName carries the full file path
            // of the recent entry.
            string cmdParam = (parameter as CommandParameter).TypeName;
            if (File.Exists(cmdParam))
            {
                // The leading dot is removed, e.g. ".srf" becomes "srf", before looking up
                // templates.
                string fileExt = Path.GetExtension(cmdParam);
                if (!string.IsNullOrEmpty(fileExt) && fileExt.Contains("."))
                {
                    fileExt = fileExt.Substring(1);
                }
                string newName = Path.GetFileNameWithoutExtension(cmdParam);

                ProjectTemplate targetProjectTemplate = ProjectTemplateManager.Instance.GetProjectTemplateByFileExtension(fileExt);
                // Both the template and its current tag must be non-null; otherwise the command
                // does nothing and the entry stays in the recent list.
                if (targetProjectTemplate != null &&
                    targetProjectTemplate.CurrentProjectTemplateTag != null)
                {
                    ProjectManager.Instance.SwitchProjectIfNeed(targetProjectTemplate.CurrentProjectTemplateTag);
                    // The item template tag is stored exactly as the lookup returns it.
                    ProjectItemTemplateTag targetProjectItemTemplateTag = targetProjectTemplate.GetProjectItemTemplateTagByFileExtension(fileExt);

                    m_asyncActionParam.FilePath = cmdParam;
                    m_asyncActionParam.IsLazyLoad = false;
                    m_asyncActionParam.NewName = newName;
                    m_asyncActionParam.PrjItemTemplateTag = targetProjectItemTemplateTag;
                    m_asyncActionParam.PrjTemplateTag = targetProjectTemplate.CurrentProjectTemplateTag;
                    m_asyncActionInvoker.BeginInvoke();
                }
            }
            else
            {
                // The missing file is dropped from the recent list before the message box appears,
                // so the entry is gone whatever the user does with the message.
                RecentOpen.Instance.Remove(cmdParam, RecentItemOpenType.File);
                GALTEREL.Windows.Controls.MessageBox.Show(DrataZo.Localization.LocalizationResource.OpenFileDlg_ErrorString1, DrataZo.Localization.LocalizationResource.MessageBox_Title);
            }
        }
    }
}
