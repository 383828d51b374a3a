/*
 * A view presenter bound to one project item through a settable ProjectItemContent.
 */
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Framework.Interface
{
    public interface IProjectItemViewPresenter : IViewPresenter
    {
        IProjectItemContent ProjectItemContent
        {
            get;
            set;
        }
    }
}
