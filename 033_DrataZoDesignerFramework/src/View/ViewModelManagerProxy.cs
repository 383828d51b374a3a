/*
 * Wraps one ViewManager for a hosting editor. CreateViews builds the manager from the view
 * configuration registered for a category, relays its dirty-state changes and sets up its views,
 * so InitViewConfig must have registered that configuration first. GetViewByType, Activate,
 * Serialize, ReloadFile and Dispose work on that manager or its view model, while GetModel and
 * LoadFile go through the environment and command manager without it. Dispose removes the manager
 * from the designer environment.
 */
using System;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Controller;
using System.Windows.Forms;
using DrataZo.Designer.Core.Config;
using DrataZo.Common.IO;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Framework.View
{
    public class ViewModelManagerProxy : IDisposable
    {
        public delegate void ViewModelDirtyStateChangedEventHander(bool isDirtyParam);

        /// <summary>
        /// The flag is static, so the configuration is loaded once per process however many proxies
        /// exist. It is cleared even when the XML yields no ViewConfigTag, so that case is not
        /// retried.
        /// </summary>
        private static bool m_isInitViewConfig = true;

        public static void InitViewConfig(string configFile)
        {
            try
            {

            if (m_isInitViewConfig)
            {
                // The result is cast with as, so a file that does not deserialize to a
                // ViewConfigTag gives null and nothing is registered.
                ViewConfigTag _viewConfigTag = DataExchangeManager.Instance.LoadFromXml(typeof(ViewConfigTag), configFile)  as ViewConfigTag;

                if (_viewConfigTag != null)
                {

                    foreach (ViewTag _viewTag in _viewConfigTag.ViewsTag)
                    {
                        // Presenter types are rewritten by container ID: canvas and property views
                        // get the VS presenters, outline views keep their configured presenter,
                        // and every other view is flagged Ignore.
                        if (_viewTag.ContainerID == "CanvasType")
                        {
                            _viewTag.UIPresenterType = "DrataZo.Designer.UI.CanvasViewPresenterForVS";
                        }
                        else if (_viewTag.ContainerID == "PropertyType")
                        {
                            _viewTag.UIPresenterType = "DrataZo.Designer.UI.PropertyViewPresenterForVS";
                        }
                        else if (_viewTag.ContainerID == "OutlineType")
                        {
                            // do nothing
                        }
                        else 
                        {
                            _viewTag.Ignore = true;
                        }
                    }

                    // Registered under the category of its view model tag, which is the key
                    // CreateViews later uses to look it up.
                    DesignerEnvironment.Instance.RegisterViewConfig(_viewConfigTag.ViewModelTag.Category, _viewConfigTag);
                }

                // This is reached only when nothing above threw, so after a failure the flag stays
                // true and a later call tries again; the exception itself is rethrown to the
                // caller.
                m_isInitViewConfig = false;
             }
            }
            catch (Exception ex)
            {
                ex.ToString();
                throw;
            }
        }

        public event ViewModelDirtyStateChangedEventHander ViewModelDirtyStateChanged;
        public event ViewModelActivatedEventHandler ViewModelActivated;

        /// <summary>
        /// 创建电子表单设计画布
        /// </summary>
        public void CreateViews(string viewModelCategory)
        {
            // The view model is initialized first because the dirty-state service is fetched from
            // it; the views are initialized only after the handler is attached.
            ViewConfigCollection _viewConfigCollection = DesignerEnvironment.Instance.GetViewConfig(viewModelCategory);

            m_viewManager = DesignerEnvironment.Instance.CreateViewManager(_viewConfigCollection);

            m_viewManager.InitializeViewModel();

           

            ModelUpdatedNotifyService modelUpdateNotifyService = m_viewManager.ViewModel.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;

            if (modelUpdateNotifyService != null)
            {
                // The service's dirty flag is relayed through this proxy's own event, so hosts
                // subscribe to the proxy and not to the service.
                modelUpdateNotifyService.ViewModelDirtyStateChanged += new ModelUpdatedNotifyService.ViewModelDirtyStateChangedEventHander(modelUpdateNotifyService_ViewModelDirtyStateChanged);
            }
                m_viewManager.InitializeViews();
        }

        void modelUpdateNotifyService_ViewModelDirtyStateChanged(bool isDirtyParam)
        {
            if (this.ViewModelDirtyStateChanged != null)
            {
                this.ViewModelDirtyStateChanged(isDirtyParam);
            }
        }

        public object GetViewByType(string viewTypeStr)
        {
            // Returns the presenter as a plain object. Because m_viewManager stays null until
            // CreateViews runs, calling this earlier throws.
            IViewPresenter _viewPresenter = m_viewManager.GetViewPresenter(viewTypeStr);

                return _viewPresenter;
            
        }

        public object GetModel(string modelID)
        {

            // Looks the model up in whichever view model is globally active, which may not be this
            // proxy's; call Activate first to reach this proxy's models.
            return DesignerEnvironment.Instance.ActiveViewModel.GetModel(modelID);
           
        }

        public void Activate()
        {
            // The active view model is switched only when none is active or a different one is.
            // ViewModelActivated fires on every call, even when nothing was switched.
            if ((DesignerEnvironment.Instance.ActiveViewModel == null)
                || (m_viewManager.ViewModel.ID != DesignerEnvironment.Instance.ActiveViewModel.ID))
            {
                DesignerEnvironment.Instance.ActivateViewModel(m_viewManager.ViewModel.ID);
            }
            if (this.ViewModelActivated != null) {
                this.ViewModelActivated(this);
            }
        }


        public string  Serialize()
        {
            SerializeModelCommand _serializeCommand = new SerializeModelCommand();

            // The serialize command runs against this proxy's view model by ID, and its output is
            // read back from the command's Data.
            CommandManager.Instance.SilentInvokeCommand(_serializeCommand, m_viewManager.ViewModel.ID);


            // 文件保存成功之后，通知ViewModel当前已经是DirtyFree的状态，以便view做必要的更新（如VS的Editor）
            DesignerEnvironment.Instance.NotifyViewModelSaveStatus(m_viewManager.ViewModel.ID);

           // Cast with as, so non-string data comes back as null.
           return  _serializeCommand.Data as string;
        }


        public bool LoadFile(string data)
        {
           

            // Unlike ReloadFile, no view model ID is passed and existing models are not cleared
            // first. The method returns true whatever the command did.
            DeserializeModelCommand _deserializeCommand = new DeserializeModelCommand();
            _deserializeCommand.InputData = data;

            CommandManager.Instance.SilentInvokeCommand(_deserializeCommand);

            return true;
        }

        public bool ReloadFile(string data)
        {
            // Clearing first makes the reloaded data replace the current content instead of
            // merging with it.
            m_viewManager.ClearAll();

            // Deserializing targets this design's ID, so the cleared design is the one reloaded.
            DeserializeModelCommand _deserializeCommand = new DeserializeModelCommand();
            _deserializeCommand.InputData = data;

            CommandManager.Instance.SilentInvokeCommand(_deserializeCommand, m_viewManager.ViewModel.ID);

            return true;
        }

        private ViewManager m_viewManager = null;

        public void CreateViews()
        {
            // Uses "FormDesigner" as the default view model category.
            CreateViews("FormDesigner");
        }


        public void Dispose()
        {
            // When CreateViews never ran, there is no manager to remove and nothing is done.
            if (m_viewManager != null)
            {
                DesignerEnvironment.Instance.RemoveViewManager(m_viewManager);
            }
        }

    }
}
