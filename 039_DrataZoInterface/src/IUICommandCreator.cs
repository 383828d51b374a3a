/*
 * Factory that UICommand uses to build the real command from a name and an assembly.
 */
using DrataZo.Interface.Config;
using DrataZo.Interface.Config;

namespace DrataZo.Interface
{
    public interface IUICommandCreator
    {
        IUICommand Create(string commandName, string commandAssembly);
    }
}
