using System.Windows.Documents;
using System.Windows.Media;

namespace GALTEREL.Windows.Controls.RenderLayer
{
    /// <summary>
    /// Draws the drag preview of a RenderLayer; called with the adorner that shows it.
    /// </summary>
    public delegate void RenderProcHandler(Adorner adorner, DrawingContext dc);
}
