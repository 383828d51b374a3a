/*
 * Base for layout actions driven by the layout layer. The internal BeginInvoke, Invoke, EndInvoke
 * and RenderLayoutLayer methods each forward their arguments to a protected virtual hook whose
 * default does nothing, so a subclass overrides only the stages it needs. The class keeps no state
 * and enforces no order between the calls.
 */
using System.Drawing;
using System.Windows.Forms;
using DrataZo.Designer.UI.Interface;

namespace DrataZo.Designer.UI
{
	internal abstract class CanvasLayoutAction
	{
		internal void BeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
		{
			OnBeginInvoke(layoutLayer, e);
		}

		internal void Invoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
		{
			OnInvoke(layoutLayer, e);
		}

		internal void EndInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
		{
			OnEndInvoke(layoutLayer, e);
		}

		internal void RenderLayoutLayer(Graphics graphic, CanvasViewLayoutLayer layoutLayer)
		{
			OnRenderLayoutLayer(graphic, layoutLayer);
		}

		protected virtual void OnBeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
		{
		}

		protected virtual void OnInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
		{
		}

		protected virtual void OnEndInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
		{
		}

		protected virtual void OnRenderLayoutLayer(Graphics graphic, CanvasViewLayoutLayer layoutLayer)
		{
		}


	}
}
