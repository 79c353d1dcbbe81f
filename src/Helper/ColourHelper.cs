using System.Windows.Media;

namespace BrateTro.Helper
{
    public static class ColourHelper
    {
        /// <summary>
        /// Perceived brightness from 0 (black) to 255 (white).
        /// </summary>
        public static int Brightness(Color colour)
        {
            return (int)(0.299 * colour.R + 0.587 * colour.G + 0.114 * colour.B);
        }
    }
}
