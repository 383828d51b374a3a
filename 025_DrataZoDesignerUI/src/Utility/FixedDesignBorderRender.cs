/*
 * Draws a selection frame with a single grip box at the top-left corner, white for the active
 * selection and black otherwise, plus an outline around the control.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.UI.Resource;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace DrataZo.Designer.UI.Utility
{
    public abstract class FixedDesignBorderRender
    {
        public static void Draw(Graphics graphic, Control target, bool isActive)
        {
            graphic.PixelOffsetMode = PixelOffsetMode.HighSpeed;
            graphic.InterpolationMode = InterpolationMode.Default;
            graphic.SmoothingMode = SmoothingMode.HighSpeed;
            // The outline is one pixel larger than in the default renderer; a control at (10,10)
            // sized 50x20 gets an outline from (8,8) to (61,31).
            graphic.DrawRectangle(DesignerPen.DefaultPen, target.Left - 2, target.Top - 2, target.Width + 3, target.Height + 3); //drw boundary line. 边线
            int boundarySize = 4;
            int boxSize = boundarySize - 1;
            Brush brush = isActive ? Brushes.White : Brushes.Black;//1边缘黑线；2内部empty或者黑色色块；3.active时候颜色反转；
            //Left top
            graphic.DrawRectangle(Pens.Black, target.Left - boundarySize, target.Top - boundarySize, boundarySize, boundarySize);
            graphic.FillRectangle(brush, target.Left - boundarySize + 1, target.Top - boundarySize + 1, boxSize, boxSize);
        }
    }
}
