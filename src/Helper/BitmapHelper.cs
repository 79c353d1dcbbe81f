/*
 * Converts WPF bitmaps to and from Base64 text and turns them a quarter turn. Each conversion
 * passes through an in-memory PNG made by EncodePng.
 */
using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace BrateTro.Helper
{
    public static class BitmapHelper
    {
        public static string GetBase64FromImage(BitmapSource image)
        {
            return Convert.ToBase64String(EncodePng(image));
        }

        /// <summary>
        /// The image held in a Base64 string, or null for none.
        /// </summary>
        public static BitmapImage GetImageFromBase64(string base64)
        {
            if (string.IsNullOrEmpty(base64))
                return null;
            var image = new BitmapImage();
            image.BeginInit();
            // OnLoad decodes the whole stream inside EndInit, so the image no longer needs the
            // stream afterwards. Freeze then makes it read-only and usable from other threads.
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.StreamSource = new MemoryStream(Convert.FromBase64String(base64));
            image.EndInit();
            image.Freeze();
            return image;
        }

        /// <summary>
        /// The image turned a quarter turn clockwise.
        /// </summary>
        public static BitmapImage RotateImage(BitmapSource image)
        {
            var rotated = new BitmapImage();
            rotated.BeginInit();
            rotated.CacheOption = BitmapCacheOption.OnLoad;
            rotated.StreamSource = new MemoryStream(EncodePng(image));
            // The turn is applied while the PNG is decoded, so the returned image already has
            // swapped width and height.
            rotated.Rotation = Rotation.Rotate90;
            rotated.EndInit();
            return rotated;
        }

        private static byte[] EncodePng(BitmapSource image)
        {
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(image));
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                // ToArray copies the encoded bytes out before the using block disposes the stream.
                return stream.ToArray();
            }
        }
    }
}
