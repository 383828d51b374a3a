/*
 * Holds one process-wide instance that maps each skin type to its render worker and exposes the
 * currently selected worker through RenderWorker. Only Classic is registered, and it is the active
 * worker after construction.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DrataZo.UI.Drawing
{
    /// <summary>
    /// （单例模式）重绘工厂负责对窗口体、菜单、状态栏、工具栏、子窗口体进行重绘
    /// </summary>
    class RenderManager
    {
        private Dictionary<RenderSkinType, IRenderWorker> m_renderWorkers;
        private IRenderWorker m_activeWorker;
        private RenderManager()
        {
            this.m_renderWorkers = new Dictionary<RenderSkinType, IRenderWorker>();
            this.InitRenderWorkers();
            this.m_activeWorker = this.m_renderWorkers[RenderSkinType.Classic];
        }

        private void InitRenderWorkers()
        {
            this.m_renderWorkers.Add(RenderSkinType.Classic, new ClassicRenderWorker());
        }

        /// <summary>
        /// Looking up a skin type that was never registered throws KeyNotFoundException and leaves
        /// the active worker unchanged.
        /// </summary>
        public void ChangeSkinType(RenderSkinType skinType)
        {
            this.m_activeWorker = this.m_renderWorkers[skinType];
        }

        public IRenderWorker RenderWorker
        {
            get { return this.m_activeWorker; }
        }

        private static RenderManager m_instance;
        /// <summary>
        /// The instance is created on the first read and reused after that.
        /// </summary>
        public static RenderManager Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new RenderManager();
                }
                return m_instance;
            }
        }
    }
}
