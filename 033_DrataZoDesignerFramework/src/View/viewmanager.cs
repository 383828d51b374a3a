/*
 * Provides the sealed view manager that supplies ViewModel as its view model type. Internal
 * wrappers expose the base class lookups and lifecycle steps to this assembly.
 * ViewModelManagerProxy builds one per category and calls InitializeViewModel and then
 * InitializeViews, reading the result through the ViewModel property. The actual work of each step
 * is done by the base class hooks these wrappers call.
 */
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.Model;
using DrataZo.Common.IO;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Framework.View
{
    /// <summary>
    /// ViewManager
    /// </summary>
    public sealed class ViewManager : AbstractViewManager
    {
        /// <summary>
        /// 构造ViewManager
        /// </summary>
        public ViewManager(ViewConfigCollection viewConfigCollection)
            : base(viewConfigCollection)
        {

        }


        /// <summary>
        /// 创建ViewModel
        /// </summary>
        protected override BaseViewModel OnCreateViewModel(ViewModelTag viewModelTag)
        {

            // This is the factory hook for the base class: each call builds a new ViewModel from
            // the given tag.
            return new ViewModel(viewModelTag);
        }

        /// <summary>
        /// 获取View
        /// </summary>
        internal AbstractView GetView(string viewType)
        {

            return GetViewByType(viewType);
        }

        /// <summary>
        /// 获取IViewPresenter
        /// </summary>
        internal IViewPresenter GetViewPresenter(string viewType)
        {
            return GetViewPresenterByType(viewType);
        }

        /// <summary>
        /// 初始化ViewModel
        /// </summary>
        internal void InitializeViewModel()
        {

            // Must run before ViewModel is read, since the proxy fetches services from it right
            // after this call.
            OnInitializeViewModel();
        }

        /// <summary>
        /// 创建Views
        /// </summary>
        internal void CreateViews()
        {
            OnCreateViews();
        }

        /// <summary>
        /// 初始化Views
        /// </summary>
        internal void InitializeViews()
        {
            OnInitializeViews();
        }

        /// <summary>
        /// ViewModel
        /// </summary>
        internal ViewModel ViewModel
        {
            get
            {
                // Cast with as, so the result is null if the base holds no view model yet or one
                // of another type.
                return CurrentViewModel as ViewModel;
            }
        }
    }
}
