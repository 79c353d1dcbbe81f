using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace BrateTro.Converters
{
    /// <summary>
    /// A translucent red background for true (a changed value), none for false.
    /// </summary>
    public class BooleanToColourRed : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool changed && changed ? new SolidColorBrush(Color.FromArgb(50, 255, 0, 0)) : Brushes.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
