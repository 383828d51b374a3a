/*
 * Describes a figure placed on the design canvas. On top of IFigurePresenter it exposes its
 * FigureDesignTimeBehavior, the FrameworkElement that actually renders it, and a settable link to
 * the composite presenter that contains it.
 */
using System.Windows;

using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Workflow.Utilities;

namespace DrataZo.Designer.Workflow.Interfaces
{
    public interface ICanvasFigurePresenter : IFigurePresenter
    {
        /// <summary>
        /// Behavior
        /// 设计时行为，获取设计时行为对象
        /// </summary>
        FigureDesignTimeBehavior Behavior { get; }

        /// <summary>
        /// UISurface
        /// 获取当前控件的表皮层，即实际的Presenter
        /// </summary>
        FrameworkElement UISurface { get; }

        /// <summary>
        /// ComponentContainer
        /// 获取当前Canvas视图的容器对象版面层（CanvasLayerPresenter）
        /// </summary>
        ICanvasCompositeFigurePresenter ComponentContainer { get; set; }
    }

}
