/*
 * Base control for skinned child windows. It turns on double buffering, sets a light gray
 * background, and paints its frame through whichever child-form renderer RenderManager currently
 * holds.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using DrataZo.UI.Drawing;

namespace DrataZo.UI
{
    #region class ChildForm
    public abstract class ShellChildForm : Control
    {
        #region constrict

        public ShellChildForm()
        {
            this.DoubleBuffered = true;
            this.BackColor = Color.FromArgb(243, 243, 243);
        }

        #endregion

        #region Overrice methods

        /// <summary>
        /// Calling base first lets Paint handlers draw before the frame, so the frame ends up over
        /// what they drew.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RenderManager.Instance.RenderWorker.ChildFormRender.Draw(e.Graphics, this);
        }
        #endregion
    }
    #endregion
}
