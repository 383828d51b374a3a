/*
 * Describes a canvas figure that contains child figures and can check whether it holds a given
 * figure or a drop point, and can remove a child.
 */
using System;
using System.Windows;

using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Workflow.Interfaces
{
    public interface ICanvasCompositeFigurePresenter : ICanvasFigurePresenter, IFigurePresenter
    {
        Boolean Contains(ICanvasFigurePresenter component);

        Boolean Contains(ref Point dropPt);

        void Remove(ICanvasFigurePresenter component);
    }
}
