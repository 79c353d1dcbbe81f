/*
 * Measures how large a string would render in a TextBlock's font, so layout can be sized to the
 * text.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BrateTro.Helper
{
    public static class TextHelper
    {
        /// <summary>
        /// The size of the text in the font of the given TextBlock.
        /// </summary>
        public static Size MeasureString(string text, TextBlock fontSource)
        {
            // PixelsPerDip comes from the element's own DPI so the size matches the screen
            // scaling. The brush colour has no effect on the size.
            var formatted = new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                new Typeface(fontSource.FontFamily, fontSource.FontStyle, fontSource.FontWeight, fontSource.FontStretch),
                fontSource.FontSize, Brushes.Black, VisualTreeHelper.GetDpi(fontSource).PixelsPerDip);
            return new Size(formatted.Width, formatted.Height);
        }
    }
}
