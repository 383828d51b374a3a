/*
 * Draws a selection frame with grips only on the left and right sides, each centred vertically and
 * filled white for the active selection and black otherwise, plus an outline around the control.
 */
using DrataZo.Designer.UI.Resource;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace DrataZo.Designer.UI.Utility
{
    public abstract class FixedHeightDesignBorderRender
    {
        public static void Draw(Graphics graphic, Control target, bool isActive)
        {
            graphic.PixelOffsetMode = PixelOffsetMode.HighSpeed;
            graphic.InterpolationMode = InterpolationMode.Default;
            graphic.SmoothingMode = SmoothingMode.HighSpeed;
            graphic.DrawRectangle(DesignerPen.DefaultPen, target.Left - 2, target.Top - 2, target.Width + 3, target.Height + 3); //drw boundary line. 边线
            int boundarySize = 4;
            int totalBoundarySizePerDirection = boundarySize/2;
            int boxSize = boundarySize - 1;
            Brush brush = isActive ? Brushes.White : Brushes.Black;//1边缘黑线；2内部empty或者黑色色块；3.active时候颜色反转；

            //Left
            graphic.DrawRectangle(Pens.Black, target.Left - boundarySize - 1, target.Top + target.Height / 2 - totalBoundarySizePerDirection + 1, boundarySize, boundarySize);
            // The grips are centred on Top + Height/2. With Top 10 and Height 20, the grip outline
            // spans y 19 to 23 and its fill spans y 20 to 22. The left grip's outline spans x
            // Left-5 to Left-1.
            graphic.FillRectangle(brush, target.Left - boundarySize, target.Top + target.Height / 2 - totalBoundarySizePerDirection + 2, boxSize, boxSize);
            //RIGht
            graphic.DrawRectangle(Pens.Black, target.Right, target.Top + target.Height / 2 - totalBoundarySizePerDirection + 1, boundarySize, boundarySize);
            graphic.FillRectangle(brush, target.Right + 1, target.Top + target.Height / 2 - totalBoundarySizePerDirection + 2, boxSize, boxSize);
        }
    }
}
