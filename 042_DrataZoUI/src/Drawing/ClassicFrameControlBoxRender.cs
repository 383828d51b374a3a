using System.Drawing;

namespace DrataZo.UI.Drawing
{
    /// <summary>
    /// Draws the frame's minimize, maximize and close buttons as outlined boxes on the title bar.
    /// </summary>
    class ClassicFrameControlBoxRender : ClassicControlBoxRender
    {
        public override void Draw(ShellControlBox controlBox, Graphics grahics)
        {
            base.Draw(controlBox, grahics);
            grahics.DrawRectangle(Pens.White, controlBox.Bounds);
        }
    }
}
