/*
 * Presents a caption view as a toolbar. The constructor reads toolbar metadata from the XML
 * extension data in the view's tag and builds a localized DesignerToolbar from it.
 * CaptionViewContainerPresenter later reads that toolbar through ToolBar, while the view lifecycle
 * callbacks here do nothing.
 */
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Env;
using DrataZo.UI;
using DrataZo.Designer.WinFormShell.Resource;
using DrataZo.Designer.Core.Interface;
using System.Windows.Forms;
using DrataZo.Interface;

namespace DrataZo.Designer.WinFormShell
{
    /// <summary>
    /// presenter for caption views,must use CaptionView
    /// </summary>
    internal class CaptionViewPresenter :
        IStateViewPresenter
        , IViewPresenter
    {
        private DesignerToolbar m_toolBar;
        private AbstractView m_view;
        public CaptionViewPresenter(AbstractView view)
        {
            m_view = view;
            m_toolBar = new DesignerToolbar();
            // ViewTag.ExtensionData must be present, because its outer XML is the only source of
            // the toolbar's items.
            ShellToolbarTag toolbarmetaData = ToolbarMetaDataLoader.LoadToolbar(m_view.ViewTag.ExtensionData.OuterXml);
            m_toolBar.Build(toolbarmetaData, DrataZo.Localization.LocalizationService.Instance);
        }

        public DesignerToolbar ToolBar
        {
            get { return m_toolBar; }
            set { m_toolBar = value; }
        }

        public AbstractView TargetView
        {
            get
            {
                return m_view;
            }
        }

        #region IViewPresenter 成员

        public void Activated()
        {
        }

        public void Deactivated()
        {
        }

        public void RefreshUI()
        {
        }

        public void FreezeUI()
        {
        }

        public void UnfreezeUI()
        {
        }

        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
        }

        public void Opened()
        {
        }

        public void Closed()
        {
        }

        public void Removed()
        {
        }

        public void Cleared()
        {
        }

        #endregion

        #region IStateViewPresenter 成员
        public void OnStateUpdate(DrataZo.Designer.Framework.Model.ModelUpdatedEventArgs eventArgs)
        {
            // Model state changes are passed to UICommand.RefreshInvokerState with the same event
            // arguments; no toolbar-specific work is done here.
            DrataZo.Interface.UICommand.RefreshInvokerState(eventArgs);
        }
        #endregion
    }
}
