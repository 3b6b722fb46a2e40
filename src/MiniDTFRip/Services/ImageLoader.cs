using System;
using System.IO;
using System.Windows.Media.Imaging;
using Microsoft.Win32;

namespace MiniDTFRip.Services;

public class ImageLoader
{
    /// <summary>
    /// The name of the file picked last.
    /// </summary>
    public string FileName { get; private set; } = string.Empty;

    /// <summary>
    /// Lets the user pick an artwork. Returns null when the dialog is cancelled.
    /// </summary>
    public BitmapSource? LoadImage()
    {
        var dialog = new OpenFileDialog
        {
            Filter = "PNG images (*.png)|*.png|Images (*.png;*.jpg;*.jpeg;*.bmp;*.tif;*.tiff)|*.png;*.jpg;*.jpeg;*.bmp;*.tif;*.tiff|All files (*.*)|*.*"
        };

        if (dialog.ShowDialog() != true)
        {
            return null;
        }

        BitmapSource image = LoadFile(dialog.FileName);
        FileName = Path.GetFileName(dialog.FileName);
        return image;
    }

    /// <summary>
    /// Reads the whole file at once, so it is not held open, and freezes the bitmap so other
    /// threads can read it.
    /// </summary>
    public static BitmapSource LoadFile(string path)
    {
        var image = new BitmapImage();
        image.BeginInit();
        image.CacheOption = BitmapCacheOption.OnLoad;
        image.UriSource = new Uri(path);
        image.EndInit();
        image.Freeze();
        return image;
    }
}
