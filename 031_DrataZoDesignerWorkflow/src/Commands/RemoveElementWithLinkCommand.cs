/*
 * Declares a public command class that has no members.
 */
using DrataZo.Designer.Framework.Controller;

namespace DrataZo.Designer.Workflow.Commands
{
    public class RemoveElementWithLinkCommand
    {
    }
}
