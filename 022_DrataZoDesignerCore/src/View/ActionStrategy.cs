/*
 * Defines the view actions that AbstractView runs by name. Response forwards to an overridable
 * OnResponse, which does nothing by default. ViewActionProxy holds an action tag and builds the
 * real action from the tag's assembly and type on the first response or the first read of Action;
 * after that it drops the tag and reuses the action. FigureAction gives subclasses a way to reach
 * a figure's presenter through the FigureView behind a view presenter.
 */
using System;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Factory;

namespace DrataZo.Designer.Core.View
{
    public abstract class ViewAction
    {
        internal void Response(IViewPresenter viewPresenter,EventArgs evtArgs)
        {
            OnResponse(viewPresenter, evtArgs);
        }

        protected virtual void OnResponse(IViewPresenter viewPresenter,EventArgs evtArgs)
        {
        }
    }

    public abstract class FigureAction : ViewAction
    {
        /// <summary>
        /// The view behind the presenter must be a FigureView. An unregistered figure ID returns
        /// null.
        /// </summary>
        protected IFigurePresenter GetFigurePresenter(IViewPresenter viewPresenter,string figureID)
        {
            FigureView figureView = viewPresenter.TargetView.ViewImp as FigureView;
            Figure figure = figureView.GetFigure(figureID);
            return figure == null ? null : figure.UIPresenter;
        }
    }

    internal class ViewActionProxy : ViewAction
    {
        private ViewAction m_viewAction;
        private ActionTag m_actionTag;

        public ViewActionProxy(ActionTag actionTag)
        {
            m_actionTag = actionTag;
        }

        private void OnCreate()
        {
            if (m_viewAction == null)
            {
                m_viewAction = CreationFactory<ViewAction>.Create(m_actionTag.AssemblyName,m_actionTag.ActionType);
                m_actionTag = null;
            }
        }

        protected override void OnResponse(IViewPresenter viewPresenter,EventArgs evtArgs)
        {
            OnCreate();
            m_viewAction.Response(viewPresenter, evtArgs);
        }

        internal ViewAction Action
        {
            get
            {
                OnCreate();
                return m_viewAction;
            }
        }
    }
}
