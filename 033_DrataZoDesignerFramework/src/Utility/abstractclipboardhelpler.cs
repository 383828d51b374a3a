/*
 * Keeps a process-wide clipboard of designer models: all of its state is static, so every subclass
 * instance shares one ID list, one set of captured models and one source and target view model ID.
 * A caller fills ModelIDs; Cut or Copy then records the active view model as the source, resolves
 * each ID into OriginModels and calls the subclass hook. Cut also deletes the originals through a
 * DeleteModelCommand. Paste only needs OriginModels to be non-empty; it records the active view
 * model as the target and calls OnPaste, which can use IsClipboardOperationValid to require
 * matching categories.
 */
using System;
using System.Linq;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Framework.Utility
{
    /// <summary>
    /// AbstractClipboardHelpler
    /// </summary>
    public abstract class AbstractClipboardHelpler
    {
        /// <summary>
        /// 历史模型
        /// </summary>
        static private ModelCollection m_originModels;
        /// <summary>
        /// 历史模型ID
        /// </summary>
        static private ModelIDCollection m_modelIDs;
        /// <summary>
        /// 设计源
        /// </summary>
        static private string m_sourceViewModelID;
        /// <summary>
        /// 设计目标
        /// </summary>
        static private string m_targetViewModelID;

        /// <summary>
        /// 构造函数
        /// </summary>
        static AbstractClipboardHelpler()
        {
            // The static constructor runs once before first use, so both collections exist before
            // any instance touches them and are shared by all instances.
            m_originModels = new ModelCollection();
            m_modelIDs = new ModelIDCollection();
        }

        /// <summary>
        /// 原始源
        /// </summary>
        protected ModelCollection OriginModels
        {
            get
            {
                return m_originModels;
            }
        }

        /// <summary>
        /// 源ID数据
        /// </summary>
        public ModelIDCollection ModelIDs
        {
            get
            {
                // Returns the shared static list, so IDs added through one instance are seen by
                // all of them; callers fill it before calling Cut or Copy.
                return m_modelIDs;
            }
        }

        /// <summary>
        /// 系统是否已经存在数据
        /// </summary>
        public static bool HasContent
        {
            get
            {
                // Looks only at the ID list. ClearClipboard empties that list but not
                // OriginModels, so HasContent can be false while Paste still has captured models
                // to work on.
                return m_modelIDs.Count > 0;
            }
        }

        /// <summary>
        /// 检查剪切板上的数据与当前的Document Type；检查的目的是为了组织对外部资源数据的访问
        /// 如果剪切板上是组件数据 那么目标也需要是组件数据 反之同理 DialogView数据同理
        /// </summary>
        /// <returns></returns>
        protected bool IsClipboardOperationValid()
        {
            // Both view models are looked up again by ID, so the result is false if either can no
            // longer be found, or if their categories differ, as when models copied from one
            // category are pasted into another.
            BaseViewModel sourceView = DesignerEnvironment.Instance.GetViewModel(m_sourceViewModelID);
            BaseViewModel targetView = DesignerEnvironment.Instance.GetViewModel(m_targetViewModelID);

            return (sourceView != null) && (targetView != null) && (sourceView.Category == targetView.Category);
        }

        /// <summary>
        /// 准备数据
        /// </summary>
        void PrepareOriginModels()
        {
              // Clearing first makes each cut or copy replace the previous capture instead of
              // adding to it.
              OriginModels.Clear();
          
            // Models are resolved from the active view model, which Cut and Copy have just
            // recorded as the source and checked for null.
            BaseViewModel _activeViewModel = DesignerEnvironment.Instance.ActiveViewModel;

            foreach (string modelID in m_modelIDs)
            {
                try
                 {
                // A failure is written to the console and rethrown, leaving OriginModels holding
                // only the models resolved before it.
                IBaseModel model = _activeViewModel.GetModel(modelID);
                   OriginModels.Add(model);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                     throw;
                   }
                
            }
        }

        /// <summary>
        /// 剪切
        /// </summary>
        public void Cut()
        {

            // 检查是否需要进行剪切处理
            if (m_modelIDs.Count < 1)
            {
                // When nothing is selected, the source ID and the captured models are left as they
                // were, so an earlier capture stays pasteable.
                return;
            }

            // Get the ActiveView
            BaseViewModel _activeViewModel = DesignerEnvironment.Instance.ActiveViewModel;

            // When no view model is active, nothing is captured, deleted or notified.
            if (_activeViewModel != null)
            {
                // Hold Model adn ViewModel
                m_sourceViewModelID = _activeViewModel.ID;

                // Prepare OriginModels 
                PrepareOriginModels();

                // Cutting
                OnCut();

                // Delete the Target Data
                DeleteModelCommand _delCmd = new DeleteModelCommand();

                // Fill the delete data:
                foreach (IBaseModel _model in OriginModels)
                {
                    // The delete runs after OnCut, so the hook sees the models while they are
                    // still in the view model. The IDs come from OriginModels, so exactly the
                    // resolved models are deleted.
                    _delCmd.Models.Add(_model.ID);
                }

                // Issue the delete command
                CommandManager.Instance.InvokeCommand(_delCmd);

                // Notify clipboard update
                ModelUpdatedNotifyService clpService = _activeViewModel.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
                // The notify service is optional; without it the cut still completes, but no
                // ModelClipboardUpdated notice goes out.
                if (clpService != null)
                {
                    clpService.CombineState(ViewModelStateEnum.ModelClipboardUpdated);
                    _activeViewModel.Notify(clpService);
                }
            }
        }


        /// <summary>
        /// 复制
        /// </summary>
        public void Copy()
        {
            // 检查是否需要进行复制处理
            if (m_modelIDs.Count < 1)
            {
                return;
            }

            BaseViewModel _activeViewModel = DesignerEnvironment.Instance.ActiveViewModel;

            if (_activeViewModel != null)
            {
                // Hold Model adn ViewModel
                m_sourceViewModelID = _activeViewModel.ID;

                // Prepare OriginModels 
                PrepareOriginModels();

                // Copy
                OnCopy();

                // Unlike Cut, Copy leaves the models in place and only sends the clipboard notice.
                ModelUpdatedNotifyService clpService = _activeViewModel.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
                if (clpService != null)
                {
                    clpService.CombineState(ViewModelStateEnum.ModelClipboardUpdated);
                    _activeViewModel.Notify(clpService);
                }
            }
        }



        /// <summary>
        /// 粘贴
        /// </summary>
        public void Paste()
        {

            // Check to see if there is data to paste
            if (OriginModels.Count < 1)
            {
                // Checks OriginModels, not ModelIDs, so Paste uses what the last Cut or Copy
                // captured, even if the ID list has since changed or been cleared.
                return;
            }

            // Target model
            BaseViewModel _activeViewModel = DesignerEnvironment.Instance.ActiveViewModel;
            if (_activeViewModel == null)
            {
                return;
            }
            // The target is recorded before OnPaste so that IsClipboardOperationValid and
            // TargetViewModelID refer to the view model being pasted into.
            m_targetViewModelID = _activeViewModel.ID;

            // Paste
            OnPaste();

        }

        /// <summary>
        /// 清除
        /// </summary>
        public void ClearClipboard()
        {

            // Only the ID list is emptied. OriginModels and both view model IDs are kept, which
            // lets the notices below reach the last source and target.
            m_modelIDs.Clear();

            // Each view model is looked up by ID because it may have been closed. If source and
            // target are the same view model, it is notified twice.
            if (!string.IsNullOrEmpty(m_sourceViewModelID))
            {
                BaseViewModel sourceView = DesignerEnvironment.Instance.GetViewModel(m_sourceViewModelID);
                if(sourceView!=null)
                {
                     ModelUpdatedNotifyService clpService = sourceView.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
                    if (clpService != null)
                    {
                        clpService.CombineState(ViewModelStateEnum.ModelClipboardUpdated);
                        sourceView.Notify(clpService);
                    }
                   
                }
               
            }

            if (!string.IsNullOrEmpty(m_targetViewModelID))
            {
                BaseViewModel targetView = DesignerEnvironment.Instance.GetViewModel(m_targetViewModelID);

                if (targetView != null)
                {
                     ModelUpdatedNotifyService clpService = targetView.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
                    if (clpService != null)
                    {
                        clpService.CombineState(ViewModelStateEnum.ModelClipboardUpdated);
                        targetView.Notify(clpService);
                    }
                }
                
            }

        }

        protected string SourceViewModelID
        {
            get { return m_sourceViewModelID; }
        }

        protected string TargetViewModelID
        {
            get { return m_targetViewModelID; }
        }

        /// <summary>
        /// OnCut and OnCopy run after OriginModels is filled and the source ID is set; OnPaste runs
        /// after the target ID is set.
        /// </summary>
        protected abstract void OnCut();
        protected abstract void OnCopy();
        protected abstract void OnPaste();

    }
}
