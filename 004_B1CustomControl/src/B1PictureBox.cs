/*
 * A picture box with no border, a white background and the shared edit font.
 */
using System.Windows.Forms;
using System.Drawing;

namespace B1CustomControl
{
    public class B1PictureBox : PictureBox
    {
        public B1PictureBox()
        {
            this.BorderStyle = BorderStyle.None;
            this.BackColor = System.Drawing.Color.White;
            this.Font = Resources.B1FontStyle.B1EditFont; 
        }
 
    }
}
