/*
 * Lets the user pick a single file of a supported type and opens it in the designer as an external
 * project item. Invoke builds the dialog filter from the template manager's extensions and maps
 * the chosen file's extension to a project template and an item template tag. It then switches
 * project if needed, fills the shared m_asyncActionParam and calls BeginInvoke. The invoker raises
 * AsyncActionEvent, whose handler reads that same parameter object, activates the file if it is
 * already open or opens it otherwise, and records it in the recent list. Failures in the handler
 * are shown to the user in a message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Forms;

using GALTEREL.Windows.Controls;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Localization;

namespace DrataZo.Designer.UI
{
    class OpenExternalFileCommand : MenuItemCommand
    {
        /// <summary>
        /// Carries the open step out through AsyncActionEvent, which is subscribed once in the
        /// constructor.
        /// </summary>
        private ProjectAsyncActionInvoker m_asyncActionInvoker;
        /// <summary>
        /// Reused for every open: Invoke overwrites all five fields before BeginInvoke and the
        /// handler reads them back, so nothing travels through the event arguments.
        /// </summary>
        private OpenProjectItemParam m_asyncActionParam;

        public OpenExternalFileCommand()
        {
            m_asyncActionInvoker = new ProjectAsyncActionInvoker();
            m_asyncActionInvoker.AsyncActionEvent += new ProjectAsyncActionEventHandler(m_asyncActionInvoker_AsyncActionEvent);
            m_asyncActionParam = new OpenProjectItemParam();
        }

        private void m_asyncActionInvoker_AsyncActionEvent(ProjectAsyncActioEventArgs eventArgs)
        {
            try
            {
                IProjectItemContent projectItemContent = null;
                // When the path is already open, IsExternalFileOpen returns its content through
                // the ref argument, so the file is made active and activated rather than loaded a
                // second time.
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
            catch (Exception exception)
            {
               // Only the message text is shown and the exception is not rethrown; because
               // RecentOpen.Add comes after the open call, a failed open is not added to the
               // recent list.
               string exceptionString = exception.Message;
               GALTEREL.Windows.Controls.MessageBox.Show(exceptionString, LocalizationResource.MessageBox_Title,MessageBoxButton.OK, MessageBoxImage.Hand);               
            }
        }

        public override void Invoke(object parameter)
        {
            // Builds one description and pattern pair per extension, joined by '|'. For extensions
            // "a" and "b" the result is "(*.a)|*.a|(*.b)|*.b", and an empty list gives an empty
            // filter.
            List<string> lstExts = ProjectTemplateManager.Instance.GetSupportedFileExts();
            string strFilter = string.Empty;
            string strTmp = "(*.{0})|*.{0}";
            foreach (string ext in lstExts)
            {
                strFilter += string.Format(strTmp, ext);
                // The separator is left off after the last entry so the filter does not end in
                // '|'.
                if (lstExts.IndexOf(ext) != (lstExts.Count - 1))
                {
                    strFilter += "|";
                }
            }
            // The using block disposes the dialog once the selection has been read; cancelling the
            // dialog ends the command with nothing changed.
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = LocalizationResource.OpenFileDlg_Title;
                dlg.Multiselect = false;
                dlg.CheckPathExists = true;
                dlg.CheckFileExists = true;
                dlg.Filter = strFilter;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // GetExtension keeps the leading dot, so ".srf" from "form.srf" is cut to
                    // "srf" for the template lookup; a file without an extension stays an empty
                    // string.
                    string fileExt = Path.GetExtension(dlg.FileName);
                    if (!string.IsNullOrEmpty(fileExt) && fileExt.Contains("."))
                    {
                        fileExt = fileExt.Substring(1);
                    }

                    // If no template claims the extension, nothing happens. Once a template is
                    // found, the project switch below runs even if the item template lookup then
                    // returns null.
                    ProjectTemplate targetProjectTemplate = ProjectTemplateManager.Instance.GetProjectTemplateByFileExtension(fileExt);
                    if (targetProjectTemplate != null)
                    {
                        ProjectManager.Instance.SwitchProjectIfNeed(targetProjectTemplate.CurrentProjectTemplateTag);
                        ProjectItemTemplateTag targetProjectItemTemplateTag = targetProjectTemplate.GetProjectItemTemplateTagByFileExtension(fileExt);
                        if (targetProjectItemTemplateTag != null)
                        {
                            string filePath = dlg.FileName;
                            // The item name is the file name without its extension, e.g. "form"
                            // for a path ending in "form.srf".
                            string newName = Path.GetFileNameWithoutExtension(filePath);

                            // Every field is assigned before BeginInvoke because the handler reads
                            // them from this shared object; IsLazyLoad is always false here.
                            m_asyncActionParam.FilePath = filePath;
                            m_asyncActionParam.IsLazyLoad = false;
                            m_asyncActionParam.NewName = newName;
                            m_asyncActionParam.PrjItemTemplateTag = targetProjectItemTemplateTag;
                            m_asyncActionParam.PrjTemplateTag = targetProjectTemplate.CurrentProjectTemplateTag;
                            m_asyncActionInvoker.BeginInvoke();
                        }
                    }
                }
            }
        }
    }
}
