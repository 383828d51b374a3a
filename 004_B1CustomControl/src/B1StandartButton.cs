/*
 * Defines two controls named B1StandardButton. The runtime one extends B1Imaged4statesControl,
 * assigns its face images and paints the current face through B1StdButtonRender before base
 * painting. The one in Design is a plain double-buffered Control that, when no BackgroundImage is
 * set, draws the normal face and centers its Text.
 */
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl.Drawing;
using B1CustomControl.Resources;
namespace B1CustomControl
{
    [ToolboxBitmap(typeof(B1StandardButton), "Icons.B1Button.bmp")]
    public class B1StandardButton : B1Imaged4statesControl
    {
        public B1StandardButton()
        {
            m_NormalFace = B1ControlImageMgr.StandardButton;
            m_PressedFace = B1ControlImageMgr.StandardButtonPressed;
            // The hovered face reuses the normal image, so hovering does not change the look.
            m_HoveredFace = m_NormalFace;
            m_DisabledFace = B1ControlImageMgr.StandardButtonDisabled;
            m_CurrentFace = m_NormalFace;
            Size = new Size(63, 25);

        }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }

        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The face fills the control inclusive of its last pixel row and column.
            B1StdButtonRender.Draw(e.Graphics, 0, 0, Width - 1, Height - 1, m_CurrentFace);
            base.OnPaint(e);
        }
    }
}
namespace B1CustomControl.Design
{
    [ToolboxBitmap(typeof(Design.B1StandardButton), "Icons.B1Button.bmp")]
    public class B1StandardButton : Control
    {
        public B1StandardButton():base()
        {
            DoubleBuffered = true;
        }
        protected override void OnPaint(PaintEventArgs e)
        {

            // With a BackgroundImage set, this override paints nothing itself.
            if (BackgroundImage == null)
            {
                B1StdButtonRender.Draw(e.Graphics, 0, 0, Width - 1, Height - 1, Resources.B1ControlImageMgr.StandardButton);
                SizeF size = new SizeF();
                size = e.Graphics.MeasureString(Text, Resources.B1FontStyle.B1ComboFont);
                // Text is centered horizontally by its measured width and vertically by font
                // height. For example, width 63 and text 30 px wide start at x = 16.5.
                e.Graphics.DrawString(Text, Resources.B1FontStyle.B1ComboFont, Resources.B1BrushStyle.EditForeGroundBrush, (this.Width - size.Width) / 2, (this.Height - Resources.B1FontStyle.B1ComboFont.Height) / 2 );
            }
        }
    }
}
