/*
 * Sets up a text column whose cells paint a small link image at their left edge. During editing,
 * the editor hosts a link button at its top-left corner. The column constructor installs a
 * B1GridLinkButtonCell template and the setter checks the template's type. The cell's `EditType`
 * tells the grid which editing control to create when editing begins. The cell paints its text
 * through the base class first, then overlays the 12x9 link image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using B1CustomControl.Drawing;
using B1CustomControl.Resources;


namespace B1CustomControl
{
    [ToolboxBitmap(typeof(B1GridLinkButtonColumn), "Icons.B1LeftLinkButton.bmp")]
    public class B1GridLinkButtonColumn : B1GridTextBoxColumnBase
    {
        public B1GridLinkButtonColumn()
        {
            CellTemplate = new B1GridLinkButtonCell();
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Accepts null, the B1GridLinkButtonCell type itself, or any type it derives from
                // (such as a plain DataGridViewTextBoxCell). An unrelated cell type, or a type
                // derived from B1GridLinkButtonCell, throws.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(B1GridLinkButtonCell)))
                {
                    throw new InvalidCastException("Must be a B1GridLinkButtonCell");
                }
                base.CellTemplate = value;
            }
        }
    }

    internal class B1GridLinkButtonCell : DataGridViewTextBoxCell
    {
        public B1GridLinkButtonCell()
        {
        }
                
        public override Type EditType
        {
            get
            {
                // The grid creates an instance of this type when a cell of this column enters edit
                // mode.
                return typeof(B1GridLinkButtonEditingControl);
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, 
            Rectangle cellBounds, int rowIndex, 
            DataGridViewElementStates elementState, object value, object formattedValue, 
            string errorText, DataGridViewCellStyle cellStyle, 
            DataGridViewAdvancedBorderStyle advancedBorderStyle, 
            DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            // Drawn after the base text so the 12x9 image sits on top, 4 pixels in from the left
            // and 2 down from the top of the cell.
            B1SingleImageRender.Draw(graphics, cellBounds.Left + 4, cellBounds.Top + 2, 12, 9, (Image)B1ControlImageMgr.ButtonLink);
        }
    }

    class B1GridLinkButtonEditingControl : B1GridEmbedEditingControl
    {
        public B1GridLinkButtonEditingControl()
        {
            SuspendLayout();
            m_EmbedControl = new B1LeftLinkedEmbedButton();
            m_EmbedControl.ImageRect = new Rectangle(0, 0, 12, 9);
            m_EmbedControl.Size = new Size(12,9);
            Controls.Add(m_EmbedControl);
            ResumeLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (m_EmbedControl != null)
            {
                // Unlike the date editor, the button stays at (1,1) in the top-left corner
                // whatever the editor's size.
                m_EmbedControl.Location = new Point(1, 1);
            }
        }
    }
}
