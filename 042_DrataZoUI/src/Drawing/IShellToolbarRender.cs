namespace DrataZo.UI.Drawing
{
    /// <summary>
    /// Paints the shell's toolbar.
    /// </summary>
    internal interface IShellToolbarRender
    {
    }
}
