namespace GALTEREL.Windows.Controls.Interfaces
{
    /// <summary>
    /// An item the diagram's selection service can select.
    /// </summary>
    public interface ISelectable
    {
        bool IsSelected { get; set; }
    }
}
