using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MiniDTFRip.Engine
{
    public class WhiteEngine
    {
        /// <summary>
        /// White ink strength in percent, 0 to 100.
        /// </summary>
        public int Density { get; set; } = 100;

        /// <summary>
        /// Returns a Bgra32 layer of the same size: white at Density percent under every pixel the
        /// artwork covers, with the artwork's alpha. Fully transparent pixels get no white.
        /// ChannelMapper.ExtractWhite reads it as brightness times alpha. It touches no UI object,
        /// so it runs on any thread for a frozen source.
        /// </summary>
        public BitmapSource Process(BitmapSource source)
        {
            var converted = new FormatConvertedBitmap(source, PixelFormats.Bgra32, null, 0);
            int width = converted.PixelWidth;
            int height = converted.PixelHeight;
            int stride = width * 4;
            byte[] pixels = new byte[stride * height];
            converted.CopyPixels(pixels, stride, 0);

            byte white = (byte)Math.Round(255 * Math.Clamp(Density, 0, 100) / 100d);
            for (int i = 0; i < pixels.Length; i += 4)
            {
                byte level = pixels[i + 3] == 0 ? (byte)0 : white;
                pixels[i] = level;
                pixels[i + 1] = level;
                pixels[i + 2] = level;
            }

            var result = BitmapSource.Create(width, height, source.DpiX, source.DpiY,
                PixelFormats.Bgra32, null, pixels, stride);
            result.Freeze();
            return result;
        }
    }
}
