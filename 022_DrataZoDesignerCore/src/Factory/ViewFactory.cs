/*
 * Binds the shared reflection-based creation helpers to views, casting results to AbstractView.
 */
using DrataZo.Designer.Core.View;

namespace DrataZo.Designer.Core.Factory
{
    public abstract class ViewFactory : CreationFactory<AbstractView>
    {
    }
}
