using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.FormPackage
{
    /// <summary>
    /// The outline view of a form's figures: the figure tree by pane.
    /// </summary>
    public interface IFigureOutlineViewPresenter : IFigureHierarchyViewPresenter
    {
    }
}
