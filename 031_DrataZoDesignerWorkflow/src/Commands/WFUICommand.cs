/*
 * Base for workflow UI commands: Invoke does nothing and CanInvoke returns true unless a subclass
 * overrides them.
 */
using DrataZo.Interface;

namespace DrataZo.Designer.Workflow.Commands
{
    public abstract class WFUICommand : IUICommand
    {
        public virtual void Invoke(object parameter)
        {
        }

        public virtual bool CanInvoke(object stateUpdateParam)
        {
            return true;
        }
    }
}
