/*
 * Contracts between the host, the add-in modules and each module's own UI shell, which AddInModule
 * and AddInModuleManager drive through activation and shutdown.
 */
using DrataZo.Interface.Config;

namespace DrataZo.Interface
{
    public interface IAddInModule
    {
        void InitializeData(Module moduleData);
        void InitializeUI(IUIShell mainUI);

        void Activate();
        void Deactivate();
        void UnLoad();
        event AddInModuleActivatedEventHandler AddInModuleActivated;
        /// <summary>
        /// AddInModuleManager calls CloseUI on this at shutdown, so implementations must not return
        /// null.
        /// </summary>
        IAddInUIShell AddInShell { get;}
    }

    /// <summary>
    /// Addin UIShell
    /// </summary>
    public interface IAddInUIShell
    {
        /// <summary>
        /// 根据Addin的需要初始化Layout
        /// </summary>
        /// <param name="mainUI">主UIShell</param>
        void InitUILayout(IUIShell mainUI);
        /// <summary>
        /// 根据类型获取UIShell里定义的相应的UIRegion，如果类型相应的UIRegion未定佫Addin的UIShell应该默认处理
        /// </summary>
        /// <param name="uiRegionType"></param>
        /// <returns></returns>
        IUIShellRegion GetUIRegion(UIRegionEnum uiRegionType);
        /// <summary>
        /// 激活UIShell，切换为可用状态
        /// </summary>
        void Activate();
        /// <summary>
        /// 使UIShell启用Deactivate状态
        /// </summary>
        void Deactivate();
        void SetInputArgs(string[] args);

        /// <summary>
        /// Returning false stops AddInModuleManager.UnLoadModules, so no module is unloaded and the
        /// registry is kept.
        /// </summary>
        bool CloseUI();
    }

    public interface ICommandParameter
    {
        object Parameter { get; set;}
    }
}
