/*
 * Declares the canvas selection operations: select the figures inside a Rectangle, select one
 * figure, or clear the selection.
 */
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows;

namespace DrataZo.Designer.Workflow.Interfaces
{
    public interface ICanvasSelectionService
    {
        void SelectMultipleComponents(Rectangle selectionBound);

        void SelectOneComponent(ICanvasFigurePresenter targetComponent);

        void ClearSelection();
    }
}
