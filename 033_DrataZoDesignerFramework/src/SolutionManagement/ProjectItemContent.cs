/*
 * Base class for one item inside a project: it owns a view model created in the designer
 * environment and drives create, load, import, save, rename, close and delete through silent
 * commands against it. The constructor creates the view model and registers the item with the
 * project manager. OnCreate (new item) or OnLoad/OnImport (existing item) then create its views;
 * with lazy loading, initialization waits for the first OnActivate. OnSave serializes the model
 * into Data, and lazy load or reactivation after a discarded close deserializes Data back.
 * Subclasses may override Suffix, DefaultName, OnClone and OnLoadData.
 */
using System;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.Interface;
using System.Drawing;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Framework.SolutionManagement
{
    public abstract class ProjectItemContent : IProjectItemContent
    {
        #region Fields

        /// <summary>
        /// Its ViewConfigID selects the view configuration used for the view model and the root
        /// model category.
        /// </summary>
        private ProjectItemTemplateTag m_projectItemTemplateTag;
        private IProjectContent m_ownerProjectContent;
        /// <summary>
        /// Bare name without Suffix; Name appends the suffix, Description returns it bare.
        /// </summary>
        protected string m_name;
        /// <summary>
        /// Last serialized model from OnSave, or whatever was set through Data; deserialized on
        /// lazy load and on reload after a close without save.
        /// </summary>
        private object m_data;
        /// <summary>
        /// Starts true; cleared by OnCreate, OnlazyLoad and OnActivate, set again by OnClose or
        /// OnExclude unless the close was canceled.
        /// </summary>
        protected bool m_isClosed;
        private string m_filePath;
        /// <summary>
        /// Created in the constructor, exposed as ID, and used as the target of the item's view
        /// model calls and commands.
        /// </summary>
        protected string m_viewModelID;
        /// <summary>
        /// When true, OnLoad and OnImport only create views; initialization and deserialization
        /// wait for OnActivate.
        /// </summary>
        protected bool m_isLazyLoad;
        /// <summary>
        /// True from construction until the first OnSave.
        /// </summary>
        protected bool m_isNew;
        /// <summary>
        /// Set by a close without save so the next OnActivate deserializes Data again into the
        /// cleared view model.
        /// </summary>
        private bool m_isNeedReloadData;

        #endregion
        #region Ctor & VirtualMethod

        /// <summary>
        /// The template tag must be stored before CreateViewModel reads its ViewConfigID.
        /// Registration with the project manager happens here, before any derived constructor body
        /// runs.
        /// </summary>
        public ProjectItemContent(ProjectItemTemplateTag projectItemTemplateTag)
        {
            m_isLazyLoad = false;
            m_isClosed = true;
            m_isNew = true;
            m_projectItemTemplateTag = projectItemTemplateTag;
            m_viewModelID = DesignerEnvironment.Instance.CreateViewModel(m_projectItemTemplateTag.ViewConfigID);
            m_isNeedReloadData = false;
            ProjectManager.Instance.AddProjectItem(this);

        }

        /// <summary>
        /// The copy comes from OnClone; the base OnClone returns null, so Clone returns null unless
        /// a subclass overrides it. A copy gets its views created with the same false flag as the
        /// load paths.
        /// </summary>
        public IProjectItemContent Clone()
        {
            ProjectItemContent p = OnClone() as ProjectItemContent;
            if (p != null)
                DesignerEnvironment.Instance.CreateViews(p.m_viewModelID, p.m_name, false);
            return p;
        }

        protected virtual IProjectItemContent OnClone()
        {
            return null;
        }
        public ProjectItemTemplateTag ItemTemplate
        {
            get { return m_projectItemTemplateTag; }
        }

        /// <summary>
        /// Full set-up for a brand-new item: create views (flag true, unlike load), initialize and
        /// activate the view model, push DefaultName as the Name property, then create and select a
        /// root model.
        /// </summary>
        public virtual void OnCreate()
        {
            if (m_isClosed)
            {
                m_isClosed = false;
            }
            DesignerEnvironment.Instance.CreateViews(m_viewModelID, m_name, true);
            DesignerEnvironment.Instance.InitiailizeViewModel(m_viewModelID);
            DesignerEnvironment.Instance.InitiailizeViews(m_viewModelID);
            DesignerEnvironment.Instance.ActivateViewModel(m_viewModelID);

            m_name = DefaultName;
            UpdateViewModelPropertyCommand cmdUpdate = new UpdateViewModelPropertyCommand();
            cmdUpdate.PropertyName = "Name";
            cmdUpdate.PropertyValue = m_name;
            // Empty original value because a new item has no previous name.
            cmdUpdate.OriginalPropertyValue = string.Empty;
            CommandManager.Instance.SilentInvokeCommand(cmdUpdate, m_viewModelID);

            //创建根模型
            ViewConfigCollection viewConfigs = DesignerEnvironment.Instance.GetViewConfig(m_projectItemTemplateTag.ViewConfigID);
            CreateModelCommand cmd = new CreateModelCommand();
            // The root model's type comes from the view config of this item's template; it is
            // placed at the origin.
            cmd.TargetType = viewConfigs.ViewConfig.ViewModelTag.RootModelType;
            cmd.Category = m_projectItemTemplateTag.ViewConfigID;
            cmd.DropPos = new Point(0, 0);
            CommandManager.Instance.SilentInvokeCommand(cmd);

            //选中根模型
            SelectModelCommand selectCmd = new SelectModelCommand();
            // AddedModelID is read after the create command has run, so the selection targets the
            // model just created.
            selectCmd.ModelID = cmd.AddedModelID;
            CommandManager.Instance.SilentInvokeCommand(selectCmd);
        }

        public virtual void OnLoad(string name, bool isLazyLoad)
        {
            // Strips the suffix from the last occurrence on; e.g. with Suffix ".sfx", "main.sfx"
            // gives "main" and "a.sfx.sfx" gives "a.sfx". An empty Suffix keeps the name
            // unchanged.
            if (!string.IsNullOrEmpty(Suffix))
            {
                //名字，去掉后缀
                if (name.Contains(Suffix))
                    m_name = name.Substring(0, name.LastIndexOf(Suffix));
                else
                    m_name = name;
            }
            else
                m_name = name;


            m_isLazyLoad = isLazyLoad;
            // Views are always created here; the view model itself is initialized now only when
            // not lazy.
            DesignerEnvironment.Instance.CreateViews(m_viewModelID, m_name, false);
            if (!m_isLazyLoad)
            {
                OnlazyLoad();
            }
        }

        public virtual void GenerateExportedData(out string data)
        {
            // Default export produces nothing; subclasses fill data.
            data = null;
        }

        /// <summary>
        /// 内部懒加载函数
        /// </summary>
        private void InternalLazyLoad()
        {
            // Shared by OnlazyLoad and OnlazyLoadFrom: initialize the view model and views,
            // activate, then push the stored name with an empty original value.
            DesignerEnvironment.Instance.InitiailizeViewModel(m_viewModelID);
            DesignerEnvironment.Instance.InitiailizeViews(m_viewModelID);
            DesignerEnvironment.Instance.ActivateViewModel(m_viewModelID);

            UpdateViewModelPropertyCommand cmdUpdate = new UpdateViewModelPropertyCommand();
            cmdUpdate.PropertyName = "Name";
            cmdUpdate.PropertyValue = m_name;
            cmdUpdate.OriginalPropertyValue = string.Empty;
            CommandManager.Instance.SilentInvokeCommand(cmdUpdate, m_viewModelID);
        }

        /// <summary>
        /// 懒加载
        /// </summary>
        protected virtual void OnlazyLoad()
        {
            // The item is marked open, and Data is deserialized only after the view model is
            // initialized and active.
            m_isClosed = false;
            InternalLazyLoad();
            OnInitializeWithData();

        }

        private void OnInitializeWithData()
        {
            // Nothing happens for an item whose Data is null, such as one never saved. Data that
            // is not a string is passed as null input.
            if (m_data != null)
            {
                DeserializeModelCommand c = new DeserializeModelCommand();
                c.InputData = m_data as string;
                CommandManager.Instance.SilentInvokeCommand(c);
            }
        }

        /// <summary>
        /// Hook called by OnImport before views are created, and by OnActivate before a pending
        /// lazy load when FilePath is set; the base does nothing.
        /// </summary>
        protected virtual void OnLoadData()
        {
        }

        /// <summary>
        /// Like OnlazyLoad but neither clears the closed flag nor deserializes Data.
        /// </summary>
        protected virtual void OnlazyLoadFrom()
        {
            InternalLazyLoad();
        }

        public virtual void OnSave()
        {
            // Serializes only when a view model exists, passing FilePath when set; the result
            // replaces Data and the environment is told the view model was saved. IsNew is cleared
            // either way.
            if (!string.IsNullOrEmpty(m_viewModelID))
            {
                SerializeModelCommand c = new SerializeModelCommand();
                if(!string.IsNullOrEmpty(m_filePath))
                    c.FilePath = m_filePath;
                CommandManager.Instance.SilentInvokeCommand(c, m_viewModelID);
                m_data = c.Data;
                DesignerEnvironment.Instance.NotifyViewModelSaveStatus(m_viewModelID);
            }
            if (m_isNew)
                m_isNew = false;
        }

        public virtual void OnSaveAs(string filePath)
        {
            // FilePath is changed for good, so later saves also use the new path.
            m_filePath = filePath;
            OnSave();
        }

        /// <summary>
        /// Unlike OnLoad, the name is stored as given without suffix stripping, and OnLoadData runs
        /// before views are created.
        /// </summary>
        public virtual void OnImport(string filePath, string name, bool isLazyLoad)
        {
            m_filePath = filePath;
            m_name = name;
            m_isLazyLoad = isLazyLoad;
            OnLoadData();
            DesignerEnvironment.Instance.CreateViews(m_viewModelID, m_name, false);
            if (!m_isLazyLoad)
            {
                OnlazyLoad();
            }
        }

        public virtual void OnExport(string exportFilePath)
        {

        }

        /// <summary>
        /// A closed item is reopened through the project manager first. A pending lazy load then
        /// loads data (if a path is set), initializes and clears the flag. Otherwise the view model
        /// is just activated and, after a close without save, Data is deserialized again.
        /// </summary>
        public virtual void OnActivate()
        {
            if (m_isClosed)
            {
                ProjectManager.Instance.OpenProjectItem(this);
                m_isClosed = false;
            }
            if (m_isLazyLoad)
            {
                if (!string.IsNullOrEmpty(m_filePath))
                {
                    OnLoadData();

                }
                OnlazyLoad();
                m_isLazyLoad = false;

            }
            else
            {
                DesignerEnvironment.Instance.ActivateViewModel(this.m_viewModelID);
                if (m_isNeedReloadData)
                {
                    OnInitializeWithData();
                    m_isNeedReloadData = false;
                }
            }
        }

        public void OnDelete()
        {
            // Order: unregister from the project manager, destroy the view model, then remove from
            // the owner, which must be set.
            ProjectManager.Instance.RemoveProjectItem(this);
            if (!string.IsNullOrEmpty(m_viewModelID))
                DesignerEnvironment.Instance.DestroyViewModel(m_viewModelID);
            m_ownerProjectContent.RemoveProjectItem(this);
        }

        /// <summary>
        /// newName is given without suffix; e.g. Suffix ".sfx" and "b" rename the owner's entry to
        /// "b.sfx" and set Name to "b.sfx". The view model's Name changes from the old bare name to
        /// "b". An invalid name changes nothing and returns false.
        /// </summary>
        public virtual bool OnRename(string newName)
        {
            bool ret = false;
            if (IsValidName(newName))
            {
                OwnerProjectContent.RenameProjectItem(this, newName + Suffix);
                if (!string.IsNullOrEmpty(m_viewModelID))
                {
                    UpdateViewModelPropertyCommand cmdUpdate = new UpdateViewModelPropertyCommand();
                    cmdUpdate.PropertyName = "Name";
                    cmdUpdate.PropertyValue = newName;
                    cmdUpdate.OriginalPropertyValue = m_name;
                    CommandManager.Instance.SilentInvokeCommand(cmdUpdate, m_viewModelID);
                }
                m_name = newName;
                ret = true;
            }
            return ret;
        }

        protected bool IsValidName(string newName)
        {
            // Blank names are invalid. The suffixed name is compared with every item of the owner,
            // including this one, so renaming "a.sfx" to " a " gives "a.sfx" and returns false.
            bool bValid = true;
            newName = newName.Trim();
            if (newName == null || newName == string.Empty)
            {
                bValid = false;
            }
            newName += Suffix;
            foreach (IProjectItemContent prjItem in m_ownerProjectContent)
            {
                if (prjItem.Name == newName)
                {
                    bValid = false;
                    break;
                }
            }

            return bValid;
        }



        public void OnExclude(CloseState closeState)
        {
            // Excluding destroys the view model, after saving through the owner when asked.
            switch (closeState)
            {
                case CloseState.CloseWithSave:
                    OwnerProjectContent.SaveProjectItem(this);
                    DesignerEnvironment.Instance.DestroyViewModel(m_viewModelID);
                    break;
                case CloseState.CloseWithoutSave:
                    DesignerEnvironment.Instance.DestroyViewModel(m_viewModelID);
                    break;
                default:
                    break;
            }
            // Any state other than CloseCanceled marks the item closed.
            if (closeState != CloseState.CloseCanceled)
                m_isClosed = true;
        }

        public void OnClose(CloseState closeState)
        {
            // Closing keeps the view model: with save it is saved through the owner and closed.
            // Without save it is closed and cleared, and the reload flag makes OnActivate restore
            // the last saved Data.
            switch (closeState)
            {
                case CloseState.CloseWithSave:
                    OwnerProjectContent.SaveProjectItem(this);
                    DesignerEnvironment.Instance.CloseViewModel(m_viewModelID);
                    break;
                case CloseState.CloseWithoutSave:
                    m_isNeedReloadData = true;
                    DesignerEnvironment.Instance.CloseViewModel(m_viewModelID);
                    DesignerEnvironment.Instance.ClearViewModel(m_viewModelID);
                    break;
                default:
                    break;
            }
            if (closeState != CloseState.CloseCanceled)
                m_isClosed = true;
        }

        #endregion
         
        #region Properties

        /// <summary>
        /// Must be set before IsValidName, OnRename, OnDelete or a close with save, which all use
        /// it.
        /// </summary>
        public IProjectContent OwnerProjectContent
        {
            get
            {
                return m_ownerProjectContent;
            }
            set
            {
                m_ownerProjectContent = value;
            }
        }

        public string Name
        {
            get
            {
                // e.g. m_name "main" with Suffix ".sfx" gives "main.sfx"; this suffixed form is
                // what IsValidName compares against.
                return m_name + Suffix;
            }
        }

        public string Description
        {
            get { return m_name; }
        }

        /// <summary>
        /// Appended by Name, stripped by OnLoad and added in OnRename; empty by default.
        /// </summary>
        protected virtual string Suffix
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Read only by OnCreate to name a new item.
        /// </summary>
        protected virtual string DefaultName
        {
            get
            {
                return string.Empty;
            }
        }

        public object Data
        {
            get
            {
                return m_data;
            }
            set
            {
                m_data = value;
            }
        }

        public bool IsDirty
        {
            get
            {
                // False when no view model exists; otherwise the environment decides.
                return !string.IsNullOrEmpty(m_viewModelID) && DesignerEnvironment.Instance.IsViewModelDirty(m_viewModelID);
            }
        }

        public bool IsClosed
        {
            get { return m_isClosed; }
        }

        public string FilePath
        {
            get { return m_filePath; }
            set
            {
                m_filePath = value;
            }
        }

        public object GetTempData()
        {
            // Serializes like OnSave but returns the result without storing it in Data, notifying
            // save status or clearing IsNew.
            SerializeModelCommand c = new SerializeModelCommand();
            if (!string.IsNullOrEmpty(m_filePath))
                c.FilePath = m_filePath;
            CommandManager.Instance.SilentInvokeCommand(c, m_viewModelID);

            return c.Data;
        }

        #endregion

        public string ID
        {
            get
            {
                // The view model ID, not a separate item identifier.
                return m_viewModelID;
            }
        }

        public bool IsNew
        {
            get
            {
                return m_isNew;
            }
        }
    }
}
