/*
 * Wraps the canvas view presenter in a narrow public API for adding and removing figures. Each add
 * or remove first changes the presenter's figure registry and then the panel state. The root
 * containers for control figures and data-source figures are set through write-only properties,
 * which register each container and also place it on its panel. Behaviors reach the canvas only
 * through this type.
 */
using DrataZo.Designer.Framework.Interface;

using DrataZo.Designer.UI.Interface;

namespace DrataZo.Designer.UI
{
    public sealed class CanvasViewPresenterFacade
    {
        /// <summary>
        /// The private constructor blocks public creation, so instances come only from the internal
        /// constructor inside this assembly.
        /// </summary>
        private CanvasViewPresenterFacade()
        { 
        }

        internal CanvasViewPresenterFacade(ICanvasViewPresenter canvasViewPresenter)
        {
            // The presenter must be a CanvasViewPresenterImp, because the 'as' cast leaves the
            // field null for any other implementation.
            m_canvasViewPresenter = canvasViewPresenter as CanvasViewPresenterImp;
        }

        public void AddControlElement(ICanvasFigurePresenter component)
        {
            m_canvasViewPresenter.FigureCollection.RegisterControlFigurePresenter(component);
        }

        public void AddDataElement(ICanvasFigurePresenter component)
        {
            m_canvasViewPresenter.FigureCollection.RegisterDataSourceFigurePresenter(component);
            // Registering the data-source root container itself does not expand the panel; any
            // other data element does.
            if (component != m_canvasViewPresenter.FigureCollection.DataSourceFigureContainer)
            {
                //show extend border
                m_canvasViewPresenter.ExpandDataSourceFigurePanel();
            }
        }

        public void RemoveControlElement(ICanvasFigurePresenter component)
        {
            m_canvasViewPresenter.FigureCollection.UnRegisterControlFigurePresenter(component);
            m_canvasViewPresenter.RemoveFromControlFigurePanel(component);
        }

        public void RemoveDataElement(ICanvasFigurePresenter component)
        {
            m_canvasViewPresenter.FigureCollection.UnRegisterDataSourceFigurePresenter(component);
            m_canvasViewPresenter.RemoveFromDataFigurePanel(component);
            // The expanded panel is collapsed once the container's count drops to 1 after
            // unregistering.
            if (m_canvasViewPresenter.FigureCollection.DataSourceFigureContainer.Count == 1)
            {
                //unexpand expand panel.
                m_canvasViewPresenter.UnExpandDataSourceFigurePanel();
            }
        }


        public ICanvasCompositeFigurePresenter ControlFigureContainer
        {
            set
            {
                m_canvasViewPresenter.FigureCollection.ControlFigureContainer = value;//add rootmodel to be displayed to the figurecollection registor
                m_canvasViewPresenter.AddToControlFigurePanel(value);//add rootmoel to be displayed to the presenter panel
            }
        }



        public ICanvasCompositeFigurePresenter DataSourceFigureContainer
        {
            set
            {
                m_canvasViewPresenter.FigureCollection.DataSourceFigureContainer = value;
                m_canvasViewPresenter.AddToDataSourceFigurePanel(value);
            }
        }

        private CanvasViewPresenterImp m_canvasViewPresenter;
    }
}
