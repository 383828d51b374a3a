namespace DrataZo.UI.Drawing
{
    /// <summary>
    /// Paints the shell's menu bar.
    /// </summary>
    internal interface IShellMenubarRender
    {
    }
}
