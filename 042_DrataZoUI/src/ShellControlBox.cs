using System.Drawing;
using DrataZo.UI.Drawing;

namespace DrataZo.UI
{
    /// <summary>
    /// A small button drawn by its host, such as a close or auto-hide box.
    /// </summary>
    public class ShellControlBox : ShellUIElement
    {
        protected override void OnRender(Graphics graphics)
        {
            RenderManager.Instance.RenderWorker.ControlBoxRender.Draw(this, graphics);
        }
    }
}
