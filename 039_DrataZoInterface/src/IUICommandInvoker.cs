/*
 * Callback through which UICommand refreshes tell a trigger whether its command is executable.
 */
namespace DrataZo.Interface
{
    public interface IUICommandInvoker
    {        
        void CanExecute(bool isExecutable);
    }
}
