/*
 * Declares four command categories, each with a second name: Update, Undo, Redo and State share
 * the values of the first four members.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Core.Controller
{
    public enum CommandCategory
    {
        AnctionCommand,
        UnDoCommand,
        ReDoCommand,
        SilentCommand,
        Update = AnctionCommand,
        Undo = UnDoCommand,
        Redo = ReDoCommand,
        State = SilentCommand,
    }
}
