/*
 * Project content backed by a B1SFileManagerEx, where the project and each item map to a project
 * and a file keyed by project name and item name. Loading builds one item per listed file from the
 * item template chosen by project template and file type. Saving writes only new or dirty items,
 * then calls SaveFiles, which runs SaveAllFiles only when a write reported success. Rename, remove
 * and delete flush without that check. Subclasses can change how content is written, how files are
 * renamed and how they are deleted through the three virtual methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataZo.Designer.Framework;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.Core.Logger;
using DrataZo.Designer.FileManager;

namespace DrataZo.Designer.Framework.SolutionManagement
{
    public class ProjectContent : IProjectContent, IEnumerable <IProjectItemContent>
    {
        private ProjectTemplateTag m_projTemplateTag;
        protected List <IProjectItemContent> m_projectItems;
        private string m_projectName;
        protected B1SFileManagerEx m_b1sFileMgr;

        public ProjectContent(B1SFileManagerEx fileManager, ProjectTemplateTag projTemplateTag)
        {
            m_projectItems = new List<IProjectItemContent>();
            m_b1sFileMgr = fileManager;
            m_projTemplateTag = projTemplateTag;
        }

        #region IProjectContent Members

        public bool OnCreate(string projectName)
        {
            m_b1sFileMgr.CreateNewProject(projectName, m_projTemplateTag.Name);
            m_projectName = projectName;

            return true;
        }

        public bool OnLoad(string projectName, bool isLazyLoad)
        {
            // Recorded first, so the name is set even when the file list cannot be read; the
            // method then returns true with no items.
            m_projectName = projectName;

            List<string> fileList;
            List<string> fileTypeList;            

            if (m_b1sFileMgr.GetFileList(projectName, out fileList, out fileTypeList))
            {
                // fileList and fileTypeList are parallel lists: entry i of one pairs with entry i
                // of the other.
                for (int index = 0; index < fileList.Count; index++)
                {
                    string fileName = fileList[index];
                    string fileType = fileTypeList[index];
                    string fileContent = null;

                    m_b1sFileMgr.GetFileContent(projectName, fileName, out fileContent);

                    ProjectItemTemplateTag itemTempTag =
                        ProjectTemplateManager.Instance.SelectProjectItemTemplate(
                        m_projTemplateTag.Name, fileType);
             
                    string directryPath = itemTempTag.ContentImpAssembly;
                    string contentImpClass = itemTempTag.ContentClass;

                    // The item's template is passed to its constructor. Data and
                    // OwnerProjectContent are set before OnLoad, so the item loads with the file
                    // text already in place.
                    IProjectItemContent projectItem =
                        CreationFactory<IProjectItemContent>.Create(directryPath, contentImpClass, new object[] { itemTempTag });
                    projectItem.Data = fileContent;
                    projectItem.OwnerProjectContent = this;
                    projectItem.OnLoad(fileName, isLazyLoad);
                    m_projectItems.Add(projectItem);
                }
            }

            return true;
        }

        public void OnDelete()
        {
            int count = this.ItemCount;
            // The count is taken first and item 0 is deleted each time, so the loop reaches
            // different items only if each item's OnDelete removes it from m_projectItems.
            for (int i = count; i > 0; i--)
            {
                m_projectItems[0].OnDelete();
            }             

            // Items are deleted first, then the project is unregistered and its files are deleted;
            // SaveFiles(true) then persists the deletion.
            ProjectManager.Instance.RemoveProject(m_projectName, this);
             
            m_b1sFileMgr.DeleteProject(m_projectName, m_projTemplateTag.Name);
            SaveFiles(true);
        }

        public void OnExclude(CloseState closeState)
        {
            foreach (IProjectItemContent itemContent in m_projectItems)
            {
                itemContent.OnExclude(closeState);
                // Each item is also unregistered from ProjectManager while its file stays in the
                // file manager. The list is cleared after the loop, because clearing it during the
                // foreach would invalidate the enumerator.
                ProjectManager.Instance.RemoveProjectItem(itemContent);
            }
            m_projectItems.Clear();
        }
        
        public void OnSave()
        {
            bool isOk = false;
            foreach (IProjectItemContent projectItem in m_projectItems)
            {
                // SetFileContent runs before the OR, so every item is written; writing isOk ||
                // SetFileContent(...) would skip the rest after the first success. Example: with A
                // clean, B dirty and C new, B and C are written, isOk becomes true, and
                // SaveAllFiles runs once.
                bool isOk_itemTmp = SetFileContent(projectItem);
                isOk = isOk || isOk_itemTmp;
            }

            SaveFiles(isOk);
            
        }

        protected virtual bool SetFileContent(IProjectItemContent projectItem){
            bool isOk = false;

            // Existing clean items are skipped and report false.
            if (projectItem.IsNew || projectItem.IsDirty)
            {
                // check data
                if (projectItem.IsDirty ||
                    projectItem.Data == null)
                {
                    // A dirty item, or a new item with no data, refreshes Data first; a new item
                    // that already has data is written as it is.
                    projectItem.OnSave();
                }
                 
                // Data is passed as a string, and any other type becomes null through the as-cast.
                // The file manager's result becomes the return value.
                isOk = m_b1sFileMgr.SetFileContent(m_projectName, projectItem.Name, projectItem.Data as string);
            }
            return isOk;
        }

        private void SaveFiles(bool isOk)
        {            
            // Every write path shares this gate, so one SaveAllFiles follows the writes instead of
            // one per item.
            if (isOk)
            {                
                m_b1sFileMgr.SaveAllFiles();
            }
        }

        public void OnSaveAs(string filePath)
        {
            // Save-as goes straight to each item, without the file manager and without a flush.
            foreach (IProjectItemContent itemContent in m_projectItems)
            {
                itemContent.OnSaveAs(filePath);
            }
        }

        #endregion     
    
        #region ProjectItem
        
        public void RenameProjectItem(IProjectItemContent projectItemContent, string newName)
        {
            // The file manager renames the file by the item's current Name; the item's own Name is
            // not changed here.
            RenameFileName(projectItemContent, newName);

            SaveFiles(true);
        }


        protected virtual void RenameFileName(IProjectItemContent projectItemContent, string newName)
        {   
            
             m_b1sFileMgr.RenameFileName(m_projectName, projectItemContent.Name, newName);
        }

        public void AddProjectItem(IProjectItemContent projectItemContent)
        {            
            m_projectItems.Add(projectItemContent);

            // The item is in the list before its file exists. The file is created from the item
            // template's name, then SaveProjectItem writes the content and flushes only if that
            // write succeeded.
            m_b1sFileMgr.CreateNewFile(m_projectName, projectItemContent.Name, projectItemContent.ItemTemplate.Name);

            SaveProjectItem(projectItemContent);
        }  

         public void RemoveProjectItem(IProjectItemContent projectItemContent)
        {   
            // DeleteFile removes both the list entry and the file, and the flush that follows
            // always runs.
            DeleteFile(projectItemContent);

            SaveFiles(true);
        }

        public void PasteProjectItem(IProjectItemContent projectItemContent)
        {   
            // Data is read before the file is created. If CreateNewFile returns false, nothing
            // else happens and the item is neither added nor re-owned.
            string fileContent = projectItemContent.Data as string;

            if (m_b1sFileMgr.CreateNewFile(m_projectName, projectItemContent.Name, projectItemContent.ItemTemplate.Name))
            {
                bool isOk = m_b1sFileMgr.SetFileContent(m_projectName, projectItemContent.Name, fileContent);

                SaveFiles(isOk);

                // The project takes ownership only after the file exists, whether or not the
                // content write succeeded.
                projectItemContent.OwnerProjectContent = this;
                m_projectItems.Add(projectItemContent);
            }
        }

        /// <summary>
        /// An override replaces both steps here, the list removal and the file deletion.
        /// </summary>
        protected virtual void DeleteFile(IProjectItemContent projectItemContent)
        {   
            m_projectItems.Remove(projectItemContent);
            m_b1sFileMgr.DeleteFile(m_projectName, projectItemContent.Name);
        }

        /// <summary>
        /// Writes one item through SetFileContent, so an existing clean item is neither written nor
        /// flushed.
        /// </summary>
        public void SaveProjectItem(IProjectItemContent projectItemContent)
        {
            bool isOk = false;
            isOk = SetFileContent(projectItemContent);

            SaveFiles(isOk);
        }

        public void SaveAsProjectItem(IProjectItemContent projectItemContent, string filePath)
        {             
            // The item handles this entirely itself, as in OnSaveAs.
            projectItemContent.OnSaveAs(filePath);
        }

        public void ExportProjectItem(IProjectItemContent projectItemContent, string filePath)
        {
            // The exception is rethrown with its stack trace intact.
            try { projectItemContent.OnExport(filePath); }
            catch (Exception ex) { string a = ex.Message; throw; }            
        }

        #endregion

        #region IEnumerable<IProjectItemContent> Members

        public int ItemCount
        {
            get
            {
                return m_projectItems.Count;
            }
        }

        public string ProjectName
        {
            get
            {
                return m_projectName;
            }
        }
        

        public IEnumerator GetEnumerator()
        {            
            return m_projectItems.GetEnumerator();
        }

        IEnumerator<IProjectItemContent> IEnumerable<IProjectItemContent>.GetEnumerator()
        {
            // List<T>.GetEnumerator returns a struct; the as-conversion boxes it, and it succeeds
            // because that struct implements IEnumerator<T>.
            return this.m_projectItems.GetEnumerator() as IEnumerator <IProjectItemContent>;
        }

        #endregion
                
        public DrataZo.Designer.Core.Config.ProjectTemplateTag ProjTemplate
        {
            get
            {
                return m_projTemplateTag;
            }
        }
    }
}
