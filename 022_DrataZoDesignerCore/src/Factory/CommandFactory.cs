/*
 * Binds the shared reflection-based creation helpers to commands, casting results to
 * AbstractCommand.
 */
using DrataZo.Designer.Core.Controller;

namespace DrataZo.Designer.Core.Factory
{
    public abstract class CommandFactory : CreationFactory<AbstractCommand>
    {
    }
}
