/*
 * Describes a canvas figure that also gets callbacks when a link between two element presenters is
 * made or removed, with an untyped extra parameter.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Workflow.Interfaces
{
    public interface IElementPresenter : ICanvasFigurePresenter, IFigurePresenter
    {
        void OnFigureLink(IElementPresenter source, IElementPresenter target, Object param);
        void OnFigureUnLink(IElementPresenter source, IElementPresenter target, Object param);
    }
}
