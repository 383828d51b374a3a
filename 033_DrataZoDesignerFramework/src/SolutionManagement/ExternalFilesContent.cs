/*
 * Project content whose items are held only in memory, with no file manager behind it. Creating it
 * just records the name, and loading always reports failure. Close, save, save-as and exclude are
 * passed to each item in turn, while renaming, single-item save-as and pasting do nothing.
 * Deleting asks each item to delete itself, then unregisters the project from ProjectManager.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.FileManager;
using System.Collections;


namespace DrataZo.Designer.Framework.SolutionManagement
{
    class ExternalFilesContent:IProjectContent
    {
        private ProjectTemplateTag m_projTemplateTag;
        private List<IProjectItemContent> m_projectItems;
        /// <summary>
        /// Stored for callers; nothing in this class reads it.
        /// </summary>
        private object m_uiPresenter;
        private string m_projectName;

        public ExternalFilesContent(ProjectTemplateTag prjTemplateTag)
        {
            m_projTemplateTag = prjTemplateTag;
            m_projectItems = new List<IProjectItemContent>();
        }

        #region IProjectContent

        public bool OnCreate(string projectName)
        {
            m_projectName = projectName;
            return true;
        }

        /// <summary>
        /// Returns false for any name, so content of this kind cannot be loaded, and the name is
        /// not recorded.
        /// </summary>
        public bool OnLoad(string projectName, bool isLazyLoad)
        {
            return false;
        }

        public void OnClose(CloseState closeState)
        {
            foreach (IProjectItemContent projectItem in m_projectItems)
            {
                projectItem.OnClose(closeState);
            }
        }

        public void OnSave()
        {
            foreach (IProjectItemContent projectItem in m_projectItems)
            {
                projectItem.OnSave();
            }
        }

        public void OnSaveAs(string filePath)
        {
            foreach (IProjectItemContent projectItem in m_projectItems)
            {
                projectItem.OnSaveAs(filePath);
            }
        }

        public void OnDelete()
        {
            int count = this.ItemCount;
            // The count is taken first and item 0 is deleted on each pass. The loop reaches
            // different items only if each item's OnDelete removes it from m_projectItems.
            for (int i = count; i > 0; i--)
            {
                m_projectItems[0].OnDelete();
            }

            ProjectManager.Instance.RemoveProject(m_projectName, this);
        }

        public void OnExclude(CloseState closeState)
        {            
            // Items are excluded first and the list is emptied afterwards, because changing the
            // list inside the foreach would invalidate the enumerator.
            foreach (IProjectItemContent projectItem in m_projectItems)
            {
                projectItem.OnExclude(closeState);
            }     
            
            this.m_projectItems.Clear();
        }

        public void AddProjectItem(IProjectItemContent projectItemContent)
        {
            // Duplicates are not checked, so an item added twice receives each broadcast twice.
            m_projectItems.Add(projectItemContent);
        }

        public void RemoveProjectItem(IProjectItemContent projectItemContent)
        {
            // Removes only the first matching entry; an item that is not in the list is ignored.
            m_projectItems.Remove(projectItemContent);
        }

        /// <summary>
        /// Does nothing, so the item's name is not changed by this class.
        /// </summary>
        public void RenameProjectItem(IProjectItemContent projectItemContent, string newName)
        {
        }

        /// <summary>
        /// Errors from saving an item are passed on to the caller, so a failed save is reported.
        /// </summary>
        public void SaveProjectItem(IProjectItemContent projectItemContent)
        {
            // The message is read, then the exception is rethrown with throw, which keeps its
            // original stack trace.
            try { projectItemContent.OnSave(); }
            catch (Exception ex) { string a = ex.Message; throw; }
        }

        public void SaveAsProjectItem(IProjectItemContent projectItemContent, string filePath)
        {
        }

        public void ExportProjectItem(IProjectItemContent projectItemContent, string filePath)
        {
            // Export failures reach the caller the same way as save failures, with the stack trace
            // intact.
            try { projectItemContent.OnExport(filePath); }
            catch (Exception ex) { string a = ex.Message; throw; }
        }

        public void PasteProjectItem(IProjectItemContent projectItemContent)
        {
        }

        public int ItemCount
        {
            get
            {
                return m_projectItems.Count;
            }
        }

        public object UIPresenter
        {
            get
            {
                return m_uiPresenter;
            }
            set
            {
                m_uiPresenter = value;
            }
        }

        public string ProjectName
        {
            get
            {
                return m_projectName;
            }
        }

        /// <summary>
        /// The template passed to the constructor; this class does not otherwise use it.
        /// </summary>
        public DrataZo.Designer.Core.Config.ProjectTemplateTag ProjTemplate
        {
            get
            {
                return m_projTemplateTag;
            }
        }

        #endregion

        #region IEnumerable

        /// <summary>
        /// Enumerates the live list, so adding or removing items during enumeration throws.
        /// </summary>
        public IEnumerator GetEnumerator()
        {             
            return m_projectItems.GetEnumerator();
        }

        #endregion

    }
}
