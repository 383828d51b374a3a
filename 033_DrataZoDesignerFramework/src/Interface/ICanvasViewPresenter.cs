using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Framework.Interface
{
    /// <summary>
    /// The design surface of a view: it shows figures, their parents and links, and follows the
    /// view model's state.
    /// </summary>
    public interface ICanvasViewPresenter : IFigureHierarchyViewPresenter, IFigureAssociateViewPresenter, IStateViewPresenter
    {
        bool EnabelAutoAlignment { get; set; }
    }
}
