/*
 * Change callback of the task's content text, which passes the task's silent flag so that only
 * edits made on the figure become commands.
 */
using System.Windows;

namespace DrataZo.Designer.Workflow
{
    public partial class Task
    {
        private static void ContentTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Task task = (Task)d;
            FigureContentText.Changed(task, task.m_isSlientChangeContent, e);
        }
    }
}
