/*
 * Draws the selection frame of a selected control onto its parent's graphics. The frame is an
 * outline just outside the control plus a small grip box at each corner, filled white for the
 * active selection and black otherwise.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.UI.Resource;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace DrataZo.Designer.UI.Utility
{
    public abstract class DefaultDesignBorderRender
    {
        public static void Draw(Graphics graphic, Control target, bool isActive)
        {
            graphic.PixelOffsetMode = PixelOffsetMode.HighSpeed;
            graphic.InterpolationMode = InterpolationMode.Default;
            graphic.SmoothingMode = SmoothingMode.HighSpeed;
            graphic.DrawRectangle(DesignerPen.DefaultPen, target.Left - 2, target.Top - 2, target.Width + 2, target.Height + 2); //drw boundary line. 边线
            int boundarySize = 4;
            int boxSize = boundarySize - 1;
            Brush brush = isActive ? Brushes.White : Brushes.Black;//1边缘黑线；2内部empty或者黑色色块；3.active时候颜色反转；
            // Each grip is a 4x4 outlined square with a 3x3 fill inset by one pixel. For a control
            // at (10,10), the top-left grip spans (6,6) to (10,10) and its fill spans (7,7) to
            // (9,9).
            graphic.DrawRectangle(Pens.Black, target.Left - boundarySize, target.Top - boundarySize, boundarySize, boundarySize);
            graphic.FillRectangle(brush, target.Left - boundarySize + 1, target.Top - boundarySize + 1, boxSize, boxSize);

            // The right and bottom grips start at Right-2 or Bottom-2, so they straddle the
            // outline.
            graphic.DrawRectangle(Pens.Black, target.Right - 2, target.Top - boundarySize, boundarySize, boundarySize);
            graphic.FillRectangle(brush, target.Right - 1, target.Top - boundarySize + 1, boxSize, boxSize);

            graphic.DrawRectangle(Pens.Black, target.Left - boundarySize, target.Bottom - 2, boundarySize, boundarySize);
            graphic.FillRectangle(brush, target.Left - boundarySize + 1, target.Bottom - 1, boxSize, boxSize);

            graphic.DrawRectangle(Pens.Black, target.Right - 2, target.Bottom - 2, boundarySize, boundarySize);
            graphic.FillRectangle(brush, target.Right - 1, target.Bottom - 1, boxSize, boxSize);
        }
    }
}
