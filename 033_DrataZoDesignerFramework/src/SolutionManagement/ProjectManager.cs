/*
 * Tracks the open solution as a set of project contents, plus one shared project for files opened
 * from outside the solution. Every solution operation goes through one package file manager.
 * PrepareCreateSolution or PrepareSolution must run first, because they create that file manager;
 * CompleteCreateSolution, LoadSolution and the project and item methods then use it. The singleton
 * keeps active and candidate pointers for both projects and items: a candidate falls back to the
 * active one when unset, and new projects and items are attached to the candidate. Events tell
 * listeners when solutions are created or closed and when projects are created or removed.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.FileManager;

namespace DrataZo.Designer.Framework.SolutionManagement
{
    public class ProjectManager
    {
        /// <summary>
        /// Project contents keyed by project ID; enumerating it yields only the contents, in
        /// dictionary order, which is how the manager walks every project on save, close and dirty
        /// checks.
        /// </summary>
        private class ProjectContentCollection : System.Collections.IEnumerable
        {
            private Dictionary<string, IProjectContent> m_projects;

            public ProjectContentCollection()
            {
                m_projects = new Dictionary<string, IProjectContent>();
            }

            /// <summary>
            /// Dictionary.Add throws ArgumentException if the ID is already present, so a project
            /// can be registered only once until it is removed.
            /// </summary>
            public void AddProjectContent(string projectID, IProjectContent projectContent)
            {
                m_projects.Add(projectID, projectContent);
            }

            /// <summary>
            /// Removing an unknown ID does nothing.
            /// </summary>
            public void RemoveProjectContent(string projectID)
            {
                m_projects.Remove(projectID);
            }

            /// <summary>
            /// Returns null for an unknown ID, because TryGetValue leaves the out value at its
            /// default.
            /// </summary>
            public IProjectContent GetProjectContent(string projectID)
            {
                IProjectContent projectContent = null;
                m_projects.TryGetValue(projectID, out projectContent);
                return projectContent;
            }
            public void Clear()
            {
                m_projects.Clear();
            }

            public int Count
            {
                get
                {
                    return m_projects.Count;
                }
            }

            #region IEnumerable Members

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return m_projects.Values.GetEnumerator();
            }

            #endregion

        }

        public event SolutionCreatedEventHandler SolutionCreated;

        public event SolutionClosedEventHandler SolutionClosed;

        public event ProjectCreatedEventHandler ProjectCreated;

        public event ProjectRemovedEventHandler ProjectRemoved;

        /// <summary>
        /// Private so that Instance is the only way to get a manager; all three collections start
        /// empty.
        /// </summary>
        private ProjectManager()
        {
            m_projectContents = new ProjectContentCollection();
            m_openedItems = new List<IProjectItemContent>();
            m_projectItems = new Dictionary<string, IProjectItemContent>();
        }

        /// <summary>
        /// Indexes an item by its ID for lookups by GetProjectItem, ActivateProjectItem,
        /// IsExternalItem and CloseProjectItem; a duplicate ID throws from Dictionary.Add.
        /// </summary>
        internal void AddProjectItem(IProjectItemContent projectItem)
        {
            m_projectItems.Add(projectItem.ID, projectItem);
        }

        /// <summary>
        /// Drops the item from the ID index and, if it is still open, from the opened-items list; a
        /// closed item was already removed from that list by CloseProjectItem.
        /// </summary>
        internal void RemoveProjectItem(IProjectItemContent projectItem)
        {
            m_projectItems.Remove(projectItem.ID);
            if (!projectItem.IsClosed)
            {
                m_openedItems.Remove(projectItem);
            }
        }

        public IProjectItemContent GetProjectItem(string itemID)
        {
            IProjectItemContent item = null;
            m_projectItems.TryGetValue(itemID, out item);
            return item;
        }

        /// <summary>
        /// Created on first access and then reused for the life of the process.
        /// </summary>
        public static ProjectManager Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new ProjectManager();
                }
                return m_instance;
            }
        }

        public IProjectContent ActiveProjectContent
        {
            get
            {
                return m_activeProjectContent;
            }
            set
            {
                m_activeProjectContent = value;
            }
        }

        public IProjectContent CandidateProjectContent
        {
            get
            {
                if (m_candidateProjectContent != null)
                {
                    return m_candidateProjectContent;
                }
                else
                {
                    return this.m_activeProjectContent;
                }
            }

            set
            {
                m_candidateProjectContent = value;
            }
        }

        /// <summary>
        /// The setter also makes the item the candidate and makes its owning project the active
        /// project, so value must not be null and its OwnerProjectContent should be set before
        /// assignment.
        /// </summary>
        public IProjectItemContent ActiveProjectItemContent
        {
            get
            {
                return m_activeProjectItemContent;
            }
            set
            {
                m_activeProjectItemContent = value;
                m_candidateProjectItemContent = m_activeProjectItemContent;
                this.ActiveProjectContent = m_activeProjectItemContent.OwnerProjectContent;
            }
        }

        public IProjectItemContent CandidateProjectItemContent
        {
            get
            {
                if (m_candidateProjectItemContent != null)
                {
                    return m_candidateProjectItemContent;
                }
                else
                {
                    return m_activeProjectItemContent;
                }
            }
            set
            {
                m_candidateProjectItemContent = value;
            }
        }

        public static string DefaultProjectPath
        {
            get
            {
                return m_DefaultProjectPath;
            }
        }

        public void AddProjectContent(string projectID, IProjectContent projectContent)
        {
            m_projectContents.AddProjectContent(projectID, projectContent);
        }

        public bool HasProject
        {
            get
            {
                return m_projectContents.Count > 0;
            }
        }

        /// <summary>
        /// Creates the project and then the file in the package when they are missing. Content is
        /// written only when the file is newly created, so calling this for an existing file leaves
        /// its data unchanged.
        /// </summary>
        public void SetProjectItemContentData(ProjectItemIdentifier identifier, string content)
        {
            if (!m_fileManager.ContainsProject(identifier.ProjectName))
            {
                m_fileManager.CreateNewProject(identifier.ProjectName, identifier.ProjectType);
            }

            if (!m_fileManager.ContainsFile(identifier.ProjectName, identifier.ProjectItemName))
            {
                m_fileManager.CreateNewFile(identifier.ProjectName, identifier.ProjectItemName, identifier.ProjectItemType);
                m_fileManager.SetFileContent(identifier.ProjectName, identifier.ProjectItemName, content);
            }
        }

        /// <summary>
        /// Returns the empty string both when the file is absent and when reading it fails, so
        /// callers cannot tell a missing file from an empty one.
        /// </summary>
        public string GetProjectItemContentData(ProjectItemIdentifier identifier)
        {
            string content = string.Empty;
            if (m_fileManager.ContainsFile(identifier.ProjectName, identifier.ProjectItemName)
                && m_fileManager.GetFileContent(identifier.ProjectName, identifier.ProjectItemName, out content))
            {
                return content;
            }

            return string.Empty;
        }


        /// <summary>
        /// Checks against the full-name list of the candidate project field itself, not the
        /// CandidateProjectContent property, so there is no fallback to the active project here.
        /// </summary>
        public bool ContainsItem(string itemFullName)
        {
            bool ret = false;
            List<string> listFullName;
            List<string> listItems;

            m_fileManager.GetFileList(this.m_candidateProjectContent.ProjectName, out listFullName, out listItems);

            if (listFullName.Contains(itemFullName))
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Replaces any current file manager with a new one bound to the package path;
        /// CompleteCreateSolution later raises the event and writes all files.
        /// </summary>
        public void PrepareCreateSolution(string filePath)
        {
            m_fileManager = new B1SFileManagerEx();
            m_fileManager.B1sPackageName = filePath;
            m_fileManager.Initialize();
        }

        /// <summary>
        /// m_hasSolution is set only inside the branch where SolutionCreated has subscribers, but
        /// SaveAllFiles runs either way.
        /// </summary>
        public void CompleteCreateSolution(string packagename)
        {
            if (SolutionCreated != null)
            {
                SolutionCreated(new SolutionCreatedEventArgs(packagename));
                this.m_hasSolution = true;
            }
            //save data file
            m_fileManager.SaveAllFiles();
        }

        /// <summary>
        /// Binds a new file manager to an existing package and returns the template of its first
        /// listed project, or null if the list cannot be read, is empty or names an unknown type.
        /// The lookup also makes that template the default template in ProjectTemplateManager.
        /// </summary>
        public ProjectTemplateTag PrepareSolution(string filePath)
        {
            ProjectTemplateTag tag = null;
            m_fileManager = new B1SFileManagerEx();
            m_fileManager.B1sPackageName = filePath;
            m_fileManager.Initialize();
            List<string> listFullName = null;
            List<string> listProjects = null;
            if (m_fileManager.GetProjectList(out listFullName, out listProjects))
            {
                if (listProjects != null && listProjects.Count > 0)
                {
                    tag = ProjectTemplateManager.Instance.GetProjectTemplateTag(listProjects[0]);
                }
            }

            return tag;
        }

        /// <summary>
        /// Expects PrepareSolution to have set up the file manager. SolutionCreated is raised
        /// before any project loads, so listeners see an empty solution first. The solution counts
        /// as present afterwards even if the project list could not be read or the checker rejected
        /// every project.
        /// </summary>
        public void LoadSolution(string name,IProjectLoadChecker projLoadChecker)
        {
          if (SolutionCreated != null)
          {
            SolutionCreated(new SolutionCreatedEventArgs(name));
          }

            List<string> listFullName = null;
            List<string> listProjects = null;
            if (m_fileManager.GetProjectList(out listFullName, out listProjects))
            {
                // listFullName and listProjects are parallel lists: the entry at index i in each
                // describes the same project, and the type name at that index selects the
                // template.
                for (int i = 0; i < listFullName.Count; ++i)
                {
                    string projectFullName = listFullName[i];

                    if (projLoadChecker.CanLoad(projectFullName))
                    {
                        string projname = listProjects[i];
                        ProjectTemplateTag projTemplateTag = ProjectTemplateManager.Instance.GetProjectTemplateTag(projname);
                        LoadProject(projectFullName, projTemplateTag);
                    }

                }
            }

            m_hasSolution = true;
        }

        // 判断一个解决方案是否已经在设计器中被打开
        public bool IsSolutionOpen(string filePath)
        {
            // Compares the path with ordinal string equality, so a path that differs only in case
            // or separators is treated as a different solution.
            if (m_fileManager != null && m_fileManager.B1sPackageName == filePath)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Does nothing for CloseCanceled. Otherwise it clears the project pointers, lets each
        /// project and the external-files project run OnExclude, clears the item index and open
        /// list, then raises SolutionClosed. The project collection is emptied only after the
        /// event, so HasProject still reports true while handlers run. Clearing the file manager
        /// makes IsSolutionOpen return false afterwards.
        /// </summary>
        public void CloseSolution(CloseState closeState)
        {
            if (closeState != CloseState.CloseCanceled)
            {
                ActiveProjectContent = null;
                CandidateProjectContent = null;
                foreach (IProjectContent project in m_projectContents)
                {
                    project.OnExclude(closeState);
                }

                if (m_externalFileProject != null)
                {
                    m_externalFileProject.OnExclude(closeState);
                }                

                m_projectItems.Clear();
                m_openedItems.Clear();
                if (SolutionClosed != null)
                {
                    SolutionClosed(new SolutionClosedEventArgs());
                }
                if (m_projectContents != null)
                {
                    m_projectContents.Clear();
                }
                m_hasSolution = false;
                m_fileManager = null;
            }
        }
        /// <summary>
        /// CloseWithSave saves every project before closing; CloseWithoutSave closes directly; any
        /// other state, including CloseCanceled, leaves the solution untouched.
        /// </summary>
        public void ExcludeSolution(CloseState closeState)
        {
            if (closeState != CloseState.CloseCanceled)
            {
                switch (closeState)
                {
                    case CloseState.CloseWithoutSave:
                        CloseSolution(closeState);
                        break;
                    case CloseState.CloseWithSave:
                        SaveSolution();
                        CloseSolution(closeState);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds one newline-and-tab-prefixed line per dirty item across all projects and then the
        /// external files. For example, dirty items described as "A" and "B" give "\n\tA\n\tB". The
        /// result is the empty string when nothing is dirty.
        /// </summary>
        public string GetDirtyContentDescription()
        {
            string description = string.Empty;
            foreach (IProjectContent project in m_projectContents)
            {
                foreach (IProjectItemContent itemContent in project)
                {
                    if (itemContent.IsDirty)
                    {
                        description += "\n\t" + itemContent.Description;
                    }
                }
            }

            if (m_externalFileProject != null)
            {
                foreach (IProjectItemContent itemContent in m_externalFileProject)
                {
                    if (itemContent.IsDirty)
                    {
                        description += "\n\t" + itemContent.Description;
                    }
                }
            }

            return description;
        }

        public void SaveSolution()
        {
            foreach (IProjectContent project in m_projectContents)
            {
                project.OnSave();
            }

            if (m_externalFileProject != null)
            {
                m_externalFileProject.OnSave();
            }
        }
        /// <summary>
        /// Sets the field directly rather than the ActiveProjectItemContent property, so the
        /// candidate item and the active project are not changed. An unknown ID is ignored.
        /// </summary>
        public void ActivateProjectItem(string itemID)
        {
            IProjectItemContent item = null;
            if (m_projectItems.TryGetValue(itemID, out item))
            {
                m_activeProjectItemContent = item;
                item.OnActivate();
            }
        }
        /// <summary>
        /// Creates the project content, makes it active and candidate, registers it, raises
        /// ProjectCreated, and only then calls OnLoad, so event handlers see the project before its
        /// contents are loaded.
        /// </summary>
        public void LoadProject(string name, ProjectTemplateTag projTemplateTag)
        {
            IProjectContent content = null;

            content = OnCreateProjectContent(name, projTemplateTag, new object[] { m_fileManager, projTemplateTag });
            ActiveProjectContent = content;
            CandidateProjectContent = content;
            AddProjectContent(name, content);

            if (ProjectCreated != null)
            {
                ProjectCreated(new ProjectCreatedEventArgs(name, projTemplateTag, content));
            }
            content.OnLoad(name, true);
        }
        // 创建一个工程的内容
        public void CreateProject(string name, ProjectTemplateTag projTemplateTag, bool isEmptyProject)
        {
            // Like LoadProject, except that ProjectCreated is raised only when the content's
            // OnCreate returns true; the project stays registered and active either way.
            IProjectContent content = null;

            content = OnCreateProjectContent(name, projTemplateTag, new object[] { m_fileManager, projTemplateTag });
            ActiveProjectContent = content;
            CandidateProjectContent = content;
            AddProjectContent(name, content);

            //触发钩子函数

            if (content.OnCreate(name))
            {
                //触发事件
                if (ProjectCreated != null)
                {
                    ProjectCreated(new ProjectCreatedEventArgs(name, projTemplateTag, content));
                }
            }

            // A non-empty project gets one initial item from the default template; because the new
            // project was just made the candidate, CreateProjectItem attaches the item to it.
            if (!isEmptyProject)
            {
                //创建一个最初的ItemContent
                ProjectItemTemplateTag itemTemplateTag = ProjectTemplateManager.Instance.SelectProjectItemTemplate();
                if (itemTemplateTag != null)
                {
                    CreateProjectItem("newProject", itemTemplateTag);
                }
            }
        }
        // 移除一个工程
        public void RemoveProject(string name, IProjectContent projectContent)
        {
            //清空无效的项目信息
            ActiveProjectContent = null;

            if (CandidateProjectContent == projectContent)
            {
                CandidateProjectContent = null;
            }

            m_projectContents.RemoveProjectContent(name);

            //触发事件
            if (ProjectRemoved != null)
            {
                ProjectRemoved(new ProjectRemovedEventArgs());
            }
        }
        /// <summary>
        /// The owner must be set before ActiveProjectItemContent is assigned, because that setter
        /// reads OwnerProjectContent to choose the active project. The item is marked open and
        /// given OnCreate before it is added to its project. When the factory returns null, nothing
        /// changes.
        /// </summary>
        public void CreateProjectItem(string projectName, ProjectItemTemplateTag projectItemTemplate)
        {
            IProjectItemContent content = null;
            content = CreationFactory<IProjectItemContent>.Create(projectItemTemplate.ContentImpAssembly
                                                                            , projectItemTemplate.ContentClass
                                                                            , new object[] { projectItemTemplate });

            if (content != null)
            {
                content.OwnerProjectContent = CandidateProjectContent;
                ActiveProjectContent = CandidateProjectContent;
                ActiveProjectItemContent = content;
                CandidateProjectItemContent = content;
                OpenProjectItem(content);
                content.OnCreate();
                CandidateProjectContent.AddProjectItem(content);
            }
        }

        public void ImportExistedProjectItem(string filePath, ProjectItemTemplateTag projectItemTemplate, bool isAutoOpenAfterImport)
        {
            ImportExistedProjectItem(filePath, string.Empty, projectItemTemplate, isAutoOpenAfterImport);
        }

        /// <summary>
        /// Needs both a created item and a candidate project, or nothing happens. When
        /// isAutoOpenAfterImport is false, the item is neither activated nor opened, and true is
        /// passed as OnImport's third argument. FilePath is reset to null after the import, before
        /// the item joins the candidate project.
        /// </summary>
        public void ImportExistedProjectItem(string filePath, string newName, ProjectItemTemplateTag projectItemTemplate, bool isAutoOpenAfterImport)
        {
            IProjectItemContent content = CreationFactory<IProjectItemContent>.Create(projectItemTemplate.ContentImpAssembly
                                                                              , projectItemTemplate.ContentClass
                                                                              , new object[] { projectItemTemplate });
            if (content != null && CandidateProjectContent != null)
            {
                content.OwnerProjectContent = CandidateProjectContent;
                ActiveProjectContent = CandidateProjectContent;
                if (isAutoOpenAfterImport)
                {
                    ActiveProjectItemContent = content;
                    CandidateProjectItemContent = content;
                    OpenProjectItem(content);
                }
                content.OnImport(filePath, newName, !isAutoOpenAfterImport);


                content.FilePath = null;

                CandidateProjectContent.AddProjectItem(content);
            }
        }

        /// <summary>
        /// The external-files project is created once, using the template tag of the first call;
        /// later calls reuse it and ignore their projTemplateTag. Each new item is owned by that
        /// project, becomes active, is opened, and then imported.
        /// </summary>
        public void OpenExternalItem(string filePath, string newName, ProjectTemplateTag projTemplateTag, ProjectItemTemplateTag projItemTemplateTag, bool isLazyLoad)
        {
            if (m_externalFileProject == null)
            {
                m_externalFileProject = new ExternalFilesContent(projTemplateTag);
            }

            IProjectItemContent content = CreationFactory<IProjectItemContent>.Create(projItemTemplateTag.ContentImpAssembly
                                                                              , projItemTemplateTag.ContentClass
                                                                              , new object[] { projItemTemplateTag });
            if (content != null)
            {
                content.OwnerProjectContent = m_externalFileProject;
                ActiveProjectItemContent = content;
                CandidateProjectItemContent = content;
                OpenProjectItem(content);
                content.OnImport(filePath, newName, isLazyLoad);

                m_externalFileProject.AddProjectItem(content);
            }
        }

        //保存
        public void SaveCurrentItem()
        {
            // Requires an active item; the save itself is delegated to the project that owns it.
            ActiveProjectItemContent.OwnerProjectContent.SaveProjectItem(ActiveProjectItemContent);
        }

        //另存为
        public void SaveAsCurrentItem(string fileFullName)
        {
            ActiveProjectItemContent.OwnerProjectContent.SaveAsProjectItem(ActiveProjectItemContent, fileFullName);
        }

        //导出文件
        public void ExportCurrentItem(string fileFullName)
        {
            // Saves the item first so that the export writes its current state.
            ActiveProjectItemContent.OwnerProjectContent.SaveProjectItem(ActiveProjectItemContent);
            ActiveProjectItemContent.OwnerProjectContent.ExportProjectItem(ActiveProjectItemContent, fileFullName);
        }

        /// <summary>
        /// Only items registered in the ID index are recognised; an unknown ID returns false.
        /// </summary>
        public bool IsExternalItem(string itemID)
        {
            IProjectItemContent itemContent = null;
            if (m_projectItems.TryGetValue(itemID, out itemContent))
            {
                return itemContent.OwnerProjectContent is ExternalFilesContent;
            }
            return false;
        }

        /// <summary>
        /// Matches on exact string equality of FilePath and returns the first match. externalFile
        /// is left unchanged when the result is false.
        /// </summary>
        public bool IsExternalFileOpen(string path, ref IProjectItemContent externalFile)
        {
            if (m_externalFileProject == null)
            {
                return false;
            }

            foreach (IProjectItemContent itemContent in m_externalFileProject)
            {
                if (itemContent.FilePath == path)
                {
                    externalFile = itemContent;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns null when the template names no content class; otherwise the factory receives
        /// param, which the callers fill with the file manager and the template tag.
        /// </summary>
        private IProjectContent OnCreateProjectContent(string name, ProjectTemplateTag projectTemplate, object[] param)
        {
            if (projectTemplate.ContentClass != null && projectTemplate.ContentClass != string.Empty)
            {
                return CreationFactory<IProjectContent>.Create(projectTemplate.ContentImpAssembly
                                                                , projectTemplate.ContentClass
                                                                , param);
            }
            else
            {
                return null;
            }
        }

        //打开一个文件进行编辑
        public void OpenProjectItem(IProjectItemContent item)
        {
            m_openedItems.Add(item);
        }

        /// <summary>
        /// The checker decides whether to save, discard or cancel. On cancel, or for an unknown ID,
        /// the item stays open and CloseCanceled is returned. Otherwise the item leaves the open
        /// list before OnClose runs, but it stays in the ID index.
        /// </summary>
        public CloseState CloseProjectItem(string itemID, IProjectItemSaveChecker checker)
        {
            CloseState ret = CloseState.CloseCanceled;
            IProjectItemContent item = GetProjectItem(itemID);
            if (item != null)
            {
                ret = checker.Check(item);
                if (ret != CloseState.CloseCanceled)
                {
                    m_openedItems.Remove(item);
                    item.OnClose(ret);
                }
            }
            return ret;
        }

        public bool HasOpenedProjectItem
        {
            get
            {
                return m_openedItems.Count > 0;
            }
        }

        //如果需要切换工程
        public void SwitchProjectIfNeed(ProjectTemplateTag projTemplateTag)
        {
            if (DesignerEnvironment.Instance.CurrentLayoutCategory != projTemplateTag.DefaultLayoutCategoryID)
            {
                DesignerEnvironment.Instance.SetupDesignerLayout(projTemplateTag.DefaultLayoutCategoryID);
            }
        }

        /// <summary>
        /// Stores a reference to the candidate item field without any fallback to the active item.
        /// Cloning happens at paste time, so edits made after copying appear in every later paste.
        /// </summary>
        public void CopyProjectItem()
        {
            m_copiedProjItem = m_candidateProjectItemContent;
        }
        //粘贴项目
        public void PasteProjectItem()
        {
            if (m_copiedProjItem != null)
            {
                IProjectItemContent clonedProjItem = m_copiedProjItem.Clone();
                if (clonedProjItem != null && m_candidateProjectContent != null)
                {
                    m_candidateProjectContent.PasteProjectItem(clonedProjItem);
                }
            }
        }

        public bool CanPasteProjectItem
        {
            get
            {
                return !(m_copiedProjItem == null);
            }
        }

        public bool HasSolution
        {
            get
            {
                return m_hasSolution;
            }
        }
        //工程内容管理器
        private ProjectContentCollection m_projectContents;
        private IProjectItemContent m_copiedProjItem;//拷贝项目
        private static ProjectManager m_instance;
        private B1SFileManagerEx m_fileManager;
        /// <summary>
        /// The user's Personal folder followed by a fixed subfolder, ending with a separator so
        /// file names can be appended directly.
        /// </summary>
        private static string m_DefaultProjectPath = 
            Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\SAP\\JalbeVio Studio\\";

        //外部文件工程
        private IProjectContent m_externalFileProject;

        /// <summary>
        /// The active and candidate pairs are separate: a null candidate makes the candidate
        /// properties return the active value instead.
        /// </summary>
        private IProjectContent m_activeProjectContent;
        private IProjectContent m_candidateProjectContent;
        private IProjectItemContent m_activeProjectItemContent;
        private IProjectItemContent m_candidateProjectItemContent;
        /// <summary>
        /// Items currently open for editing; HasOpenedProjectItem is true while this list is
        /// non-empty.
        /// </summary>
        private List<IProjectItemContent> m_openedItems;
        private Dictionary<string, IProjectItemContent> m_projectItems;
        private bool m_hasSolution;
    }
}
