/*
 * Keeps the figures that stand for model elements in one view, keyed by model ID. CrateFigure
 * builds a Figure from the figure tag registered for a model type but does not store it; AddFigure
 * must be called to store it. Clearing the view empties the map. Each Figure creates its figure
 * presenter from its tag on first use and forwards property changes to it.
 */
using System.Collections.Generic;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Core.View
{
    public class FigureView : AbstractView
    {
        private Dictionary<string, Figure> m_Figures;

        public FigureView(ViewTagCollection viewTagCollection) : base(viewTagCollection)
        {
            m_Figures = new Dictionary<string, Figure>();
        }

        internal void AddFigure(Figure figure)
        {
            // Adding the same model ID twice throws.
            m_Figures.Add(figure.ModelID, figure);
        }

        public void RemoveFigure(string modelID)
        {
            // Removing an unknown ID does nothing.
            m_Figures.Remove(modelID);
        }

        internal Figure GetFigure(string modelID)
        {
            Figure figure = null;
            m_Figures.TryGetValue(modelID, out figure);
            return figure;
        }

        internal Figure CrateFigure(string modelID, string modelType)
        {
            FigureTag figureTag = ViewTagCollection.GetFigureTag(modelType);
            Figure figure = new Figure(modelID, figureTag);
            return figure;
        }

        protected override void OnClear()
        {
            m_Figures.Clear();
        }
    }

    internal class Figure
    {
        private FigureTag m_figureTag;
        private string m_modelID;
        private IFigurePresenter m_UIPresenter;

        public Figure(string modelID,FigureTag figureTag)
        {
            m_modelID = modelID;
            m_figureTag = figureTag;
        }

        public string ModelID { get { return m_modelID; } }

        internal IFigurePresenter UIPresenter
        {
            get
            {
                if (m_UIPresenter == null)
                {
                    // The presenter receives the model ID as its argument. The tag is dropped only
                    // when creation succeeds, so a null result lets a later read try again.
                    m_UIPresenter = CreationFactory<IFigurePresenter>.Create(m_figureTag.FigureAssmebly, m_figureTag.FigureType, m_modelID);
                    if (m_UIPresenter != null)
                    {
                        m_figureTag = null;
                    }
                }
                return m_UIPresenter;
            }
        }

        public void NotifyPropertyChange(StatusChangedEventArgs eventArgs)
        {
            // Reading UIPresenter here may build the presenter on the first notification.
            UIPresenter.OnHandlePropertyChange(eventArgs);
        }
    }
}
