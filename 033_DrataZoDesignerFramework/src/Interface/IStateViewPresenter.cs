/*
 * View presenter that receives model updates as ModelUpdatedEventArgs through OnStateUpdate.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.Interface
{
    public interface IStateViewPresenter : IViewPresenter
    {
        void OnStateUpdate(ModelUpdatedEventArgs eventArgs);
    }
}
