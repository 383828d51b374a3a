/*
 * Grid editing control that hosts a small date-picker button and keeps it pinned near the right
 * edge of the editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace B1CustomControl
{
    internal class B1GridDateEditingControl : B1GridEmbedEditingControl
    {
        public B1GridDateEditingControl()
        {
            SuspendLayout();
            m_EmbedControl = new B1DatePickerButton();
            m_EmbedControl.ImageRect = new Rectangle(-1, -2, 14, 14);
            m_EmbedControl.Size = new Size(13,13);
            Controls.Add(m_EmbedControl);
            ResumeLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (m_EmbedControl != null)
            {
                // The 13-pixel button sits 2 pixels in from the right edge and 1 from the top; for
                // example, a 100-pixel-wide editor puts it at x = 100 - 13 - 2 = 85.
                m_EmbedControl.Location = new Point(Width-m_EmbedControl.Width-2, 1);
            }
        }
    }
}
