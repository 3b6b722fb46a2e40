/*
 * Turns a color layer and a white layer into grayscale ink plates. MapChannels separates the color
 * layer through LittleCmsColorSeparator.Separate using an ICC profile, scales each of the four
 * separations by a static ink factor, and builds a white mask from the white layer. It then
 * assigns those plates to six printer channels according to the ink names in the profile.
 * GetLogicalPreviewChannels does the same work but returns five plates in cyan, magenta, yellow,
 * black and white order, without any channel mapping. The ink factors are static, so changing one
 * affects every later call on every instance.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using MiniDTFRip.Models;

namespace MiniDTFRip.Engine
{
    public class ChannelMapper
    {
        /// <summary>
        /// The factor multiplies every Gray8 value of its plate. For example, 200 becomes 229.6 and
        /// rounds to 230, and any value of 222 or more saturates at 255.
        /// </summary>
        public static double CyanInkFactor { get; set; } = 1.148;
        public static double MagentaInkFactor { get; set; } = 1.148;
        public static double YellowInkFactor { get; set; } = 1.148;
        public static double BlackInkFactor { get; set; } = 1.148;

        public BitmapSource[] MapChannels(
            BitmapSource colorLayer,
            BitmapSource whiteLayer,
            PrinterChannelProfile profile,
            string? iccProfilePath = null)
        {
            // A null, empty or whitespace path falls back to the profile file in the Profiles
            // folder under the application base directory.
            string iccPath = string.IsNullOrWhiteSpace(iccProfilePath)
                ? System.IO.Path.Combine(AppContext.BaseDirectory, "Profiles",
                    "XP15000_DigitalFactory_i1_AllMedium_30_30_70.icm")
                : iccProfilePath;

            // Indexes 0 to 3 are read as cyan, magenta, yellow and black, so Separate must return
            // at least four plates in that order.
            BitmapSource[] seps = LittleCmsColorSeparator.Separate(colorLayer, iccPath);
            BitmapSource cyanGray = BoostGray8(seps[0], CyanInkFactor);
            BitmapSource magentaGray = BoostGray8(seps[1], MagentaInkFactor);
            BitmapSource yellowGray = BoostGray8(seps[2], YellowInkFactor);
            BitmapSource blackGray = BoostGray8(seps[3], BlackInkFactor);
            BitmapSource whiteGray = ExtractWhite(whiteLayer);

            // Each of the six entries follows one profile channel. Several entries may share the
            // same bitmap instance, and unknown or "Disabled" names yield null entries that
            // callers must handle.
            return new[]
            {
                ResolveChannel(profile.Channel1, cyanGray, magentaGray, yellowGray, blackGray, whiteGray),
                ResolveChannel(profile.Channel2, cyanGray, magentaGray, yellowGray, blackGray, whiteGray),
                ResolveChannel(profile.Channel3, cyanGray, magentaGray, yellowGray, blackGray, whiteGray),
                ResolveChannel(profile.Channel4, cyanGray, magentaGray, yellowGray, blackGray, whiteGray),
                ResolveChannel(profile.Channel5, cyanGray, magentaGray, yellowGray, blackGray, whiteGray),
                ResolveChannel(profile.Channel6, cyanGray, magentaGray, yellowGray, blackGray, whiteGray),
            };
        }

        public BitmapSource[] GetLogicalPreviewChannels(
            BitmapSource colorLayer,
            BitmapSource whiteLayer,
            string? iccProfilePath = null)
        {
            string iccPath = string.IsNullOrWhiteSpace(iccProfilePath)
                ? System.IO.Path.Combine(AppContext.BaseDirectory, "Profiles",
                    "XP15000_DigitalFactory_i1_AllMedium_30_30_70.icm")
                : iccProfilePath;

            BitmapSource[] seps = LittleCmsColorSeparator.Separate(colorLayer, iccPath);
            return new[]
            {
                BoostGray8(seps[0], CyanInkFactor),
                BoostGray8(seps[1], MagentaInkFactor),
                BoostGray8(seps[2], YellowInkFactor),
                BoostGray8(seps[3], BlackInkFactor),
                ExtractWhite(whiteLayer),
            };
        }

        /// <summary>
        /// Converts to one byte per pixel, so the stride equals the width. Each byte is scaled,
        /// rounded and clamped to 0–255, and the result is frozen so it can be used across threads.
        /// </summary>
        private static BitmapSource BoostGray8(BitmapSource source, double factor)
        {
            var converted = new FormatConvertedBitmap(source, PixelFormats.Gray8, null, 0);
            int width = converted.PixelWidth;
            int height = converted.PixelHeight;
            int stride = width;
            byte[] pixels = new byte[stride * height];
            converted.CopyPixels(pixels, stride, 0);

            for (int i = 0; i < pixels.Length; i++)
                pixels[i] = (byte)Math.Clamp((int)Math.Round(pixels[i] * factor), 0, 255);

            var result = BitmapSource.Create(width, height, source.DpiX, source.DpiY,
                PixelFormats.Gray8, null, pixels, stride);
            result.Freeze();
            return result;
        }

        private static BitmapSource ResolveChannel(
            string ink,
            BitmapSource cyan,
            BitmapSource magenta,
            BitmapSource yellow,
            BitmapSource black,
            BitmapSource white)
        {
            // Names must match exactly and case-sensitively. Light inks reuse the full-strength
            // plates, "Red" takes the magenta plate and "Gray" takes the black plate.
            return ink switch
            {
                "Cyan" or "Light Cyan" => cyan,
                "Magenta" or "Light Magenta" or "Red" => magenta,
                "Yellow" => yellow,
                "Gray" or "Black" => black,
                "White" => white,
                "Disabled" => null!,
                _ => null!,
            };
        }

        private BitmapSource ExtractCMYK(BitmapSource source, string channel)
        {
            var converted = new FormatConvertedBitmap(source, PixelFormats.Bgra32, null, 0);
            int width = converted.PixelWidth;
            int height = converted.PixelHeight;
            int stride = width * 4;
            byte[] pixels = new byte[stride * height];
            converted.CopyPixels(pixels, stride, 0);

            byte[] grayPixels = new byte[width * height];

            for (int i = 0; i < width * height; i++)
            {
                int idx = i * 4;
                // In Bgra32 the byte at idx is blue, so the variable r holds blue and b holds red.
                // As a result, cRaw is one minus red and yRaw is one minus blue.
                double r = pixels[idx] / 255.0;
                double g = pixels[idx + 1] / 255.0;
                double b = pixels[idx + 2] / 255.0;
                double a = pixels[idx + 3] / 255.0;

                double cRaw = 1.0 - b;
                double mRaw = 1.0 - g;
                double yRaw = 1.0 - r;
                double kRaw = Math.Min(cRaw, Math.Min(mRaw, yRaw));

                double maxChan = Math.Max(b, Math.Max(g, r));
                double minChan = Math.Min(b, Math.Min(g, r));
                double saturation = maxChan - minChan;

                // Near-neutral pixels move 85% of the shared component into black, and other
                // pixels move 35%. For example, mid-gray 128 gives kRaw 0.498 and kPart 0.423. The
                // cyan, magenta and yellow parts then come out near 0.064, 0.058 and 0.062, and
                // black comes out at 0.339 after the 0.8 scale.
                double kStrip = (saturation < 0.12) ? 0.85 : 0.35;
                double kPart = kRaw * kStrip;

                double cPartRaw = Math.Max(0, cRaw - kPart) * 0.85;
                double mPartRaw = Math.Max(0, mRaw - kPart) * 0.78;
                double yPartRaw = Math.Max(0, yRaw - kPart) * 0.83;
                kPart *= 0.8;

                double totalInk = cPartRaw + mPartRaw + yPartRaw + kPart;
                // When the summed coverage exceeds 240%, all four parts are scaled by the same
                // factor. This keeps their ratio while bringing the total down to exactly 2.4.
                const double pctCap = 240.0;

                if (totalInk > pctCap / 100.0)
                {
                    double factor = pctCap / 100.0 / totalInk;
                    cPartRaw *= factor;
                    mPartRaw *= factor;
                    yPartRaw *= factor;
                    kPart *= factor;
                }

                double val = channel switch
                {
                    "Cyan" => cPartRaw,
                    "Magenta" => mPartRaw,
                    "Yellow" => yPartRaw,
                    "Black" => kPart,
                    _ => 0
                };

                // Alpha scales the chosen ink, so fully transparent pixels get no ink.
                val *= a;
                grayPixels[i] = (byte)Math.Clamp((int)Math.Round(val * 255.0), 0, 255);
            }

            var result = BitmapSource.Create(
                width, height, source.DpiX, source.DpiY,
                PixelFormats.Gray8, null, grayPixels, width);

            result.Freeze();
            return result;
        }

        /// <summary>
        /// Builds the white mask from each pixel's brightest channel weighted by its alpha. Black
        /// or transparent pixels give 0.
        /// </summary>
        private BitmapSource ExtractWhite(BitmapSource source)
        {
            var converted = new FormatConvertedBitmap(source, PixelFormats.Bgra32, null, 0);
            int width = converted.PixelWidth;
            int height = converted.PixelHeight;
            int stride = width * 4;
            byte[] pixels = new byte[stride * height];
            converted.CopyPixels(pixels, stride, 0);

            byte[] maskPixels = new byte[width * height];

            for (int i = 0; i < width * height; i++)
            {
                int idx = i * 4;
                byte b = pixels[idx];
                byte g = pixels[idx + 1];
                byte r = pixels[idx + 2];
                byte a = pixels[idx + 3];

                int maxChan = Math.Max(r, Math.Max(g, b));
                // The product is at most 65025, so it fits in an int. The integer division
                // truncates, so a maximum of 200 with alpha 128 gives 25600 / 255, which is 100.
                maskPixels[i] = (byte)((maxChan * a) / 255);
            }

            var result = BitmapSource.Create(
                width, height, source.DpiX, source.DpiY,
                PixelFormats.Gray8, null, maskPixels, width);

            result.Freeze();
            return result;
        }
    }
}
