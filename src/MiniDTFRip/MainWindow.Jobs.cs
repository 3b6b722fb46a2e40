using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using App.Text;
using MiniDTFRip.Jobs;
using MiniDTFRip.Models;
using IOPath = System.IO.Path;

namespace MiniDTFRip;

public partial class MainWindow : Window
{
    // Writes the current image and layout into the current job's folder, making a new folder when
    // there is none yet.
    private void SaveCurrentJobToHistory()
    {
        if (_originalImage is null) return;

        _currentHistoryJobFolder ??= IOPath.Combine(JobStore.Root, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));
        var job = new PrintJob
        {
            Name = _currentJobName,
            Folder = _currentHistoryJobFolder,
            CreatedAt = Directory.Exists(_currentHistoryJobFolder) ? Directory.GetCreationTime(_currentHistoryJobFolder) : DateTime.Now,
            MediaFormat = (MediaFormatComboBox.SelectedItem as ComboBoxItem)?.Tag?.ToString(),
            RollLength = RollLengthTextBox.Text,
            Mirror = MirrorCheckBox.IsChecked == true,
            PixelsPerCm = _previewPixelsPerCm,
            Artworks = GetAllPreviewArtworkItems().Select(CreateSnapshot).ToList()
        };

        JobStore.Save(job, _originalImage);
        RefreshJobHistory();
    }

    private void RefreshJobHistory()
    {
        JobHistoryList.ItemsSource = JobStore.LoadAll();
    }

    private void LoadJob(PrintJob job)
    {
        BitmapSource image = JobStore.LoadArtwork(job);

        _undoPreview.Clear();
        _redoPreview.Clear();
        ClearDuplicatePreviewImages();

        _originalImage = image;
        _colorLayer = image;
        _currentJobName = job.Name;
        _currentHistoryJobFolder = job.Folder;
        // A mirrored job is shown mirrored, as the Mirror button leaves the preview.
        BitmapSource shown = job.Mirror ? _imageMirror.Mirror(image) : image;
        PreviewImage.Source = shown;
        EmptyPreviewText.Visibility = Visibility.Collapsed;
        _whiteEngine.Density = Math.Clamp((int)Math.Round(WhiteDensitySlider.Value), 0, 100);
        _whiteLayer = _whiteEngine.Process(image);

        FileNameText.Text = job.Name;
        OriginalResolutionText.Text = $"{image.PixelWidth}{StringTable.GetString154()}{image.PixelHeight}{StringTable.GetString155()}";
        RollLengthTextBox.Text = job.RollLength;
        MirrorCheckBox.IsChecked = job.Mirror;
        MediaFormatComboBox.SelectedItem = MediaFormatComboBox.Items.OfType<ComboBoxItem>()
            .FirstOrDefault(item => item.Tag?.ToString() == job.MediaFormat) ?? MediaFormatComboBox.SelectedItem;
        ApplyMediaFormatToPreview(false);

        // The layout was saved at the preview scale of that time; it is scaled to the current one.
        // Each copy is laid down by the duplicate tool from the active image's place, and the
        // active image takes its own place last.
        double scale = job.PixelsPerCm > 0 ? _previewPixelsPerCm / job.PixelsPerCm : 1d;
        foreach (PreviewArtworkSnapshot artwork in job.Artworks.OrderBy(artwork => artwork.IsActive))
        {
            ApplyPreviewState(new PreviewEditState(shown, artwork.Left * scale, artwork.Top * scale,
                artwork.Width * scale, artwork.Height * scale, artwork.RotationDegrees));
            if (!artwork.IsActive)
            {
                DuplicatePreviewButton_Click(this, new RoutedEventArgs());
            }
        }
    }

    private async void PrintButton_Click(object sender, RoutedEventArgs e)
    {
        if (_originalImage is null || PreviewImage.Source is null)
        {
            MessageBox.Show("Open an image first.", "Mini DTF RIP", MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        if (!IsPreviewInsidePrintableArea())
        {
            MessageBox.Show("The artwork lies outside the media. Move it inside before printing.", "Mini DTF RIP", MessageBoxButton.OK, MessageBoxImage.Warning);
            return;
        }

        try
        {
            SaveCurrentJobToHistory();
            string folder = _currentHistoryJobFolder!;
            var context = new ProgressContext
            {
                progressJob = (JobHistoryList.ItemsSource as IEnumerable<PrintJob>)?.FirstOrDefault(job => job.Folder == folder)
            };
            UpdateProgress(0, ref context);

            BitmapSource composite = BuildDuplicateCompositeForPrint(_originalImage, out var placement);
            BitmapSource artwork = ResizeBitmapForPrintGeometry(composite, placement.ArtworkWidth, placement.ArtworkHeight);
            string iccProfilePath = GetSelectedIccProfilePath();
            PrinterChannelProfile profile = _channelProfile;
            UpdateProgress(20, ref context);

            _whiteEngine.Density = Math.Clamp((int)Math.Round(WhiteDensitySlider.Value), 0, 100);
            BitmapSource white = await Task.Run(() => _whiteEngine.Process(artwork));
            UpdateProgress(40, ref context);
            BitmapSource[] channels = await Task.Run(() => _channelMapper.MapChannels(artwork, white, profile, iccProfilePath));
            UpdateProgress(70, ref context);
            byte[] raster = await Task.Run(() => _sixChannelRaster.Build(channels));
            UpdateProgress(90, ref context);

            // The printer-side RIP parser reads the interleaved raster and the layout beside it.
            await File.WriteAllBytesAsync(IOPath.Combine(folder, "print.raw"), raster);
            var header = new
            {
                Width = artwork.PixelWidth,
                Height = artwork.PixelHeight,
                placement.ArtworkX,
                placement.ArtworkY,
                placement.MediaWidth,
                placement.MediaHeight,
                Channels = new[] { profile.Channel1, profile.Channel2, profile.Channel3, profile.Channel4, profile.Channel5, profile.Channel6 },
                PrintDirection = (PrintDirectionComboBox.SelectedItem as ComboBoxItem)?.Tag?.ToString(),
                Printer = PrinterComboBox.SelectedItem?.ToString(),
                IccProfile = IOPath.GetFileName(iccProfilePath)
            };
            await File.WriteAllTextAsync(IOPath.Combine(folder, "print.json"), JsonSerializer.Serialize(header));

            UpdateProgress(100, ref context);
            if (context.progressJob != null) context.progressJob.StatusText = Translate("Ready for RIP Parser");
            StatusText.Text = Translate("Ready for RIP Parser");
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Mini DTF RIP", MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}
