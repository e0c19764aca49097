using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace QuabeRa.Diagram.Core
{
    /// <summary>
    /// Renders a WPF element to a PNG picture.
    /// </summary>
    public static class DiagramRenderer
    {
        /// <summary>
        /// An element never laid out (not shown yet) is laid out at the given size first.
        /// </summary>
        public static byte[] ToPng(FrameworkElement element, double width, double height)
        {
            if (element.ActualWidth == 0)
            {
                element.Measure(new Size(width, height));
                element.Arrange(new Rect(0, 0, width, height));
            }
            var bitmap = new RenderTargetBitmap(
                (int)Math.Max(element.ActualWidth, 1), (int)Math.Max(element.ActualHeight, 1),
                96, 96, PixelFormats.Pbgra32);
            bitmap.Render(element);
            return ToPng(bitmap);
        }

        public static byte[] ToPng(BitmapSource picture)
        {
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(picture));
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                return stream.ToArray();
            }
        }
    }
}
