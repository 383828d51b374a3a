/*
 * Contract for canvas selection: select figures within a rectangle, select a given collection, or
 * clear the selection.
 */
using DrataZo.Designer.Core.Interface;
using System.Drawing;

namespace DrataZo.Designer.UI.Interface
{
    public interface ICanvasSelectionService
    {
        void SelectMultipleComponents(Rectangle selectionBound);

        void SelectComponents(IFigurePresenterCollection targets);

        void ClearSelection();
    }
}
