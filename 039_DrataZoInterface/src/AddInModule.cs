/*
 * Base class for pluggable modules, plus a singleton that registers them and keeps one module
 * active at a time. A host calls InitializeData, then InitializeUI, then Activate. Activate raises
 * AddInModuleActivated, which the manager handles by deactivating the previously active module
 * before this module's shell is laid out once and activated. UnLoadModules asks each module's
 * shell to close, and it unloads and clears the registry only when all of them agree.
 */
using System.Collections.Generic;
using DrataZo.Interface.Config;

namespace DrataZo.Interface
{
    public delegate void AddInModuleActivatedEventHandler(IAddInModule sender);

    public abstract class AddInModule : IAddInModule
    {
        #region IAddInModule Members

        public AddInModule()
        {
            m_isInitialized = false;
        }

        public void InitializeData(Module moduleData)
        {
            // OnInitializeData runs before m_moduleData is assigned, so an override sees the new
            // data only through its parameter. On the first call m_moduleData is still null.
            OnInitializeData(moduleData);

            m_moduleData = moduleData;
        }

        public void InitializeUI(IUIShell mainUI)
        {
            // Stored before the hook runs so that overrides can already read MainUI.
            m_mainUI = mainUI;
            OnInitializeUI(mainUI);
        }

        public void Activate()
        {
            // Raised first so the manager deactivates the old active module before this module's
            // shell is activated.
            if (AddInModuleActivated != null)
            {
                AddInModuleActivated(this);
            }

            // Derived classes must assign m_addInUIShell. If it stays null, Activate only raises
            // the event and Deactivate does nothing.
            if (m_addInUIShell != null)
            {
                // On the first activation with a shell, the layout is built against the main UI
                // and OnInitializeUI runs a second time after it. Later activations skip both.
                if(!m_isInitialized)
                {
                    m_addInUIShell.InitUILayout(m_mainUI);
                    OnInitializeUI(m_mainUI);
                    m_isInitialized = true;
                }

                m_addInUIShell.Activate();
            }
        }

        public void Deactivate()
        {
            if (m_addInUIShell != null)
            {
                m_addInUIShell.Deactivate();
            }
        }

        public void UnLoad()
        {

        }

        protected virtual void OnInitializeData(Module moduleData)
        {
        }

        protected virtual void OnInitializeUI(IUIShell mainUI)
        {

        }

        public IAddInUIShell AddInShell
        {
            get { return m_addInUIShell; }
        }

        protected IUIShell MainUI
        {
            get { return m_mainUI; }
        }

        public event AddInModuleActivatedEventHandler AddInModuleActivated;


        #endregion

        private bool m_isInitialized;
        protected IAddInUIShell m_addInUIShell;
        private IUIShell m_mainUI;
        protected Module m_moduleData;
    }

    /// <summary>
    /// Addin Module管理器，用于管理Addin Module的状态（Activate/Deactivate）,切换等
    /// </summary>
    public sealed class AddInModuleManager:System.Collections.Generic.IEnumerable<IAddInModule>
    {
        #region 构造/析构函数

        private AddInModuleManager()
        {
            m_modules = new Dictionary<string, IAddInModule>();
            m_listOfModules = new List<IAddInModule>();
        }

        #endregion

        #region Singleton操作

        public static AddInModuleManager Instance
        {
            get
            {
                // lazy initialization
                if (m_instance == null)
                {
                    // Created on first access, after which every caller shares one registry and
                    // one active module.
                    m_instance = new AddInModuleManager();
                }
                return m_instance;
            }
        }

        #endregion

        #region 公共接口

        /// <summary>
        /// 注册一个AddInModule到AddInModuleManager中
        /// </summary>
        /// <param name="name">Addin Module的唯一标示名字</param>
        /// <param name="module">Addin实现模块</param>
        public void RegisterModule(string name, IAddInModule module)
        {
            // Dictionary.Add throws on a duplicate or null name before the list is touched, so the
            // map and the ordered list stay in step.
            m_modules.Add(name, module);
            m_listOfModules.Add(module);

            // Subscribing here lets the manager learn of activations that start from the module
            // itself, not only those made through ActivateModule.
            module.AddInModuleActivated += module_AddInModuleActivated;
        }

        private void module_AddInModuleActivated(IAddInModule sender)
        {
            // Example: A is active and B.Activate() fires, so A.Deactivate() runs and B becomes
            // active. If A activates again while it is active, nothing is deactivated.
            if (sender != m_activeModule)
            {
                if (m_activeModule != null)
                {
                    m_activeModule.Deactivate();
                }
                m_activeModule = sender;
            }
        }

        /// <summary>
        /// 根据名字检索到相应的Addin Module
        /// </summary>
        /// <param name="name">Addin Module的唯一标示名字</param>
        /// <returns>返回的Addin Module，如果没找到则返回null；</returns>
        public IAddInModule GetModule(string name)
        {          
            IAddInModule module = null;
            m_modules.TryGetValue(name, out module);
            return module;
        }

        public IAddInModule GetModule(int index)
        {
            // The index follows registration order, and an out-of-range index throws
            // ArgumentOutOfRangeException.
            return m_listOfModules[index];
        }

        /// <summary>
        /// 激活指定的Addin Module，使之成为当前上下文Module
        /// </summary>
        /// <param name="name">Addin Module的唯一标示名字</param>
        /// <returns>激活完成</returns>
        public void ActivateModule(string name)
        {
            IAddInModule module = null;
            // An unregistered name is ignored silently.
            if (m_modules.TryGetValue(name, out module))
            {                
                module.Activate();
            }
        }

        /// <summary>
        /// 卸载Addin Modules
        /// </summary>
        public void UnLoadModules()
        {
            // Nothing is unloaded or cleared unless every shell agreed to close. Shells earlier in
            // the list than a refusing one have still had CloseUI called.
            bool m_isHandled = OnRequestQuit();
            if (m_isHandled)
            {
                foreach (IAddInModule module in m_listOfModules)
                {
                    module.UnLoad();
                }

                m_activeModule = null;

                m_listOfModules.Clear();
                m_modules.Clear();
            }
        }

        private bool OnRequestQuit()
        {
            // Starts false, so with no registered modules the result is false and UnLoadModules
            // leaves the registry as it is.
            bool canUnLoad = false;

            foreach (IAddInModule module in m_listOfModules)
            {
                // Stops at the first shell that returns false, and later shells are not asked.
                // Each module's AddInShell must be non-null here.
                canUnLoad  = module.AddInShell.CloseUI();
                if (canUnLoad == false)
                {
                    break;
                }
            }

            return canUnLoad;
        }

        #endregion

        public IAddInModule ActiveModule
        {
            get { return m_activeModule; }
            // Setting this directly does not call Deactivate on the previous module.
            set { m_activeModule = value; }
        }

        #region IEnumerable<IAddInModule> 成员

        public IEnumerator<IAddInModule> GetEnumerator()
        {
            return m_listOfModules.GetEnumerator();
        }

        #endregion

        #region IEnumerable 成员

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion

        #region 私有字段
        private Dictionary<string, IAddInModule> m_modules;
        private List<IAddInModule> m_listOfModules;
        private IAddInModule m_activeModule;

        #endregion

        #region 静态对象
        private static AddInModuleManager m_instance;
        #endregion
    }
}
