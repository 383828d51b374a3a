/*
 * Declares the renderer that paints a shell control box onto graphics.
 */
namespace DrataZo.UI.Drawing
{
    internal interface IShellControlBoxRender
    {
        void Draw(ShellControlBox controlBox, System.Drawing.Graphics grahics);
    }
}
