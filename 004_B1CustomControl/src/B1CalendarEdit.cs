/*
 * Builds an edit box with a small date-picker button embedded in it, placed near the right edge.
 */
namespace B1CustomControl
{
    public class B1CalendarEdit : B1EmbedControlEdit
    {
        public B1CalendarEdit()
        {
            this.SuspendLayout();
            m_EmbedControl = new B1DatePickerButton();
            m_EmbedControl.Size = new System.Drawing.Size(12, 11);
            // The button is 12 × 11 px, set 2 px in from Right and 1 px from the top.
            m_EmbedControl.Location = new System.Drawing.Point(this.Right - m_EmbedControl.Width - 2, 1);
            this.Controls.Add(m_EmbedControl);
            this.ResumeLayout();
        }
    }
}
