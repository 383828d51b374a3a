using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GALTEREL.Windows.Controls.Exporters
{
    /// <summary>
    /// Writes what an element shows, at its own size and 96 dpi, to an image file.
    /// </summary>
    public class ImageExporter
    {
        public void Export(FrameworkElement element, string fileName, ImageType imageType)
        {
            // Drawn through a VisualBrush, so neither the element's place in its parent nor its
            // own transforms move or scale the picture.
            Rect bounds = new Rect(0, 0, element.ActualWidth, element.ActualHeight);
            DrawingVisual visual = new DrawingVisual();
            using (DrawingContext dc = visual.RenderOpen())
            {
                dc.DrawRectangle(new VisualBrush(element) { Viewbox = bounds, ViewboxUnits = BrushMappingMode.Absolute }, null, bounds);
            }
            RenderTargetBitmap bitmap = new RenderTargetBitmap((int)Math.Ceiling(bounds.Width), (int)Math.Ceiling(bounds.Height), 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(visual);

            BitmapEncoder encoder = CreateEncoder(imageType);
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                encoder.Save(stream);
            }
        }

        private static BitmapEncoder CreateEncoder(ImageType imageType)
        {
            switch (imageType)
            {
                case ImageType.png:
                    return new PngBitmapEncoder();
                case ImageType.bmp:
                    return new BmpBitmapEncoder();
                case ImageType.gif:
                    return new GifBitmapEncoder();
                case ImageType.tiff:
                    return new TiffBitmapEncoder();
                default:
                    return new JpegBitmapEncoder();
            }
        }
    }
}
