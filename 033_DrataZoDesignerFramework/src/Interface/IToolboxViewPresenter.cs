/*
 * View presenter notified of a selected model by its string ID.
 */
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Framework.Interface
{
    public interface IToolboxViewPresenter : IViewPresenter 
    {
        void OnSelected(string modelID);
    }
}
