/*
 * Splits a WPF bitmap into four Gray8 plates through LittleCMS, called by P/Invoke into lcms2.dll.
 * The source is first normalized to Bgra32. It is then repacked into a 3-byte RGB buffer plus a
 * separate alpha array. That buffer is transformed from the built-in sRGB profile to the ICC
 * profile at profilePath, using perceptual intent and black-point compensation. Each resulting
 * CMYK byte is scaled by its pixel's alpha and written to its own plate. Native handles are freed
 * in a finally block, and the plates are frozen before return.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MiniDTFRip.Engine
{
    internal static class LittleCmsColorSeparator
    {
        /// <summary>
        /// Format and flag values for cmsCreateTransform; the format pair has to agree with the
        /// 3-byte-per-pixel input buffer and the 4-byte-per-pixel output buffer built in Separate.
        /// </summary>
        private const uint TYPE_RGB_8 = 262169u;
        private const uint TYPE_CMYK_8 = 393249u;
        private const uint INTENT_PERCEPTUAL = 0u;
        private const uint cmsFLAGS_BLACKPOINTCOMPENSATION = 0x2000u;

        [DllImport("lcms2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr cmsCreate_sRGBProfile();

        [DllImport("lcms2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern IntPtr cmsOpenProfileFromFile(string ICCProfile, string sAccess);

        [DllImport("lcms2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool cmsCloseProfile(IntPtr hProfile);

        [DllImport("lcms2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr cmsCreateTransform(
            IntPtr input,
            uint inputFormat,
            IntPtr output,
            uint outputFormat,
            uint intent,
            uint flags);

        [DllImport("lcms2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void cmsDeleteTransform(IntPtr hTransform);

        [DllImport("lcms2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void cmsDoTransform(IntPtr transform, byte[] inputBuffer, byte[] outputBuffer, uint size);

        /// <summary>
        /// A missing profile file throws FileNotFoundException before any native call, and failures
        /// to load lcms2.dll are rethrown as InvalidOperationException wrapping the original.
        /// </summary>
        public static BitmapSource[] Separate(BitmapSource source, string profilePath)
        {
            if (!File.Exists(profilePath))
                throw new FileNotFoundException("Profilul ICC XP-15000 Digital Factory nu a fost găsit.", profilePath);

            // Converting to Bgra32 fixes the byte order read below as B, G, R, A whatever the
            // source format, with a packed stride of four bytes per pixel.
            FormatConvertedBitmap convertedSource = new FormatConvertedBitmap(source, PixelFormats.Bgra32, null, 0);
            int width = convertedSource.PixelWidth;
            int height = convertedSource.PixelHeight;
            // The checked arithmetic makes huge images throw OverflowException rather than
            // allocate a wrapped-around size.
            int pixels = checked(width * height);
            int bgraStride = checked(width * 4);

            byte[] bgraPixels = new byte[checked(bgraStride * height)];
            convertedSource.CopyPixels(bgraPixels, bgraStride, 0);

            byte[] rgbPixels = new byte[checked(pixels * 3)];
            byte[] alphaChannel = new byte[pixels];

            // Swaps blue and red: BGRA bytes (10, 20, 30, 200) become RGB (30, 20, 10), and 200
            // goes to alphaChannel, because the transform input carries three bytes per pixel.
            for (int pixelIndex = 0; pixelIndex < pixels; pixelIndex++)
            {
                int bgraOffset = pixelIndex * 4;
                int rgbOffset = pixelIndex * 3;
                rgbPixels[rgbOffset] = bgraPixels[bgraOffset + 2];
                rgbPixels[rgbOffset + 1] = bgraPixels[bgraOffset + 1];
                rgbPixels[rgbOffset + 2] = bgraPixels[bgraOffset];
                alphaChannel[pixelIndex] = bgraPixels[bgraOffset + 3];
            }

            byte[] cmykPixels = new byte[checked(pixels * 4)];
            // Handles start at zero so the finally block frees only what was actually created.
            IntPtr srgbProfile = IntPtr.Zero;
            IntPtr xp15000Profile = IntPtr.Zero;
            IntPtr transform = IntPtr.Zero;

            try
            {
                srgbProfile = cmsCreate_sRGBProfile();
                if (srgbProfile == IntPtr.Zero)
                    throw new InvalidOperationException("LittleCMS nu a putut crea profilul sRGB.");

                xp15000Profile = cmsOpenProfileFromFile(profilePath, "r");
                if (xp15000Profile == IntPtr.Zero)
                    throw new InvalidOperationException("LittleCMS nu a putut deschide profilul ICC XP-15000 Digital Factory.");

                transform = cmsCreateTransform(
                    srgbProfile,
                    TYPE_RGB_8,
                    xp15000Profile,
                    TYPE_CMYK_8,
                    INTENT_PERCEPTUAL,
                    cmsFLAGS_BLACKPOINTCOMPENSATION);

                if (transform == IntPtr.Zero)
                    throw new InvalidOperationException("LittleCMS nu a putut crea transformarea RGB → CMYK.");

                // The size argument is a pixel count, not a byte count, since the buffers hold 3
                // and 4 bytes per pixel respectively.
                cmsDoTransform(transform, rgbPixels, cmykPixels, (uint)pixels);
            }
            catch (DllNotFoundException exception)
            {
                throw new InvalidOperationException("lcms2.dll nu a fost găsit lângă MiniDTFRip.exe.", exception);
            }
            catch (BadImageFormatException exception)
            {
                throw new InvalidOperationException("lcms2.dll nu este compatibil x64 cu aplicația.", exception);
            }
            finally
            {
                // The transform is deleted before the two profiles it was built from are closed.
                if (transform != IntPtr.Zero)
                    cmsDeleteTransform(transform);
                if (xp15000Profile != IntPtr.Zero)
                    cmsCloseProfile(xp15000Profile);
                if (srgbProfile != IntPtr.Zero)
                    cmsCloseProfile(srgbProfile);
            }

            byte[][] channels =
            {
                new byte[pixels],
                new byte[pixels],
                new byte[pixels],
                new byte[pixels]
            };

            // Scales each ink by alpha with integer division: cyan 200 at alpha 128 gives 25600 /
            // 255 = 100. Alpha 0 gives 0 on all four plates, and 255 * 255 fits easily in int.
            for (int pixelIndex = 0; pixelIndex < pixels; pixelIndex++)
            {
                int cmykOffset = pixelIndex * 4;
                int alpha = alphaChannel[pixelIndex];
                int cyan = cmykPixels[cmykOffset];
                int magenta = cmykPixels[cmykOffset + 1];
                int yellow = cmykPixels[cmykOffset + 2];
                int black = cmykPixels[cmykOffset + 3];

                channels[0][pixelIndex] = (byte)((cyan * alpha) / 255);
                channels[1][pixelIndex] = (byte)((magenta * alpha) / 255);
                channels[2][pixelIndex] = (byte)((yellow * alpha) / 255);
                channels[3][pixelIndex] = (byte)((black * alpha) / 255);
            }

            BitmapSource[] result = new BitmapSource[4];
            for (int channelIndex = 0; channelIndex < 4; channelIndex++)
            {
                // The stride equals width because Gray8 is one byte per pixel. Plate order follows
                // the CMYK byte order, 0 through 3, and the source DPI keeps the physical size.
                result[channelIndex] = BitmapSource.Create(
                    width,
                    height,
                    source.DpiX,
                    source.DpiY,
                    PixelFormats.Gray8,
                    null,
                    channels[channelIndex],
                    width);

                // Freezing makes each plate read-only and usable from other threads.
                result[channelIndex].Freeze();
            }

            return result;
        }
    }
}
