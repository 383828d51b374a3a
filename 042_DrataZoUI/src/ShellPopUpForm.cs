/*
 * Base form for skinned pop-ups, painted with the same child-form renderer that ShellChildForm
 * uses.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using DrataZo.UI.Drawing;
using DrataZo.Common.GdiDrawing;

namespace DrataZo.UI
{
    #region class PopUpForm
    public abstract class ShellPopUpForm : Form
    {
        public ShellPopUpForm()
        {
            this.DoubleBuffered = true;
        }

        #region Overrice methods

        /// <summary>
        /// The frame pieces depend on Width and Height, so the whole form is invalidated on resize
        /// rather than only repainting newly exposed areas.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Invalidate();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            RenderManager.Instance.RenderWorker.ChildFormRender.Draw(e.Graphics, this);
        }
        #endregion
    }
    #endregion
}
