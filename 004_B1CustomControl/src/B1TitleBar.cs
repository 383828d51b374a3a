/*
 * Draws a title bar on a B1FormBase host form without being a Control itself. The base class keeps
 * location and size and routes Paint to the virtual Draw, and its Controls property is the host
 * form's collection, so the caption buttons become children of the form. B1StdTitleBar adds close,
 * maximize and minimize buttons: SetButtons adds the ones that exist and hooks their Click events,
 * and Resize lays them out leftward from the close box. B1MDIChildTitleBar creates the buttons,
 * sizes itself to the form width and caption height, toggles the buttons' active look on
 * activation, and draws its background and caption. A subclass must create its buttons before
 * calling base.SetButtons.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using B1CustomControl.Drawing;
using System.Drawing.Drawing2D;
using B1CustomControl.Resources;

namespace B1CustomControl
{
    internal abstract class B1TitleBarBase
    {
        private Size m_size;
        private Point m_Location;
        private int m_width;
        private int m_height;
        private Rectangle m_bounds;
        protected B1FormBase m_hostForm;

        internal Rectangle Bounds
        {
            // The rectangle is rebuilt from Location and Size on each read.
            get { return new Rectangle(Location, Size); }
            set { m_bounds = value; }
        }

        internal int Width { get { return m_width; } }
        internal int Height { get { return m_height; } }
        internal Size Size
        {
            get { return m_size; }
            set
            {
                // Width and Height are cached here, so they only follow changes made through this
                // setter.
                m_size = value;
                m_width = m_size.Width;
                m_height = m_size.Height;
            }

        }
        internal Point Location
        {
            get { return m_Location; }
            set { m_Location = value; }
        }
        /// <summary>
        /// By default every control counts as part of the title bar. B1StdTitleBar narrows this to
        /// its own buttons.
        /// </summary>
        internal virtual bool IsContain(Control control)
        {
            return true;
        }
        internal Control.ControlCollection Controls
        {
            get { return HostForm.Controls; }
        }

        internal B1FormBase HostForm
        {
            get
            {
                return m_hostForm;
            }
        }

        internal B1TitleBarBase(Form form)
        {
            // A form that is not a B1FormBase leaves m_hostForm null.
            m_hostForm = form as B1FormBase;
        }
        internal virtual void Resize()
        { 
        }
        internal virtual void SetButtons()
        {
        }
        protected virtual void Draw(Graphics graphic)
        {
        }
        internal void Paint(Graphics graphic)
        {
            Draw(graphic);
        }

       
       

    }
    internal abstract class B1StdTitleBar : B1TitleBarBase
    {
        protected B1CloseBox m_CloseButton;
        protected B1MaxBox m_MaxButton;
        protected B1MinBox m_MinButton;
        protected int tb_minPos;
        protected int tb_maxPos;
        protected int tb_ClosePos;

        internal override bool IsContain(Control control)
        {
            // The match is by reference, so an unset button never matches.
            return control == m_MaxButton
            || control == m_MinButton || control == m_CloseButton;
        }
        internal B1StdTitleBar(Form form)
            : base(form)
        {          
        }
        internal B1CloseBox CloseBox { get { return m_CloseButton; } }
        internal B1MaxBox MaxBox { get { return m_MaxButton; } }
        internal B1MinBox MinBox { get { return m_MinButton; } }

        #region internal members

        internal override void SetButtons()
        {
            if (m_CloseButton != null)
            {
                // The buttons are added to the host form's controls and get their click handlers
                // here.
                Controls.Add(m_CloseButton);
                m_CloseButton.Click += new EventHandler(m_CloseButton_Click);
            }
            if (m_MaxButton != null)
            {
                Controls.Add(m_MaxButton);
                m_MaxButton.Click += new EventHandler(m_MaxButton_Click);
            }
            if (m_MinButton != null)
            {
                Controls.Add(m_MinButton);
                m_MinButton.Click += new EventHandler(m_MinButton_Click);
            }
        }

        internal override void Resize()
        {
            if (m_CloseButton != null)
            {
                // For example, a form 400 wide with tb_ClosePos 25 puts the close box at x = 380,
                // four pixels below the bar's top. Each following button sits left of its
                // neighbour with a one-pixel gap, so a 16 px close box puts the max box at 363.
                m_CloseButton.Location = new Point(m_hostForm.Width - tb_ClosePos+5,
                Location.Y + 4);
            }
            if (m_MaxButton != null)
            {
                m_MaxButton.Location = new Point(m_CloseButton.Location.X - 1 - m_CloseButton.Size.Width,
                    Location.Y + 4);
            }
            if (m_MinButton != null)
            {
                m_MinButton.Location = new Point(m_MaxButton.Location.X - 1 - m_MaxButton.Size.Width,
                    Location.Y + 4);
            }
        }

        #endregion

        #region private routines
        private void m_MinButton_Click(object sender, EventArgs e)
        {
            // State 1 means minimize. Minimizing from maximized puts the max button in state 1,
            // the state whose click maximizes. Restoring when the previous state was maximized
            // puts it in the other state, whose click restores.
            if (m_MinButton.IsInState1)
            {
                if (HostForm.WindowState == FormWindowState.Maximized)
                {
                    m_MaxButton.IsInState1 = true;
                }
                HostForm.Minimize();
            }
            else
            {
                if (HostForm.PrevWindowState == FormWindowState.Maximized)
                {
                    m_MaxButton.IsInState1 = false;
                }
                HostForm.Restore();
            }
        }

        private void m_MaxButton_Click(object sender, EventArgs e)
        {
            if (m_MaxButton.IsInState1)
            {
                HostForm.Maximize();
            }
            else
            {
                HostForm.Restore();
            }
        }

        private void m_CloseButton_Click(object sender, EventArgs e)
        {
            // The window state is reset to Normal and the form is hidden before CloseMe is called.
            HostForm.WindowState = FormWindowState.Normal;
            HostForm.Visible = false;
            HostForm.CloseMe();
        }

        #endregion
    }


    internal class B1MDIChildTitleBar : B1StdTitleBar
    {

        internal B1MDIChildTitleBar(Form form)
            : base(form)
        {
            // These are pixel offsets from the form's right edge. Resize positions the close box
            // from tb_ClosePos.
            tb_minPos = 65;
            tb_maxPos = 45;
            tb_ClosePos = 25;
            // The bar height is the system caption height plus the frame border height.
            Size = new Size(m_hostForm.Width, SystemInformation.CaptionHeight +
                SystemInformation.FrameBorderSize.Height);
            HostForm.Activated += new EventHandler(HostForm_Activated);
            HostForm.Deactivate += new EventHandler(HostForm_Deactivate);
        }



        internal override void SetButtons()
        {
            m_CloseButton = new B1CloseBox();           
            m_MaxButton = new B1MaxBox();
            // A form that is neither an MDI child nor auto-managed gets the B1SDIChildMinBox
            // variant.
            if (!HostForm.IsMdiChild && !HostForm.IsAutoManage)
            {
                m_MinButton = new B1SDIChildMinBox();
            }
            else
            {
                m_MinButton = new B1MinBox();
            }
             
           
            // Base adds the three buttons to the form and hooks their clicks only after all of
            // them exist.
            base.SetButtons();
        }
        void HostForm_Deactivate(object sender, EventArgs e)
        {
            // The buttons take the inactive look while the form is deactivated, and the activated
            // handler below restores it.
            m_CloseButton.IsActive = false;
            m_MaxButton.IsActive = false;
            m_MinButton.IsActive = false;
        }

        void HostForm_Activated(object sender, EventArgs e)
        {
            m_CloseButton.IsActive = true;
            m_MaxButton.IsActive = true;
            m_MinButton.IsActive = true;
        }

        protected override void Draw(Graphics graphic)
        {
            // The renderer is told whether the form is in Normal state and whether it is active.
            // The caption is drawn at offset (4, 6).
            B1TitleBarRender.DrawMDIChild(graphic, 0, 0, Width, Height,
              HostForm.WindowState == FormWindowState.Normal, HostForm.IsActive);
            graphic.DrawString(m_hostForm.Text, B1FontStyle.TitleBarFont,
                B1BrushStyle.EditBackGroundBrush, 4.0f, 6.0f);
        }
    }
}
