namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Kind of a task figure, which picks its icon.
    /// </summary>
    public enum TaskTypeEnum
    {
        UserTask,
        ManualTask,
        ScriptTask
    }
}
