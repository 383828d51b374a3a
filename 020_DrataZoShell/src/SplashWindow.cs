using System;
using System.Windows.Forms;
using DrataZo.UI.Resource;
using DrataZo.Localization;
using systemPen = System.Drawing.Pens;
using System.Windows.Forms.VisualStyles;
using System.Drawing;

namespace DrataZo.Shell
{
    class SplashWindow : Form
    {
        private Timer m_timer;
        private System.Threading.ThreadStart m_heavyTask;

        public SplashWindow(System.Threading.ThreadStart heavyTask)
        {
            this.DoubleBuffered = true;
            this.Opacity = 1;
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = Color.FromArgb(255, 255, 255);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.Size = new Size(410, 253);

            m_timer = new Timer();
            m_timer.Interval = 2000;
            m_timer.Tick += new EventHandler(m_timer_Tick);
            m_heavyTask = heavyTask;
            this.BackgroundImage = ResourceMgr.splash_window_bg;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            m_timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Font smallFont = new Font("Arial", 8);
            // The Width - 1 and Height - 1 extents keep the one-pixel gray border inside the 410
            // by 253 form.
            e.Graphics.DrawRectangle(systemPen.Gray, 0, 0, Width - 1, Height - 1);
            e.Graphics.DrawString(LocalizationResource.SplashWindow_StartUpString,
                this.Font, new SolidBrush(Color.FromArgb(255, 155, 155, 155)), 25, 110);
            e.Graphics.DrawString(LocalizationResource.SplashWindow_CopyrightString,
                smallFont, new SolidBrush(Color.FromArgb(255, 103, 103, 103)), 140, 215);
        }

        private void m_timer_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps the tick from firing again while the task runs. Join waits
            // until the task returns, and Close then ends the message loop that Application.Run
            // started for this form.
            m_timer.Stop();
            System.Threading.Thread thread = new System.Threading.Thread(m_heavyTask);
            thread.TrySetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();

            this.Close();
        }



    }
}
