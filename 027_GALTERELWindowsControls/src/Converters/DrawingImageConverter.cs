/*
 * Converts a System.Drawing image into a WPF BitmapImage for binding. It encodes the image as PNG
 * into a memory stream and loads the BitmapImage from that stream. A null value, or one whose text
 * is empty, gives an empty uninitialized BitmapImage. Converting back is not supported.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Drawing;
using System.Windows.Media.Imaging;
using System.IO;

namespace GALTEREL.Windows.Controls.Converters
{
    public class DrawingImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            BitmapImage img = new BitmapImage();

            if (value != null && value.ToString()!=string.Empty)
            {
                img.BeginInit();

                System.Drawing.Image image = value as System.Drawing.Image;
                MemoryStream mstream = new MemoryStream();
                image.Save(mstream, System.Drawing.Imaging.ImageFormat.Png);

                // Save leaves the stream position at the end. Without this rewind the BitmapImage
                // would read no data.
                mstream.Seek(0, SeekOrigin.Begin);
                img.StreamSource = mstream;
                img.EndInit();
            }
            return img;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
