/*
 * Task presenter whose constructor marks its TaskType as ManualTask.
 */
using System.Windows;

namespace DrataZo.Designer.Workflow
{
    public class ManualTask : Task
    {
        public ManualTask(string modelID)
            : base(modelID)
        {
            this.TaskType = TaskTypeEnum.ManualTask;
        }
    }
}
