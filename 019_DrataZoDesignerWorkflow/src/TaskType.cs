/*
 * Task kinds: user, manual, script and service, in that order.
 */
namespace DrataZo.Designer.Workflow
{
    public enum TaskType
    {
        User,
        Manual,
        Script,
        Service
    }
}
