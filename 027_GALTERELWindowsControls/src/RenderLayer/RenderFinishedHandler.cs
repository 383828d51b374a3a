using System.Windows;

namespace GALTEREL.Windows.Controls.RenderLayer
{
    /// <summary>
    /// Called when a drag preview is dropped, with the drop point in the host's coordinates.
    /// </summary>
    public delegate void RenderFinishedHandler(Point endPoint);
}
