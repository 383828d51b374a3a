/*
 * A pop-up form that wraps one B1ListBox and passes its items, selection, focus and window handle
 * through as if they were its own. The list fills the form from x = -1 and follows each size
 * change. Its custom vertical scrolling is switched on only when the items need more height than
 * the form has. A click on the list, or losing activation, hides the form, and selection changes
 * are raised again through SelectedValueChanged with the list as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace B1CustomControl
{
    internal class B1ListBoxEx : Form
    {
        private B1ListBox m_ListBox;  

        private EventHandler selectedValueChanged;
         
        /// <summary>
        /// Set only through the Parent property below; it is not the form's Windows Forms parent.
        /// </summary>
        private Control m_Parent;

        internal B1ListBoxEx()
        {
            // A fixed border with no control box, no maximize or minimize button and no taskbar
            // entry.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AutoScroll = false;
            this.VScroll = false;
            this.HScroll = false;
            this.BackColor = Color.White;
            this.DoubleBuffered = true;
            this.ShowInTaskbar = false;

            //Initialize child listbox
            m_ListBox = new B1ListBox();
            m_ListBox.Parent = this;
            m_ListBox.Size = this.Size;
            // Shifted one pixel left. OnLocationChanged restores this offset each time the form
            // moves.
            m_ListBox.Location = new Point(-1, 0);
            m_ListBox.BorderStyle = BorderStyle.None;            
            m_ListBox.Visible = true;
            m_ListBox.BringToFront();
            // Any click on the list hides the whole pop-up.
            m_ListBox.Click += new EventHandler(m_ListBox_Click);
            m_ListBox.SelectedValueChanged += new EventHandler(m_ListBox_SelectedValueChanged);
            

        }

        void m_ListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.selectedValueChanged != null)
            {
                // The sender passed on is the inner list box, not this form.
                this.selectedValueChanged(sender, e);
            }
            
        }

        void m_ListBox_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            m_ListBox.Size = this.Size;
            // For example, with an ItemHeight of 13, ten items need 130 pixels, so a
            // 100-pixel-high form enables scrolling and a 140-pixel one disables it.
            if (m_ListBox.Items.Count * m_ListBox.ItemHeight > this.Size.Height)
            {
                m_ListBox.EnableVScroll = true;
            }
            else
            {
                m_ListBox.EnableVScroll = false;
            }
            
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            // The list is pinned at (-1, 0) before the base raises LocationChanged.
            m_ListBox.Location = new Point(-1, 0);
            base.OnLocationChanged(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // Losing activation, as when the user clicks elsewhere, hides the pop-up.
            this.Visible = false;
        }

        /// <summary>
        /// Hides Form.Parent. The setter only records the control, so assigning it never re-parents
        /// the form.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        internal new Control Parent
        {
            get
            {
                return this.m_Parent;
            }
            set
            {
                this.m_Parent = value;
            }
        }

        /// <summary>
        /// Handle returns the inner list's window handle, while InternalHandle returns the form's
        /// own handle.
        /// </summary>
        internal new IntPtr Handle
        {
            get
            {
                return this.m_ListBox.Handle;
            }
        }

        internal IntPtr InternalHandle
        {
            get
            {
                return base.Handle;
            }
        }

        /// <summary>
        /// This is the inner list's own collection, so changes made through it appear in the list
        /// directly.
        /// </summary>
        internal new ListBox.ObjectCollection Items
        {
            get
            {
                return this.m_ListBox.Items;
            }
        }

        internal new void Select()
        {
            this.m_ListBox.Select();
        }

        new internal void BringToFront()
        {
            // The list is made visible again here because its left-button MouseUp hides it; it is
            // then raised above its siblings.
            base.BringToFront();
            this.m_ListBox.Visible = true;
            this.m_ListBox.BringToFront();
        }

        [Bindable(true)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal new object SelectedItem
        {
            get
            {
                return this.m_ListBox.SelectedItem;
            }
            set
            {
                this.m_ListBox.SelectedItem = value;
            }

        }

        /// <summary>
        /// Uses the same compare-and-swap add/remove loop as B1ListBox.VScroll.
        /// </summary>
        internal event EventHandler SelectedValueChanged
        {
            add
            {
                EventHandler prevHandler = this.selectedValueChanged;
                EventHandler assumedValue;
                do
                {
                    assumedValue = prevHandler;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(assumedValue, value);
                    prevHandler = System.Threading.Interlocked.CompareExchange(ref selectedValueChanged, newHandler, assumedValue);
                }
                while (prevHandler != assumedValue);
            }
            remove
            {
                EventHandler prevHandler = this.selectedValueChanged;
                EventHandler assumedValue;
                do
                {
                    assumedValue = prevHandler;
                    EventHandler newHandler = (EventHandler)Delegate.Remove(assumedValue, value);
                    prevHandler = System.Threading.Interlocked.CompareExchange(ref selectedValueChanged, newHandler, assumedValue);
                }
                while (prevHandler != assumedValue);
            }
        }
        
    }
}
