/*
 * Runs the preview workspace: one active image sits on a canvas sized to a chosen print medium in
 * centimetres, with rulers drawn along the top and left edges. The active image can be duplicated,
 * swapped with a copy, rotated, centred and dragged. Copies are kept in _duplicatePreviewImages in
 * creation order, and each copy stores its own rotation angle as a boxed double in Tag.
 * _previewRotationDegrees always describes the active image. Centring, rotating and dragging take
 * a CapturePreviewState snapshot before the change and pass it to CommitPreviewEdit afterwards. A
 * drag runs from mouse down, which captures the mouse, through move to up, which commits.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using App.Text;
using Point = System.Windows.Point;
using Color = System.Windows.Media.Color;
using Cursors = System.Windows.Input.Cursors;

namespace MiniDTFRip;

public partial class MainWindow : Window
{
    private void DuplicatePreviewButton_Click(object sender, RoutedEventArgs e)
    {
        // Leaves a copy of the active image (with its current size and
        // rotation) at the active image's place and moves the active image a
        // little further along the diagonal, so the copy stays visually
        // reachable. DeleteDuplicatePreviewButton_Click removes the newest copy.
        if (PreviewImage?.Source is not BitmapSource sourceImage) return;

        // Width and Height stay NaN until they are set explicitly, so the laid-out ActualWidth and
        // ActualHeight are used as a fallback. If both are still zero, the image has not been laid
        // out and no copy is made.
        double width = PreviewImage.Width;
        double height = PreviewImage.Height;
        if (double.IsNaN(width) || width <= 0) width = PreviewImage.ActualWidth;
        if (double.IsNaN(height) || height <= 0) height = PreviewImage.ActualHeight;
        if (width <= 0 || height <= 0) return;

        // Canvas.GetLeft and Canvas.GetTop return NaN when no position was ever set, so an
        // unpositioned image is treated as sitting at 0,0.
        double left = double.IsNaN(Canvas.GetLeft(PreviewImage)) ? 0 : Canvas.GetLeft(PreviewImage);
        double top = double.IsNaN(Canvas.GetTop(PreviewImage)) ? 0 : Canvas.GetTop(PreviewImage);

        // The duplicate keeps the current rotation so the copy lines up
        // visually with what the operator sees; it gets its own RotateTransform
        // so it can be fine-tuned later without disturbing the source.
        var duplicate = new Image
        {
            Source = sourceImage,
            Width = width,
            Height = height,
            Stretch = Stretch.Uniform,
            Cursor = Cursors.Hand
        };
        duplicate.RenderTransformOrigin = new Point(0.5, 0.5);
        duplicate.RenderTransform = new RotateTransform(_previewRotationDegrees);
        // Tag holds the angle as a double. DeleteDuplicatePreviewButton_Click and
        // SwapActiveWithDuplicate read it back with an "is double" test, so any other Tag value
        // counts as 0 degrees.
        duplicate.Tag = _previewRotationDegrees;

        Canvas.SetLeft(duplicate, left);
        Canvas.SetTop(duplicate, top);
        // Z-index 5 puts copies below the active image, which is raised to 10 further down.
        Panel.SetZIndex(duplicate, 5);
        duplicate.MouseLeftButtonDown += DuplicateImage_MouseLeftButtonDown;

        PreviewCanvas.Children.Add(duplicate);
        // The list keeps creation order: deletion pops from the end, and FindDuplicateAtPoint
        // walks it backwards.
        _duplicatePreviewImages.Add(duplicate);

        // Offset the active image from the copy just left behind (diagonally)
        // so the copies stay partially visible behind/next to it. Each
        // successive duplicate moves further along the diagonal.
        const double duplicateOffset = 18d;
        // The offset is clamped so the image stays inside the canvas. Example: canvas 400 wide,
        // image 100 wide, left 295 gives maxLeft 300, so offsetLeft is Math.Min(300, 313) = 300, a
        // move of only 5.
        double maxLeft = Math.Max(0, PreviewCanvas.ActualWidth - width);
        double maxTop = Math.Max(0, PreviewCanvas.ActualHeight - height);
        double offsetLeft = Math.Min(maxLeft, left + duplicateOffset);
        double offsetTop = Math.Min(maxTop, top + duplicateOffset);
        // The image steps back only when neither axis could move. Example: left and top both 300
        // with both limits at 300 gives a new position of 282,282. If only one axis is blocked,
        // the other axis still moves forward.
        if (Math.Abs(offsetLeft - left) < 0.1 && Math.Abs(offsetTop - top) < 0.1)
        {
            // Already at the edge - step back the other way so the copy
            // stays visible behind the active image.
            offsetLeft = Math.Max(0, left - duplicateOffset);
            offsetTop = Math.Max(0, top - duplicateOffset);
        }

        // Keep the visible active image on top; duplicates sit underneath it
        // on z-index 5 (clickable individually via their MouseLeftButtonDown).
        Canvas.SetLeft(PreviewImage, offsetLeft);
        Canvas.SetTop(PreviewImage, offsetTop);
        Panel.SetZIndex(PreviewImage, 10);

        EmptyPreviewText.Visibility = Visibility.Collapsed;
        UpdatePreviewHandles();
        UpdateImageSizeReadout();
        StatusText.Text = StringTable.GetString116();
    }

    private void DeleteDuplicatePreviewButton_Click(object sender, RoutedEventArgs e)
    {
        // Removes the most recently created duplicate (LIFO); the active image
        // takes over its place.
        if (PreviewImage?.Source == null) return;
        // With no copies left, only a status message is shown; the active image is untouched.
        if (_duplicatePreviewImages.Count == 0)
        {
            StatusText.Text = StringTable.GetString117();
            return;
        }

        // The ^1 index reads the last, most recently added copy before RemoveAt drops it from the
        // list.
        Image lastDuplicate = _duplicatePreviewImages[^1];
        _duplicatePreviewImages.RemoveAt(_duplicatePreviewImages.Count - 1);

        // The active image takes over the last duplicate's source, size,
        // position and rotation, so deletion feels like an undo of that one copy.
        PreviewImage.Source = lastDuplicate.Source;
        PreviewImage.Width = lastDuplicate.Width;
        PreviewImage.Height = lastDuplicate.Height;
        Canvas.SetLeft(PreviewImage, double.IsNaN(Canvas.GetLeft(lastDuplicate)) ? 0 : Canvas.GetLeft(lastDuplicate));
        Canvas.SetTop(PreviewImage, double.IsNaN(Canvas.GetTop(lastDuplicate)) ? 0 : Canvas.GetTop(lastDuplicate));
        _previewRotationDegrees = lastDuplicate.Tag is double perDuplicateRotation ? perDuplicateRotation : 0;
        // This runs before the cast on the next line, which throws InvalidCastException unless
        // RenderTransform is a RotateTransform.
        EnsurePreviewRotationTransform();
        ((RotateTransform)PreviewImage.RenderTransform).Angle = _previewRotationDegrees;

        PreviewCanvas.Children.Remove(lastDuplicate);
        Panel.SetZIndex(PreviewImage, 10);
        EmptyPreviewText.Visibility = Visibility.Collapsed;

        UpdatePreviewHandles();
        UpdateImageSizeReadout();
        StatusText.Text = StringTable.GetString118();
    }

    /// <summary>
    /// The sender is checked to be an Image with a source, and the active image must also have one;
    /// otherwise the click is ignored and not marked handled.
    /// </summary>
    private void DuplicateImage_MouseLeftButtonDown(object? sender, MouseButtonEventArgs e)
    {
        // Fallback when the click hits a duplicate without going through
        // PreviewImage_MouseLeftButtonDown - prevents the event bubbling up to
        // the canvas and re-running the overlap detection.
        if (sender is not Image clickedDuplicate || clickedDuplicate.Source == null || PreviewImage.Source == null)
            return;

        // Marking the event handled stops it bubbling to parent elements.
        e.Handled = true;
        SwapActiveWithDuplicate(clickedDuplicate);
    }

    /// <summary>
    /// Returns the topmost visible copy under a point given in PreviewCanvas coordinates, or null
    /// if no copy contains it.
    /// </summary>
    private Image? FindDuplicateAtPoint(Point canvasPoint)
    {
        // Iterate backwards to match visual z-order (later-added duplicates
        // are drawn on top, so they win the hit-test when overlapping).
        for (int i = _duplicatePreviewImages.Count - 1; i >= 0; i--)
        {
            Image dup = _duplicatePreviewImages[i];
            if (dup.Source == null || dup.Visibility != Visibility.Visible) continue;

            try
            {
                // UpdateLayout brings ActualWidth and the element transforms up to date before
                // they are read.
                dup.UpdateLayout();
                // The transform to the canvas includes the copy's RotateTransform, so its inverse
                // maps the point into the copy's unrotated local space. A rotated copy is
                // therefore hit-tested on its rotated outline. Inverse is null when the transform
                // cannot be inverted.
                var transform = dup.TransformToAncestor(PreviewCanvas).Inverse;
                if (transform is null) continue;
                Point local = transform.Transform(canvasPoint);

                double dWidth = dup.ActualWidth > 0 ? dup.ActualWidth : dup.Width;
                double dHeight = dup.ActualHeight > 0 ? dup.ActualHeight : dup.Height;
                // The test uses the element's box, not the drawn bitmap. With Stretch.Uniform,
                // empty margins inside the box also count as hits.
                if (local.X >= 0 && local.Y >= 0 && local.X <= dWidth && local.Y <= dHeight)
                    return dup;
            }
            catch (InvalidOperationException)
            {
                // Element may have been removed from the visual tree between
                // the cheap Visibility check and the transform call.
            }
        }
        return null;
    }

    /// <summary>
    /// Exchanges source, size, position and angle between the active image and the clicked copy.
    /// Swapping the same pair twice restores the layout. The copy keeps its index in
    /// _duplicatePreviewImages, so its stacking order in the hit-test is unchanged.
    /// </summary>
    private void SwapActiveWithDuplicate(Image clicked)
    {
        if (clicked.Source == null || PreviewImage.Source == null) return;

        // Capture the current active state before overwriting it.
        ImageSource prevSource = PreviewImage.Source;
        double prevWidth = PreviewImage.Width;
        double prevHeight = PreviewImage.Height;
        double prevLeft = double.IsNaN(Canvas.GetLeft(PreviewImage)) ? 0 : Canvas.GetLeft(PreviewImage);
        double prevTop = double.IsNaN(Canvas.GetTop(PreviewImage)) ? 0 : Canvas.GetTop(PreviewImage);
        double prevRotation = _previewRotationDegrees;

        // Promote the clicked duplicate into the active slot.
        PreviewImage.Source = clicked.Source; // keep the swapped-in image as the editable working copy
        PreviewImage.Width = clicked.Width;
        PreviewImage.Height = clicked.Height;
        Canvas.SetLeft(PreviewImage, double.IsNaN(Canvas.GetLeft(clicked)) ? 0 : Canvas.GetLeft(clicked));
        Canvas.SetTop(PreviewImage, double.IsNaN(Canvas.GetTop(clicked)) ? 0 : Canvas.GetTop(clicked));
        _previewRotationDegrees = clicked.Tag is double newRot ? newRot : 0;
        EnsurePreviewRotationTransform();
        ((RotateTransform)PreviewImage.RenderTransform).Angle = _previewRotationDegrees;

        // Push the previous active image into the clicked duplicate's slot, carrying
        // its rotation via Tag just like DuplicatePreviewButton_Click leaves new copies.
        clicked.Source = prevSource;
        clicked.Width = prevWidth;
        clicked.Height = prevHeight;
        Canvas.SetLeft(clicked, prevLeft);
        Canvas.SetTop(clicked, prevTop);
        clicked.Tag = prevRotation;
        // The copy gets a fresh RotateTransform around its centre rather than reusing the
        // transform the active image had.
        clicked.RenderTransformOrigin = new Point(0.5, 0.5);
        clicked.RenderTransform = new RotateTransform(prevRotation);
        Panel.SetZIndex(clicked, 5);

        // Keep the new active image on top (already at 10 from DuplicatePreviewButton_Click).
        Panel.SetZIndex(PreviewImage, 10);

        UpdatePreviewHandles();
        UpdateImageSizeReadout();
        StatusText.Text = StringTable.GetString119();
    }

    /// <summary>
    /// Removes each copy from the canvas and empties the list. The active image's position, size
    /// and angle are left as they are.
    /// </summary>
    private void ClearDuplicatePreviewImages()
    {
        // Drops only the duplicate copies added by DuplicatePreviewButton_Click.
        // The original loaded/generated PreviewImage stays where it is so the
        // workspace can return to the single original selected by the operator.
        foreach (Image duplicate in _duplicatePreviewImages)
        {
            PreviewCanvas.Children.Remove(duplicate);
        }
        _duplicatePreviewImages.Clear();
    }

    private void CenterToolButton_Click(object sender, RoutedEventArgs e)
    {
        if (PreviewImage?.Source is null) return;

        // The snapshot is taken before centring, so CommitPreviewEdit receives the pre-centre
        // state alongside the new one.
        PreviewEditState state = CapturePreviewState();
        CenterPreviewImage();
        UpdatePreviewHandles();
        UpdateImageSizeReadout();
        CommitPreviewEdit(state);
        StatusText.Text = StringTable.GetString120();
    }

    /// <summary>
    /// Sets an absolute angle rather than adding to the current one, so choosing 90 twice still
    /// gives 90. The size readout is not refreshed here.
    /// </summary>
    private void SetPreviewRotation(double angle)
    {
        if (PreviewImage?.Source is null) return;

        PreviewEditState state = CapturePreviewState();
        _previewRotationDegrees = angle;
        EnsurePreviewRotationTransform();
        ((RotateTransform)PreviewImage.RenderTransform).Angle = angle;
        UpdatePreviewHandles();
        CommitPreviewEdit(state);
        // The status text joins two table strings around the angle, which is formatted with a
        // format string from the table.
        StatusText.Text = StringTable.GetString121() + angle.ToString(StringTable.GetString122()) + StringTable.GetString123();
    }

    /// <summary>
    /// Each Rotate handler marks the click handled so it does not reach the elements beneath.
    /// </summary>
    private void Rotate0_Click(object sender, MouseButtonEventArgs e)
    {
        SetPreviewRotation(0d);
        e.Handled = true;
    }

    private void Rotate90_Click(object sender, MouseButtonEventArgs e)
    {
        SetPreviewRotation(90d);
        e.Handled = true;
    }

    private void Rotate180_Click(object sender, MouseButtonEventArgs e)
    {
        SetPreviewRotation(180d);
        e.Handled = true;
    }

    private void Rotate270_Click(object sender, MouseButtonEventArgs e)
    {
        SetPreviewRotation(270d);
        e.Handled = true;
    }

    /// <summary>
    /// Reads the roll length typed in centimetres. Commas become dots so "50,5" parses as 50.5
    /// under the invariant culture. Values from 1 to 100 inclusive pass. Empty, unparsable or
    /// out-of-range text, such as "0,5" or "150", throws InvalidOperationException.
    /// </summary>
    private double GetRollLengthCm()
    {
        // A null text box, or one with null text, falls back to a table string instead.
        string text = RollLengthTextBox?.Text?.Trim().Replace(',', '.') ?? StringTable.GetString124();
        if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double lengthCm)
            || lengthCm < 1d || lengthCm > 100d)
        {
            throw new InvalidOperationException(StringTable.GetString125());
        }
        return lengthCm;
    }

    private void RollLengthTextBox_LostFocus(object sender, RoutedEventArgs e)
    {
        string? format = (MediaFormatComboBox?.SelectedItem as ComboBoxItem)?.Tag?.ToString();
        // Only the two roll formats read the typed length, so other formats ignore edits to the box.
        if (format != StringTable.GetString128() && format != StringTable.GetString114()) return;

        try
        {
            // Passing false re-lays out the medium without fitting the artwork. The exception from
            // GetRollLengthCm is caught here and shown in a message box.
            ApplyMediaFormatToPreview(false);
        }
        catch (InvalidOperationException ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Works out the medium's size in centimetres and the on-screen pixels per centimetre. It then
    /// resizes the surface and canvas, redraws the rulers, sizes the artwork in centimetres,
    /// converts that to pixels, and centres it.
    /// </summary>
    private void ApplyMediaFormatToPreview(bool fitImage = false)
    {
        if (MediaPreviewSurface == null || PreviewImage == null) return;

        EnsurePreviewRotationTransform();
        string format = (MediaFormatComboBox?.SelectedItem as ComboBoxItem)?.Tag?.ToString() ?? StringTable.GetString126();
        // The roll check is a case-insensitive prefix test. The media-size and roll-width choices
        // below compare whole tags instead.
        bool isRollFormat = format.StartsWith(StringTable.GetString127(), StringComparison.OrdinalIgnoreCase);
        // The value is 21 cm only for the GetString128 tag and 32.9 cm otherwise. It is used only
        // on the roll paths.
        double rollWidthCm = format == StringTable.GetString128() ? 21d : 32.9;

        double imageWidthCm = 0;
        double imageHeightCm = 0;
        BitmapSource? original = _originalImage;
        if (original != null && original.PixelWidth > 0 && original.PixelHeight > 0)
        {
            // A DPI of 1 or less counts as 96. Centimetres equal pixels divided by DPI times 2.54,
            // so 2480 px at 300 DPI gives about 21.0 cm.
            double originalDpiX = original.DpiX > 1d ? original.DpiX : 96d;
            double originalDpiY = original.DpiY > 1d ? original.DpiY : 96d;
            imageWidthCm = original.PixelWidth / originalDpiX * 2.54;
            imageHeightCm = original.PixelHeight / originalDpiY * 2.54;
        }

        double mediaWidthCm;
        double mediaHeightCm;
        // Sheet sizes are fixed: 29.7 by 42, 32.9 by 42.1, and 21 by 29.7 for any tag not matched.
        if (format == StringTable.GetString129())
        {
            mediaWidthCm = 29.7;
            mediaHeightCm = 42d;
        }
        else if (format == StringTable.GetString130())
        {
            mediaWidthCm = 32.9;
            mediaHeightCm = 42.1;
        }
        else if (format == StringTable.GetString128() || format == StringTable.GetString114())
        {
            mediaWidthCm = rollWidthCm;
            // GetRollLengthCm may throw here, before the labels or the surface are touched, so an
            // invalid length leaves the preview as it was.
            mediaHeightCm = GetRollLengthCm();
        }
        else
        {
            mediaWidthCm = 21d;
            mediaHeightCm = 29.7;
        }

        PreviewWidthText.Text = mediaWidthCm.ToString(StringTable.GetString131()) + StringTable.GetString132();
        PreviewHeightText.Text = mediaHeightCm.ToString(StringTable.GetString131()) + StringTable.GetString132();

        // Fit the whole media into the space the surface's host offers.
        double availableWidth = 720d;
        double availableHeight = 480d;
        if (MediaPreviewSurface.Parent is FrameworkElement host && host.ActualWidth > 100d && host.ActualHeight > 100d)
        {
            availableWidth = Math.Max(120d, host.ActualWidth - 35d);
            availableHeight = Math.Max(120d, host.ActualHeight);
        }

        // The smaller ratio makes the whole medium fit. Example: 720 by 480 available for 21 by
        // 29.7 gives ratios of 34.29 and 16.16, so 16.16 px per cm and a surface of about 339 by
        // 480. The 0.01 floor avoids dividing by zero.
        double pixelsPerCm = Math.Min(availableWidth / Math.Max(0.01, mediaWidthCm), availableHeight / Math.Max(0.01, mediaHeightCm));
        _previewPixelsPerCm = pixelsPerCm;
        MediaPreviewSurface.Width = mediaWidthCm * pixelsPerCm;
        MediaPreviewSurface.Height = mediaHeightCm * pixelsPerCm;
        PreviewCanvas.Width = MediaPreviewSurface.Width;
        PreviewCanvas.Height = MediaPreviewSurface.Height;
        DrawPreviewRulers(mediaWidthCm, mediaHeightCm, pixelsPerCm);

        BitmapSource? image = _originalImage;
        // Without an original image, only the surface, labels and rulers are updated.
        if (image == null) return;

        double artWidthCm;
        double artHeightCm;
        // Example: artwork 40 cm wide on a 32.9 cm roll gives rollScale 0.8225, so it becomes 32.9
        // cm wide and its height shrinks by the same factor.
        if (isRollFormat && imageWidthCm > 0 && imageHeightCm > 0)
        {
            // On a roll the artwork keeps its real size, shrunk only when wider than the roll.
            double rollScale = imageWidthCm > rollWidthCm ? rollWidthCm / imageWidthCm : 1d;
            artWidthCm = imageWidthCm * rollScale;
            artHeightCm = imageHeightCm * rollScale;
        }
        else
        {
            // Width comes from DpiX, and height follows the pixel aspect ratio rather than DpiY.
            // Example: 1000 by 500 px at 96 DPI gives 26.46 by 13.23 cm.
            double imageDpiX = image.DpiX > 1d ? image.DpiX : 96d;
            artWidthCm = image.PixelWidth / imageDpiX * 2.54;
            artHeightCm = artWidthCm * image.PixelHeight / Math.Max(1d, image.PixelWidth);
        }

        double displayWidth = artWidthCm * pixelsPerCm;
        double displayHeight = artHeightCm * pixelsPerCm;
        if (!isRollFormat)
        {
            // Sheets scale to fit the surface. Without fitImage the scale is capped at 1, so
            // artwork only ever shrinks. Example: 427 by 214 px on a 339 by 480 surface gives
            // min(0.794, 2.24), so about 339 by 170.
            double sheetScale = Math.Min(MediaPreviewSurface.Width / Math.Max(1d, displayWidth), MediaPreviewSurface.Height / Math.Max(1d, displayHeight));
            if (!fitImage) sheetScale = Math.Min(1d, sheetScale);
            displayWidth *= sheetScale;
            displayHeight *= sheetScale;
        }
        else if (fitImage)
        {
            // With fitImage, a roll image is scaled to the surface width exactly, and its height
            // may run past the surface.
            double widthScale = MediaPreviewSurface.Width / Math.Max(1d, displayWidth);
            displayWidth *= widthScale;
            displayHeight *= widthScale;
        }

        // Each side is kept at 1 px or more before the image is centred on the canvas.
        PreviewImage.Width = Math.Max(1d, displayWidth);
        PreviewImage.Height = Math.Max(1d, displayHeight);
        CenterPreviewImage();
        UpdatePreviewHandles();
        UpdateImageSizeReadout();
    }

    private void DrawPreviewRulers(double widthCm, double heightCm, double pixelsPerCm)
    {
        if (TopRulerCanvas == null || LeftRulerCanvas == null) return;

        TopRulerCanvas.Children.Clear();
        LeftRulerCanvas.Children.Clear();
        TopRulerCanvas.Width = widthCm * pixelsPerCm;
        LeftRulerCanvas.Height = heightCm * pixelsPerCm;
        LeftRulerCanvas.HorizontalAlignment = HorizontalAlignment.Center;

        double surfaceWidth = MediaPreviewSurface != null && MediaPreviewSurface.Width > 0 ? MediaPreviewSurface.Width : widthCm * pixelsPerCm;
        // The left ruler is shifted left by half the surface width plus 21 px from its centred
        // position, so it moves with the surface width.
        LeftRulerCanvas.RenderTransform = new TranslateTransform(-(surfaceWidth / 2d + 21d), 0d);

        var halfCmBrush = new SolidColorBrush(Color.FromRgb(116, 126, 136));
        var cmBrush = new SolidColorBrush(Color.FromRgb(151, 161, 171));
        var majorBrush = new SolidColorBrush(Color.FromRgb(202, 209, 216));

        // Top ruler: a tick every half centimetre, labels every 5 cm.
        int topSteps = (int)Math.Floor(widthCm * 2d + 0.0001);
        for (int step = 0; step <= topSteps; step++)
        {
            double cm = step / 2d;
            double x = cm * pixelsPerCm;
            bool wholeCm = step % 2 == 0;
            // Even steps fall on whole centimetres. Major ticks are whole centimetres divisible by
            // 5 (0, 5, 10, …), and only those get labels.
            bool major = wholeCm && (int)cm % 5 == 0;

            // All ticks end at y = 25 and start at 12, 17 or 20, so major ticks are the longest
            // and half-centimetre ticks the shortest.
            var tick = new Line
            {
                X1 = x,
                X2 = x,
                Y1 = major ? 12 : wholeCm ? 17 : 20,
                Y2 = 25d,
                Stroke = major ? majorBrush : wholeCm ? cmBrush : halfCmBrush,
                StrokeThickness = major ? 0.9 : 0.65,
                SnapsToDevicePixels = true
            };
            TopRulerCanvas.Children.Add(tick);

            if (major)
            {
                int value = (int)cm;
                var label = new TextBlock
                {
                    Text = value.ToString(),
                    Foreground = majorBrush,
                    FontSize = 9.5,
                    FontWeight = FontWeights.Normal,
                    Opacity = 0.92
                };
                // The label moves 6 px left for two digits and 3 px for one to sit over its tick.
                // It is clamped at 0 so the "0" label is not cut off.
                Canvas.SetLeft(label, Math.Max(0d, x - (value >= 10 ? 6 : 3)));
                Canvas.SetTop(label, 0d);
                TopRulerCanvas.Children.Add(label);
            }
        }

        // Left ruler: same spacing along the media height.
        int leftSteps = (int)Math.Floor(heightCm * 2d + 0.0001);
        for (int step = 0; step <= leftSteps; step++)
        {
            double cm = step / 2d;
            double y = cm * pixelsPerCm;
            bool wholeCm = step % 2 == 0;
            bool major = wholeCm && (int)cm % 5 == 0;

            // Left ticks start at x = 42 and run left to 28, 33 or 36, mirroring the top ruler's
            // lengths.
            var tick = new Line
            {
                X1 = 42d,
                X2 = major ? 28 : wholeCm ? 33 : 36,
                Y1 = y,
                Y2 = y,
                Stroke = major ? majorBrush : wholeCm ? cmBrush : halfCmBrush,
                StrokeThickness = major ? 0.9 : 0.65,
                SnapsToDevicePixels = true
            };
            LeftRulerCanvas.Children.Add(tick);

            if (major)
            {
                int value = (int)cm;
                var label = new TextBlock
                {
                    Text = value.ToString(),
                    Foreground = majorBrush,
                    FontSize = 9.5,
                    FontWeight = FontWeights.Normal,
                    Opacity = 0.92
                };
                Canvas.SetLeft(label, value >= 10 ? 14 : 20);
                // Moving the label up 7 px centres it on its tick; the 0 clamp keeps the top label
                // inside the ruler.
                Canvas.SetTop(label, Math.Max(0d, y - 7d));
                LeftRulerCanvas.Children.Add(label);
            }
        }
    }

    private void CenterPreviewImage()
    {
        if (PreviewCanvas == null || PreviewImage == null) return;

        // Uses the explicit Width and Height rather than the actual sizes. An image larger than
        // the canvas is pinned at 0 instead of going negative.
        Canvas.SetLeft(PreviewImage, Math.Max(0d, (PreviewCanvas.Width - PreviewImage.Width) / 2d));
        Canvas.SetTop(PreviewImage, Math.Max(0d, (PreviewCanvas.Height - PreviewImage.Height) / 2d));
    }

    private void PreviewImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        if (PreviewImage.Source == null) return;

        Point position = e.GetPosition(PreviewCanvas);
        // If a copy lies under the click, it is swapped in first, so the drag that follows moves
        // the image just promoted.
        Image? duplicate = FindDuplicateAtPoint(position);
        if (duplicate != null)
        {
            SwapActiveWithDuplicate(duplicate);
        }

        // The snapshot is taken after any swap, and it is this state that CommitPreviewEdit
        // receives on mouse up.
        _dragStartState = CapturePreviewState();
        _isDraggingPreview = true;
        _previewDragStart = position;
        _previewDragLeft = double.IsNaN(Canvas.GetLeft(PreviewImage)) ? 0 : Canvas.GetLeft(PreviewImage);
        _previewDragTop = double.IsNaN(Canvas.GetTop(PreviewImage)) ? 0 : Canvas.GetTop(PreviewImage);
        PreviewImage.Cursor = Cursors.SizeAll;
        // Capturing the mouse keeps move and up events coming to PreviewImage even when the
        // pointer leaves it during the drag.
        PreviewImage.CaptureMouse();
        UpdatePreviewHandles();
        e.Handled = true;
    }

    private void PreviewImage_MouseMove(object sender, MouseEventArgs e)
    {
        // A move with the button already released is ignored, even if no up event arrived.
        if (!_isDraggingPreview || e.LeftButton != MouseButtonState.Pressed) return;

        Point position = e.GetPosition(PreviewCanvas);
        // The new position is the starting corner plus the pointer's travel. Example: start
        // pointer 100,100 and corner 50,60, with the pointer now at 130,90, gives 80,50 before
        // clamping adjusts it by reference.
        double left = _previewDragLeft + position.X - _previewDragStart.X;
        double top = _previewDragTop + position.Y - _previewDragStart.Y;
        ClampPreviewMoveToVisibleArtwork(ref left, ref top);
        Canvas.SetLeft(PreviewImage, left);
        Canvas.SetTop(PreviewImage, top);
        UpdatePreviewHandles();
        e.Handled = true;
    }

    private void PreviewImage_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
    {
        // An up event without a drag in progress does nothing. Otherwise the drag ends, capture is
        // released, the baseline state is committed, and it is cleared.
        if (!_isDraggingPreview) return;

        _isDraggingPreview = false;
        PreviewImage.ReleaseMouseCapture();
        CommitPreviewEdit(_dragStartState);
        _dragStartState = null;
        UpdatePreviewHandles();
        UpdateImageSizeReadout();
        e.Handled = true;
    }
}
