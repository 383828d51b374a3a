/*
 * Task presenter whose constructor marks its TaskType as ScriptTask.
 */
using System.Windows;

namespace DrataZo.Designer.Workflow
{
    public class ScriptTask : Task
    {
        public ScriptTask(string modelID)
            : base(modelID)
        {
            this.TaskType = TaskTypeEnum.ScriptTask;
        }
    }
}
