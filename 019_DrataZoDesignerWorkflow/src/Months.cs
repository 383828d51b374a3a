namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Months of a yearly timer, numbered as DateTime.Month; the names are the resource keys of
    /// their display texts.
    /// </summary>
    public enum Months
    {
        January = 1,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December
    }
}
