/*
 * InitUILayout builds the shell inside the main frame, which is cast to ShellMDIFrame. It
 * registers a DesignerClient as the client region and a CaptionBarRegion as the caption-bar
 * region. It then starts listening on the B1 pipe and hooks application exit. Pipe messages pass
 * through a handler that marshals them onto the main UI thread before a system form is opened. On
 * exit, region layouts are saved and the pipe listener is stopped. CloseUI runs the solution exit
 * command and reports whether quitting may go ahead.
 */
using System;
using DrataZo.Interface;
using DrataZo.UI;
using DrataZo.Designer.UI;
using DrataZo.Designer.UI.Utility;
using System.Windows.Forms;
using DrataZo.Common.B1Connection;
using DrataZo.Designer.B1SysForm;
using GALTEREL.Windows.InteropService;
using DrataZo.Common;
using DrataZo.Designer.WinFormShell.Layout;

namespace DrataZo.Designer.WinFormShell
{
    class DesginerShell : IAddInUIShell
    {
        private IUIShell m_mainUI;
        private DesignerClient m_designerClient;
        private CaptionBarRegion m_captionBar;

        public DesginerShell()
        {
        }

        public void SetInputArgs(String[] args)
        {
            ArgumentManager.Instance.Parse(args);
        }

        public void InitUILayout(IUIShell mainUI)
        {
            this.m_mainUI = mainUI;

            ShellMDIFrame mainForm = mainUI as ShellMDIFrame;

            // Layout is suspended while the client control is added. ResumeLayout(false) then
            // resumes without forcing an immediate layout pass.
            mainForm.SuspendLayout();

            this.m_designerClient = new DesignerClient(mainUI);
            mainUI.RegisterRegion(UIRegionEnum.ClientRegion, this.m_designerClient);
            mainForm.Controls.Add(this.m_designerClient);
           
            this.m_captionBar = new CaptionBarRegion(mainUI);
            mainUI.RegisterRegion(UIRegionEnum.CaptionBarRegion, m_captionBar);

            mainForm.ResumeLayout(false);

            B1PipeMessageHandler b1PipeMessageHandle = new B1PipeMessageHandler(B1PipeMessageHandler);
            B1SysForm.B1SysForm.BeginPipeListeningB1(b1PipeMessageHandle);

            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);

            GlobalEnv.Instance.SetActiveWindow(mainForm.Handle);
        }


        void Application_ApplicationExit(object sender, EventArgs e)
        {
            LayoutRegionManager.Instance.SaveRegions();

            NamedPipeForB1.Instance.StopListening();
        }

        /// <summary>
        /// Invoke runs OpenSysForm on the thread that owns the main UI control and blocks until it
        /// returns. This lets the pipe callback arrive from any thread, since WinForms controls may
        /// only be touched from their owning thread.
        /// </summary>
        private void B1PipeMessageHandler(string strMsg)
        {
            ((Control)m_mainUI).Invoke(new B1PipeMessageHandler(OpenSysForm), new object[] { strMsg });
        }

        private void OpenSysForm(string smsg)
        {
            B1SysForm.B1SysForm.b1Pipe_OnB1PipeMessage(smsg, true);
        }

        public void Activate()
        {
        }

        public void Deactivate()
        {
            IUIShell mainUI = this.m_mainUI;
        }

        public bool CloseUI()
        {
            SolutionExitCommand cmdSolutionExit = new SolutionExitCommand();
            cmdSolutionExit.Invoke(null);
            // CanQuit is read after Invoke returns, so it reflects the outcome of the exit
            // command.
            return cmdSolutionExit.CanQuit;
        }

        public IUIShellRegion GetUIRegion(UIRegionEnum uiRegionType)
        {
            return this.m_mainUI.GetUIRegion(uiRegionType);
        }
    }
}
