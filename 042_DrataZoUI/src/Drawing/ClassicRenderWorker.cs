/*
 * Groups the classic skin's renderers behind IRenderWorker. The constructor creates one instance
 * of each, and the properties return those same instances on every read. Every control painted
 * through this worker therefore shares one renderer of each kind, so any per-control state kept in
 * a renderer would be shared across controls.
 */
namespace DrataZo.UI.Drawing
{
    class ClassicRenderWorker : IRenderWorker
    {
        #region CTOR

        /// <summary>
        /// The fields are assigned only here and have no setters, so the set of renderers is fixed
        /// for the worker's lifetime. Switching skins means switching workers in RenderManager.
        /// </summary>
        public ClassicRenderWorker()
        {
            this.m_childFormRender = new ClassicChildFormRender();
            this.m_childFormContentRender = new ClassicChildFormContentRender();
            this.m_mdiClientTabcontrolRender = new ClassicMDIClientTabcontrolRender();
            this.m_tabControlRender = new ClassicTabControlRender();
            this.m_menubarRender = new ClassicMenubarRender();
            this.m_toolbarRender = new ClassicToolbarRender();
            this.m_controlBoxRender = new ClassicControlBoxRender();
            this.m_frameControlBoxRender = new ClassicFrameControlBoxRender();
        }

        #endregion

        #region IRenderWorker 成员

        public IShellChildFormRender ChildFormRender
        {
            get { return this.m_childFormRender; }
        }
        private IShellChildFormRender m_childFormRender;

        public IShellChildFormContentRender ChildFormContentRender
        {
            get { return this.m_childFormContentRender; }
        }
        private IShellChildFormContentRender m_childFormContentRender;

        public IShellMDIClientTabcontrolRender MDIClientTabcontrolRender
        {
            get { return this.m_mdiClientTabcontrolRender; }
        }
        private IShellMDIClientTabcontrolRender m_mdiClientTabcontrolRender;

        public IShellTabControlRender TabControlRender
        {
            get { return this.m_tabControlRender; }
        }
        private IShellTabControlRender m_tabControlRender;

        public IShellMenubarRender MenubarRender
        {
            get { return this.m_menubarRender; }
        }
        private IShellMenubarRender m_menubarRender;

        public IShellToolbarRender ToolbarRender
        {
            get { return this.m_toolbarRender; }
        }
        private IShellToolbarRender m_toolbarRender;

        public IShellControlBoxRender ControlBoxRender
        {
            get { return this.m_controlBoxRender; }
        }
        private IShellControlBoxRender m_controlBoxRender;

        /// <summary>
        /// Has the same interface type as ControlBoxRender but its own field and instance, so frame
        /// and child control boxes can be drawn by different classes.
        /// </summary>
        public IShellControlBoxRender FrameControlBoxRender
        {
            get { return this.m_frameControlBoxRender; }
        }
        private IShellControlBoxRender m_frameControlBoxRender;

        #endregion
    }
}
