using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Model changes a task figure follows besides the common ones: its name as the shown text.
    /// </summary>
    public static class TaskFigurePropertyChangehandler
    {
        public static void OnPropertyChange(Task task, StatusChangedEventArgs eventArgs)
        {
            if (eventArgs.PropertyName == "Name")
            {
                task.SilentSetContentText(eventArgs.NewValue as string);
            }
        }
    }
}
