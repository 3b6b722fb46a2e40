/*
 * Interleaves six single-channel bitmaps into one byte array holding six bytes per pixel, with
 * channel i at byte i of each pixel. Null entries are allowed and leave their bytes zero. Width
 * and height come from the first non-null channel, and every other non-null channel must match
 * them. Channels are converted to Gray8 first when needed.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MiniDTFRip.Engine
{
    public class SixChannelRaster
    {
        public byte[] Build(BitmapSource[] channels)
        {
            // A null array or any length other than six is rejected.
            if (channels == null || channels.Length != 6)
            {
                throw new ArgumentException("Sunt necesare exact 6 canale.");
            }

            BitmapSource first = null;

            foreach (BitmapSource channel in channels)
            {
                if (channel != null)
                {
                    first = channel;
                    break;
                }
            }

            if (first == null)
            {
                throw new InvalidOperationException("Nu există niciun canal activ.");
            }

            int width = first.PixelWidth;
            int height = first.PixelHeight;

            // The new array starts zeroed, so skipped null channels read as 0.
            byte[] raster = new byte[width * height * 6];

            for (int channelIndex = 0; channelIndex < 6; channelIndex++)
            {
                if (channels[channelIndex] == null)
                {
                    continue;
                }

                BitmapSource source = ConvertToGray8(channels[channelIndex]);

                if (source.PixelWidth != width || source.PixelHeight != height)
                {
                    throw new InvalidOperationException("Canalul " + (channelIndex + 1) + " are dimensiuni diferite.");
                }

                int stride = width;
                byte[] buffer = new byte[stride * height];

                source.CopyPixels(buffer, stride, 0);

                for (int pixel = 0; pixel < width * height; pixel++)
                {
                    // Pixel 2 of channel 4 lands at byte 2 * 6 + 4 = 16.
                    raster[pixel * 6 + channelIndex] = buffer[pixel];
                }
            }

            return raster;
        }

        /// <summary>
        /// Gray8 input is returned as is, and other formats are wrapped in a frozen
        /// FormatConvertedBitmap.
        /// </summary>
        private BitmapSource ConvertToGray8(BitmapSource source)
        {
            if (source.Format == PixelFormats.Gray8)
            {
                return source;
            }

            FormatConvertedBitmap converted = new FormatConvertedBitmap(
                source,
                PixelFormats.Gray8,
                null,
                0);

            converted.Freeze();

            return converted;
        }
    }
}
