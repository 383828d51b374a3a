/*
 * Declares a tab page with a description, a content panel and activation.
 */
using System.Windows.Forms;

namespace DrataZo.UI
{
    public interface ITabControlHeader
    {
        string Description { get; }
        Panel Content { get; }
        void Activate();
    }
}
