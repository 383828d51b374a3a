namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Kind of a data object figure, as the model's DataObjectType.
    /// </summary>
    public enum DataObjectTypeEnum
    {
        JalbeVio,
        Customized
    }
}
