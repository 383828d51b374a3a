/*
 * Adds a choose-from button to an edit box. Clicking it, or calling ClickChooseButton, can create
 * a new choose-from-list window of a configurable type and then raises ChooseButtonClick. The
 * window is created by reflection from ChooseFormListType. It receives the CanNew flag and the
 * bound column name and is shown on the containing B1MDIChildForm. When the list reports a
 * completed choice, its binding value becomes the edit text, and when the list closes, focus
 * returns to the edit. OnResize keeps the button pinned near the top-right corner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl.Drawing;
using B1CustomControl.Resources;

namespace B1CustomControl
{
    public class B1ChooseFromEdit : B1EmbedControlEdit
    {
        /// <summary>
        /// Button geometry in pixels: the offset from the top, then the width and height.
        /// </summary>
        internal class ChooseFormEditConst
        {
            internal const int EditOffSet = 2;
            internal const int EditW = 12;
            internal const int EditH = 11;
        }

        public B1ChooseFromEdit()
        {
            this.SuspendLayout();
            m_EmbedControl = new B1ChooseFormButton();
            this.Controls.Add(m_EmbedControl);
            m_EmbedControl.Size = new Size(ChooseFormEditConst.EditW, ChooseFormEditConst.EditH);
            m_EmbedControl.Click += new EventHandler(m_EmbedControl_Click);
            this.ResumeLayout();

            // By default a click opens the list at once, using B1DefaultChooseFromList.
            m_autoDisplayChooseFromList = true;
            m_chooseFormListType = typeof(B1DefaultChooseFromList);
        }

        #region attribute & property

        private bool m_autoDisplayChooseFromList;
        public bool AutoDisplayChooseFromList 
        {
            get { return m_autoDisplayChooseFromList; }
            set { m_autoDisplayChooseFromList = value; }
        }

        private Type m_chooseFormListType;
        public Type ChooseFormListType
        {
            get { return m_chooseFormListType; }
            set 
            {
                m_chooseFormListType = value;
                // IsSubclassOf is false for B1ChooseFromListTemplate itself, so only strict
                // subclasses pass.
                if (!(m_chooseFormListType.IsSubclassOf(typeof(B1ChooseFromListTemplate))))
                {
                   throw new InvalidCastException("must provide B1ChooseFromListTemplate Type");
                }
            }
        }

        /// <summary>
        /// Holds the most recently created list; each display replaces it with a new instance.
        /// </summary>
        private B1ChooseFromListTemplate m_ChooseFromList;

        private string m_BindChooseFromListColumn;

        private bool m_CanNew;

        public bool CanNew
        {
            get { return m_CanNew; }
            set{ m_CanNew = value; }
        }

        public string BindChooseFromListColumn
        {
            get { return m_BindChooseFromListColumn; }
            set { m_BindChooseFromListColumn = value; }
        }

        public event EventHandler ChooseButtonClick;

        #endregion
        /// <summary>
        /// Lets code in this assembly simulate a button click, with the edit as sender.
        /// </summary>
        internal void ClickChooseButton()
        {
            m_EmbedControl_Click(this,EventArgs.Empty);
        }

        /// <summary>
        /// The list is displayed before ChooseButtonClick is raised; with AutoDisplayChooseFromList
        /// false, only the event fires.
        /// </summary>
        private void m_EmbedControl_Click(object sender, EventArgs e)
        {
                if (m_autoDisplayChooseFromList)
                {
                    DisplayChooseFromList();
                }

                if (ChooseButtonClick != null)
                {
                    ChooseButtonClick(this, e);
                }
        }

        private void DisplayChooseFromList()
        {
            if (m_chooseFormListType != null)
            {
                // The type is instantiated through its own assembly by full name with its default
                // constructor; the as-cast gives null for a non-template, and then nothing is
                // shown.
                m_ChooseFromList = m_chooseFormListType.Assembly.CreateInstance(m_chooseFormListType.FullName) as B1ChooseFromListTemplate;
                if (m_ChooseFromList != null)
                {
                    m_ChooseFromList.CanNew = m_CanNew;
                    m_ChooseFromList.BindingColumn = m_BindChooseFromListColumn;
                    // Handlers are attached to each new instance, so every display wires its own
                    // pair.
                    m_ChooseFromList.ChooseFromCompleted += new ChooseFromCompleteEventHandler(m_ChooseFromList_ChooseFromCompleted);
                    m_ChooseFromList.ChooseFromListClosed += new EventHandler(m_ChooseFromList_ChooseFromListClosed);
                    // The as-cast passes null when the edit sits on any other kind of form.
                    m_ChooseFromList.Display(this.FindForm() as B1MDIChildForm);
                }
            }
        }

        void m_ChooseFromList_ChooseFromCompleted(object sender, ChooseFromCompletedEventArgs e)
        {
            // A null binding value leaves the text unchanged.
            if (e.BindingValue != null)
            {
                this.Text = e.BindingValue.ToString();
            }
        }

        void m_ChooseFromList_ChooseFromListClosed(object sender, EventArgs e)
        {
            this.Focus();
        }

        /// <summary>
        /// base.OnResize is called first; the button stays 2 px from the right edge and EditOffSet px
        /// from the top.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (m_EmbedControl != null)
            {
                // Example: a 100 px wide edit places the 12 px button at x = 100 − 12 − 2 = 86, y
                // = 2.
                m_EmbedControl.Location = new Point(this.Width - m_EmbedControl.Width - 2, ChooseFormEditConst.EditOffSet);
            }
        }
    }
}
