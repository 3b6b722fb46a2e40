using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MiniDTFRip.Services;

public class ImageMirror
{
    /// <summary>
    /// Returns the image flipped left to right.
    /// </summary>
    public BitmapSource Mirror(BitmapSource source)
    {
        var mirrored = new TransformedBitmap(source, new ScaleTransform(-1, 1));
        mirrored.Freeze();
        return mirrored;
    }
}
