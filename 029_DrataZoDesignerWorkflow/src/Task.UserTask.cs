/*
 * Task presenter whose constructor sets TaskType to UserTask, which is also the property's
 * default.
 */
using System.Windows;

namespace DrataZo.Designer.Workflow
{
    public class UserTask : Task
    {
        public UserTask(string modelID) 
            :base(modelID)
        {
            this.TaskType = TaskTypeEnum.UserTask;
        }
    }
}
