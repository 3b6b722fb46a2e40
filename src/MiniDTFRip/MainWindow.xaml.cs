/*
 * Turns the artwork placed on the preview canvas into print geometry, and drives the subscription
 * panel and the license badge. For printing, canvas units are divided by _previewPixelsPerCm to
 * get centimetres and multiplied by 283.46 to get print pixels. GetPreviewPrintPlacement handles a
 * single artwork, and BuildDuplicateCompositeForPrint renders several copies into one bitmap. For
 * the subscription panel, SubWord and the location word tables give localized text, and
 * DetectSubscriptionCountryAsync fills the country fields that TranslateSubscriptionLocation and
 * the currency combo read. RefreshLicenseBadgeAsync asks the license service for the plan and
 * shows the remaining days against the server's clock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using App.Text;
using Color = System.Windows.Media.Color;
using ColorConverter = System.Windows.Media.ColorConverter;
using Image = System.Windows.Controls.Image;
using Point = System.Windows.Point;

namespace MiniDTFRip;

public partial class MainWindow : Window
{
    /// <summary>
    /// Returns the print position, the print size and the media size, all in print pixels. Each
    /// value starts from the canvas rectangle and goes through the chosen format's media size, its
    /// margin and a fit scale that only ever shrinks the artwork. Worked example at 10 canvas px
    /// per cm with the 29.7 x 42.0 cm format: a 300 x 200 artwork at (5, 5) becomes 30 x 20 cm at
    /// 0.5 cm and is scaled by 28.7 / 30. That gives X 142, width 8135 and height 5424.
    /// </summary>
    private (int ArtworkX, int ArtworkY, int ArtworkWidth, int ArtworkHeight, int MediaWidth, int MediaHeight) GetPreviewPrintPlacement()
    {
        // Without the preview controls or a positive pixel density, every division below would be
        // meaningless, so a fixed default placement is returned instead.
        if (PreviewImage == null || PreviewCanvas == null || _previewPixelsPerCm <= 0)
            return (0, 0, 1, 1, 5952, 8420);

        double artworkWidthCm;
        double artworkHeightCm;
        double artworkLeftCm;
        double artworkTopCm;

        if (TryGetVisibleArtworkBoundsOnCanvas(out Rect visibleArtwork))
        {
            artworkWidthCm = visibleArtwork.Width / _previewPixelsPerCm;
            artworkHeightCm = visibleArtwork.Height / _previewPixelsPerCm;
            artworkLeftCm = visibleArtwork.Left / _previewPixelsPerCm;
            artworkTopCm = visibleArtwork.Top / _previewPixelsPerCm;
        }
        else
        {
            // Canvas.GetLeft and Canvas.GetTop return NaN when no position was ever set, so NaN is
            // read as the canvas origin.
            double fallbackLeft = Canvas.GetLeft(PreviewImage);
            double fallbackTop = Canvas.GetTop(PreviewImage);
            if (double.IsNaN(fallbackLeft)) fallbackLeft = 0;
            if (double.IsNaN(fallbackTop)) fallbackTop = 0;

            artworkWidthCm = PreviewImage.Width / _previewPixelsPerCm;
            artworkHeightCm = PreviewImage.Height / _previewPixelsPerCm;
            artworkLeftCm = fallbackLeft / _previewPixelsPerCm;
            artworkTopCm = fallbackTop / _previewPixelsPerCm;
        }

        // With no selection or no Tag, the format falls back to the same default string that also
        // gets the 0.1 cm margin below.
        string format = (MediaFormatComboBox?.SelectedItem as ComboBoxItem)?.Tag?.ToString()
                        ?? StringTable.GetString126();
        // A roll format takes its height from GetRollLengthCm, while sheet formats use fixed
        // heights.
        bool isRollFormat = format.StartsWith(StringTable.GetString127(), StringComparison.OrdinalIgnoreCase);

        double mediaWidthCm;
        if (format == StringTable.GetString129())
            mediaWidthCm = 29.7;
        else if (format == StringTable.GetString130())
            mediaWidthCm = 32.9;
        else if (format == StringTable.GetString128())
            mediaWidthCm = 21.0;
        else if (format == StringTable.GetString114())
            mediaWidthCm = 32.9;
        else
            mediaWidthCm = 21.0;

        double mediaHeightCm;
        if (format == StringTable.GetString129())
            mediaHeightCm = 42.0;
        else if (format == StringTable.GetString130())
            mediaHeightCm = 42.1;
        else if (isRollFormat)
            mediaHeightCm = GetRollLengthCm();
        else
            mediaHeightCm = 29.7;

        double printableMarginCm;
        if (format == StringTable.GetString129())
        {
            printableMarginCm = 0.5;
        }
        else if (format == StringTable.GetString126() || format == StringTable.GetString130())
        {
            printableMarginCm = 0.1;
        }
        else
        {
            printableMarginCm = 0.0;
        }

        // Only these three formats push the artwork inside the margin. For the rest the margin is
        // zero, so the Max calls below leave the position as it is.
        if (format == StringTable.GetString129() ||
            format == StringTable.GetString126() ||
            format == StringTable.GetString130())
        {
            artworkLeftCm = Math.Max(printableMarginCm, artworkLeftCm);
            artworkTopCm = Math.Max(printableMarginCm, artworkTopCm);
        }

        // The 0.01 floors keep the printable extent and the available space positive, even when
        // the artwork starts past the media edge.
        double printableMaxWidthCm = Math.Max(printableMarginCm + 0.01, mediaWidthCm - printableMarginCm);
        double printableMaxHeightCm = Math.Max(printableMarginCm + 0.01, mediaHeightCm - printableMarginCm);

        double availableWidthCm = Math.Max(0.01, printableMaxWidthCm - Math.Max(printableMarginCm, artworkLeftCm));
        double availableHeightCm = Math.Max(0.01, printableMaxHeightCm - Math.Max(printableMarginCm, artworkTopCm));

        // The scale is capped at 1.0 and takes the tighter of the two axes, so the aspect ratio is
        // kept and the artwork is only ever reduced. The 0.01 floor on the artwork size prevents a
        // division by zero.
        double resizeScale = Math.Min(1.0, Math.Min(availableWidthCm / Math.Max(0.01, artworkWidthCm), availableHeightCm / Math.Max(0.01, artworkHeightCm)));
        artworkWidthCm *= resizeScale;
        artworkHeightCm *= resizeScale;

        // At 283.46 px per cm, 1 cm maps to 283 print pixels. Position is clamped at 0, and size
        // is clamped at 1 so that no empty bitmap is requested.
        int artworkX = Math.Max(0, (int)Math.Round(artworkLeftCm * 283.46456692913387));
        int artworkY = Math.Max(0, (int)Math.Round(artworkTopCm * 283.46456692913387));
        int artworkWidth = Math.Max(1, (int)Math.Round(artworkWidthCm * 283.46456692913387));
        int artworkHeight = Math.Max(1, (int)Math.Round(artworkHeightCm * 283.46456692913387));
        int mediaWidth = Math.Max(1, (int)Math.Round(mediaWidthCm * 283.46456692913387));
        int mediaHeight = Math.Max(1, (int)Math.Round(mediaHeightCm * 283.46456692913387));

        return (artworkX, artworkY, artworkWidth, artworkHeight, mediaWidth, mediaHeight);
    }
    /// <summary>
    /// Trims the bitmap to the rectangle that GetVisibleArtworkPixelBounds reports. When that
    /// rectangle already covers the whole image, the same instance is returned and no copy is made.
    /// </summary>
    private BitmapSource CropToVisibleArtwork(BitmapSource source)
    {
        Int32Rect bounds = GetVisibleArtworkPixelBounds(source);
        if (bounds.X == 0 && bounds.Y == 0 &&
            bounds.Width == source.PixelWidth &&
            bounds.Height == source.PixelHeight)
        {
            return source;
        }

        CroppedBitmap cropped = new CroppedBitmap(source, bounds);
        // Freezing makes the cropped bitmap immutable, so it can be passed to other threads.
        cropped.Freeze();
        return cropped;
    }

    // Rebuild a print source to the exact target size in pixels,
    // scaling independently along X/Y.
    private static BitmapSource ResizeBitmapForPrintGeometry(BitmapSource source, int targetWidth, int targetHeight)
    {
        targetWidth = Math.Max(1, targetWidth);
        targetHeight = Math.Max(1, targetHeight);

        // Returning early when the size already matches avoids a resample that would only blur the
        // image.
        if (source.PixelWidth == targetWidth && source.PixelHeight == targetHeight)
            return source;

        DrawingVisual visual = new DrawingVisual();
        // High-quality scaling applies when the image is stretched to the target rectangle.
        RenderOptions.SetBitmapScalingMode(visual, BitmapScalingMode.HighQuality);
        using (DrawingContext context = visual.RenderOpen())
        {
            context.DrawImage(source, new Rect(0, 0, targetWidth, targetHeight));
        }

        // At 96 dpi one drawing unit is one bitmap pixel, so the target size drawn above fills the
        // bitmap; the 720 dpi print resolution is already in the 283.46 px/cm of the placement.
        RenderTargetBitmap rendered = new RenderTargetBitmap(
            targetWidth,
            targetHeight,
            96,
            96,
            PixelFormats.Pbgra32);

        rendered.Render(visual);
        rendered.Freeze();
        return rendered;
    }

    /// <summary>
    /// Collects the position, size and rotation of every visible artwork image on the canvas: the
    /// duplicate copies first, then the main preview last. Images that are hidden, have no source
    /// or have no measurable size are left out, so the count can be zero.
    /// </summary>
    private List<PreviewArtworkItem> GetAllPreviewArtworkItems()
    {
        List<PreviewArtworkItem> items = new List<PreviewArtworkItem>();

        void AddItem(Image image, double rotation)
        {
            if (image.Source == null || image.Visibility != Visibility.Visible)
                return;

            // ActualWidth is zero before layout has run, so the explicitly set Width is used
            // instead. An unset Width is NaN and is rejected by the check below.
            double width = image.ActualWidth > 0 ? image.ActualWidth : image.Width;
            double height = image.ActualHeight > 0 ? image.ActualHeight : image.Height;

            if (width <= 0 || height <= 0 || double.IsNaN(width) || double.IsNaN(height))
                return;

            double left = double.IsNaN(Canvas.GetLeft(image)) ? 0.0 : Canvas.GetLeft(image);
            double top = double.IsNaN(Canvas.GetTop(image)) ? 0.0 : Canvas.GetTop(image);

            items.Add(new PreviewArtworkItem(left, top, width, height, rotation));
        }

        // A duplicate stores its rotation in Tag as a double. Any other Tag means no rotation.
        foreach (Image duplicateImage in _duplicatePreviewImages)
            AddItem(duplicateImage, duplicateImage.Tag is double rotation ? rotation : 0.0);

        AddItem(PreviewImage, _previewRotationDegrees);

        return items;
    }

    /// <summary>
    /// Returns the axis-aligned box that encloses the item after rotation about its own centre. For
    /// example, a 100 x 50 item rotated by 90 degrees gives a 50 x 100 box around the same centre.
    /// </summary>
    private static Rect GetRotatedPreviewBounds(PreviewArtworkItem item)
    {
        Rect baseRect = new Rect(item.Left, item.Top, item.Width, item.Height);

        // Multiples of 360 degrees, within a small tolerance, skip the transform and return the
        // rectangle unchanged.
        if (Math.Abs(item.RotationDegrees % 360d) < 0.001)
            return baseRect;

        RotateTransform transform = new RotateTransform(
            item.RotationDegrees,
            item.Left + item.Width / 2.0,
            item.Top + item.Height / 2.0);

        // The enclosing box of any rotation of a rectangle is set by its four corners, so only the
        // corners are transformed.
        Point[] corners =
        {
            transform.Transform(new Point(baseRect.Left, baseRect.Top)),
            transform.Transform(new Point(baseRect.Right, baseRect.Top)),
            transform.Transform(new Point(baseRect.Left, baseRect.Bottom)),
            transform.Transform(new Point(baseRect.Right, baseRect.Bottom))
        };

        return new Rect(
            new Point(corners.Min(p => p.X), corners.Min(p => p.Y)),
            new Point(corners.Max(p => p.X), corners.Max(p => p.Y)));
    }

    /// <summary>
    /// With one artwork or none, this returns the source mirrored, rotated and cropped, together
    /// with GetPreviewPrintPlacement. With several, every copy is drawn into one bitmap covering
    /// their combined rotated bounds, and the placement comes from those bounds. That placement has
    /// no margin clamp and no fit scale, so copies that reach past the canvas are rejected with an
    /// exception instead.
    /// </summary>
    private BitmapSource BuildDuplicateCompositeForPrint(BitmapSource source, out (int ArtworkX, int ArtworkY, int ArtworkWidth, int ArtworkHeight, int MediaWidth, int MediaHeight) placement)
    {
        List<PreviewArtworkItem> positions = GetAllPreviewArtworkItems();

        if (positions.Count <= 1)
        {
            placement = GetPreviewPrintPlacement();
            BitmapSource single = source;

            // In the single case the mirror is applied before the rotation. The composite loop
            // below keeps the same order by pushing the mirror inside the rotation.
            if (MirrorCheckBox.IsChecked == true)
                single = _imageMirror.Mirror(single);

            single = RotateBitmapForPrint(single, _previewRotationDegrees);

            return CropToVisibleArtwork(single);
        }

        // Rect.Empty is the identity for Union, so the first item's bounds become the start of the
        // combined box.
        Rect bounds = Rect.Empty;
        foreach (PreviewArtworkItem item in positions)
            bounds.Union(GetRotatedPreviewBounds(item));

        double canvasWidth = PreviewCanvas.ActualWidth > 0 ? PreviewCanvas.ActualWidth : PreviewCanvas.Width;
        double canvasHeight = PreviewCanvas.ActualHeight > 0 ? PreviewCanvas.ActualHeight : PreviewCanvas.Height;

        // A one-unit tolerance allows for rounding. Anything further outside the canvas stops the
        // print.
        if (bounds.Left < -1 || bounds.Top < -1 || bounds.Right > canvasWidth + 1 || bounds.Bottom > canvasHeight + 1)
            throw new InvalidOperationException(StringTable.GetString186());

        string format = (MediaFormatComboBox?.SelectedItem as ComboBoxItem)?.Tag?.ToString()
                        ?? StringTable.GetString126();

        bool isRollFormat = format.StartsWith(StringTable.GetString127(), StringComparison.OrdinalIgnoreCase);

        double mediaWidthCm;
        if (format == StringTable.GetString129())
            mediaWidthCm = 29.7;
        else if (format == StringTable.GetString130())
            mediaWidthCm = 32.9;
        else if (format == StringTable.GetString128())
            mediaWidthCm = 21.0;
        else if (format == StringTable.GetString114())
            mediaWidthCm = 32.9;
        else
            mediaWidthCm = 21.0;

        double mediaHeightCm;
        if (format == StringTable.GetString129())
            mediaHeightCm = 42.0;
        else if (format == StringTable.GetString130())
            mediaHeightCm = 42.1;
        else if (isRollFormat)
            mediaHeightCm = GetRollLengthCm();
        else
            mediaHeightCm = 29.7;

        // Example at 10 canvas px per cm: combined bounds 400 units wide are 40 cm, which becomes
        // 11339 print pixels.
        int artworkWidth = Math.Max(1, (int)Math.Round(bounds.Width / _previewPixelsPerCm * 283.46456692913387));
        int artworkHeight = Math.Max(1, (int)Math.Round(bounds.Height / _previewPixelsPerCm * 283.46456692913387));
        // This factor turns canvas units straight into print pixels. For example, 10 canvas px per
        // cm gives about 28.35 print pixels per canvas unit.
        double renderPixelsPerCm = 283.46456692913387 / _previewPixelsPerCm;

        DrawingVisual visual = new DrawingVisual();
        RenderOptions.SetBitmapScalingMode(visual, BitmapScalingMode.HighQuality);

        using (DrawingContext context = visual.RenderOpen())
        {
            // The outer scale applies to every copy, so item positions and sizes stay in canvas
            // units, measured from the top-left of the combined bounds.
            context.PushTransform(new ScaleTransform(renderPixelsPerCm, renderPixelsPerCm));

            foreach (PreviewArtworkItem item in positions)
            {
                double centerX = item.Left - bounds.Left + item.Width / 2.0;
                double centerY = item.Top - bounds.Top + item.Height / 2.0;

                // Each copy turns about its own centre. That is the same centre
                // GetRotatedPreviewBounds used, so the drawn copy lands inside the computed
                // bounds.
                context.PushTransform(new RotateTransform(item.RotationDegrees, centerX, centerY));

                if (MirrorCheckBox.IsChecked == true)
                {
                    // A horizontal flip about the item centre keeps the mirrored copy in place.
                    // Because it is pushed after the rotation, it acts on the image before the
                    // rotation does.
                    context.PushTransform(new ScaleTransform(-1, 1, centerX, centerY));
                    // The whole source is stretched into the item's rectangle, so each copy is
                    // drawn at its own displayed size.
                    context.DrawImage(source, new Rect(item.Left - bounds.Left, item.Top - bounds.Top, item.Width, item.Height));
                    // Each Push must be matched by a Pop. Otherwise the flip or rotation would
                    // carry over into the next copy.
                    context.Pop();
                }
                else
                {
                    context.DrawImage(source, new Rect(item.Left - bounds.Left, item.Top - bounds.Top, item.Width, item.Height));
                }

                context.Pop();
            }

            context.Pop();
        }

        // At 96 dpi one drawing unit is one bitmap pixel, as the scale above is in print pixels.
        RenderTargetBitmap rendered = new RenderTargetBitmap(
            artworkWidth,
            artworkHeight,
            96,
            96,
            PixelFormats.Pbgra32);

        rendered.Render(visual);
        rendered.Freeze();

        // The bounds' top-left becomes the print offset, clamped at 0 in the same way as in the
        // single-artwork placement.
        int artworkX = Math.Max(0, (int)Math.Round(bounds.Left / _previewPixelsPerCm * 283.46456692913387));
        int artworkY = Math.Max(0, (int)Math.Round(bounds.Top / _previewPixelsPerCm * 283.46456692913387));
        int mediaWidth = Math.Max(1, (int)Math.Round(mediaWidthCm * 283.46456692913387));
        int mediaHeight = Math.Max(1, (int)Math.Round(mediaHeightCm * 283.46456692913387));

        placement = (artworkX, artworkY, artworkWidth, artworkHeight, mediaWidth, mediaHeight);
        return rendered;
    }
    /// <summary>
    /// Looks up a localized subscription word by index. It uses the current language's array and
    /// falls back to the default language's array when that language has no entry.
    /// </summary>
    private string SubWord(int index)
    {
        if (!SubscriptionWords.TryGetValue(_languageCode, out string[]? w))
            w = SubscriptionWords[StringTable.GetString13()];
        return w[index];
    }

    /// <summary>
    /// Builds the remaining-time text from a plan word (index 1 for one plan kind, 0 otherwise),
    /// the day count and a singular or plural day word (index 2 when days is 1, index 3 otherwise).
    /// One language code puts the word at index 4 before the count. All others put it after the day
    /// word.
    /// </summary>
    private string RemainingLicenseDays(string kind, int days)
    {
        string type = SubWord(kind == StringTable.GetString187() ? 1 : 0);
        string day = SubWord(days == 1 ? 2 : 3);

        return _languageCode == StringTable.GetString44()
            ? $"{type}{StringTable.GetString185()}{SubWord(4)}{StringTable.GetString136()}{days}{StringTable.GetString136()}{day}"
            : $"{type}{StringTable.GetString185()}{days}{StringTable.GetString136()}{day}{StringTable.GetString136()}{SubWord(4)}";
    }

    /// <summary>
    /// Fills the country and currency labels and the shown country name. The labels depend on
    /// _subscriptionCountryCode, _countryDetectionStarted and _subscriptionCountryFromWindows,
    /// which DetectSubscriptionCountryAsync sets.
    /// </summary>
    private void TranslateSubscriptionLocation()
    {
        if (SubscriptionCountryLabelText == null || SubscriptionCurrencyLabelText == null) return;
        if (!SubscriptionLocationWords.TryGetValue(_languageCode, out string[]? words))
            words = SubscriptionLocationWords[StringTable.GetString13()];

        SubscriptionCountryLabelText.Text = StringTable.GetString188() + words[0] + StringTable.GetString189();
        SubscriptionCurrencyLabelText.Text = words[1] + StringTable.GetString189();

        string country = _subscriptionCountry;
        // Four known codes map to translated names at word indices 5 to 8. For any other code, -1
        // keeps the name stored by detection.
        int index = _subscriptionCountryCode.ToUpperInvariant() switch
        {
            string code when code == StringTable.GetString190() => 5,
            string code when code == StringTable.GetString191() => 6,
            string code when code == StringTable.GetString192() => 7,
            string code when code == StringTable.GetString193() => 8,
            _ => -1
        };

        // An empty code shows word 3 once detection has started, and word 2 before that.
        if (index >= 0)
            country = words[index];
        else if (string.IsNullOrWhiteSpace(_subscriptionCountryCode))
            country = _countryDetectionStarted ? words[3] : words[2];

        // A country taken from the Windows region gets word 4 appended, so the user can tell it
        // was not detected from the network.
        if (_subscriptionCountryFromWindows)
            country += StringTable.GetString194() + words[4] + StringTable.GetString81();

        SubscriptionCountryText.Text = country;
        SubscriptionCurrencyCombo.ToolTip = words[1];
    }

    /// <summary>
    /// Maps three country codes to their own currency and any other code to the default. A null
    /// code is replaced before the upper-casing, so it never throws.
    /// </summary>
    private static string DefaultCurrencyForCountry(string countryCode)
    {
        countryCode = (countryCode ?? StringTable.GetString113()).ToUpperInvariant();

        if (countryCode == StringTable.GetString190()) return StringTable.GetString195();
        if (countryCode == StringTable.GetString191()) return StringTable.GetString196();
        if (countryCode == StringTable.GetString192()) return StringTable.GetString197();

        return StringTable.GetString111();
    }

    /// <summary>
    /// Selects the combo item whose Tag matches the currency, ignoring case. If nothing matches,
    /// the current selection stays. A change in selection raises SelectionChanged, which stores the
    /// currency and refreshes the prices.
    /// </summary>
    private void SelectSubscriptionCurrency(string currency)
    {
        if (SubscriptionCurrencyCombo == null) return;

        foreach (ComboBoxItem item in SubscriptionCurrencyCombo.Items.OfType<ComboBoxItem>())
        {
            if (string.Equals(item.Tag?.ToString(), currency, StringComparison.OrdinalIgnoreCase))
            {
                SubscriptionCurrencyCombo.SelectedItem = item;
                return;
            }
        }
    }

    private void SubscriptionCurrencyCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (SubscriptionCurrencyCombo?.SelectedItem is ComboBoxItem item &&
            item.Tag is string currency)
        {
            _subscriptionCurrency = currency;
            // Once detection has run, a change in selection sets the manual flag, which stops
            // later detection results from overwriting the currency.
            if (_countryDetectionStarted) _currencyChosenManually = true;
            UpdateSubscriptionDisplayPrices();
        }
    }

    /// <summary>
    /// Looks up the user's country over HTTP, and on any failure falls back to the Windows region.
    /// Either way it updates the location labels and, unless the currency was chosen by hand, the
    /// default currency.
    /// </summary>
    private async Task DetectSubscriptionCountryAsync()
    {
        if (_countryDetectionStarted) return;
        // The flag is set before the first await, so a second call made while the request is
        // pending returns at once.
        _countryDetectionStarted = true;

        try
        {
            using HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
            using HttpResponseMessage response = await client.GetAsync(StringTable.LookupString925());
            response.EnsureSuccessStatusCode();

            using JsonDocument document = JsonDocument.Parse(await response.Content.ReadAsStringAsync());
            JsonElement root = document.RootElement;

            // A success field that is false turns into an exception, so the Windows-region
            // fallback is used. GetBoolean also throws if the field is not a boolean.
            if (root.TryGetProperty(StringTable.LookupString926(), out JsonElement success) && !success.GetBoolean())
                throw new InvalidOperationException(StringTable.LookupString927());

            string countryCode = root.TryGetProperty(StringTable.LookupString928(), out JsonElement code)
                ? code.GetString() ?? StringTable.GetString113()
                : StringTable.GetString113();

            // If the response has no country name, the country code is shown as the name.
            _subscriptionCountry = root.TryGetProperty(StringTable.LookupString929(), out JsonElement name)
                ? name.GetString() ?? countryCode
                : countryCode;

            _subscriptionCountryCode = countryCode;
            _subscriptionCountryFromWindows = false;
            TranslateSubscriptionLocation();
            if (!_currencyChosenManually)
                SelectSubscriptionCurrency(DefaultCurrencyForCountry(countryCode));
        }
        catch (Exception)
        {
            string regionCode;

            try
            {
                // RegionInfo.CurrentRegion can throw, so a failure there falls back to the same
                // default code used for missing values.
                regionCode = RegionInfo.CurrentRegion.TwoLetterISORegionName;
            }
            catch
            {
                regionCode = StringTable.GetString113();
            }

            _subscriptionCountry = string.IsNullOrWhiteSpace(regionCode) ? StringTable.LookupString826() : regionCode + StringTable.LookupString930();
            _subscriptionCountryCode = regionCode;
            _subscriptionCountryFromWindows = true;
            TranslateSubscriptionLocation();
            if (!_currencyChosenManually)
                SelectSubscriptionCurrency(DefaultCurrencyForCountry(regionCode));
        }
    }

    /// <summary>
    /// Fills the plan price texts for the selected currency. The six-month and yearly totals are
    /// also shown per month, rounded half away from zero to cents. For example, 179.90 / 12 =
    /// 14.9917 shows as 14.99, and 99.90 / 6 shows as 16.65.
    /// </summary>
    private void UpdateSubscriptionDisplayPrices()
    {
        string currency = _subscriptionCurrency;
        (decimal month, decimal six, decimal year, string symbol) = currency switch
        {
            string code when code == StringTable.GetString195() => (15.90m, 84.18m, 151.90m, StringTable.GetString198()),
            string code when code == StringTable.GetString196() => (95.90m, 532.04m, 958.90m, StringTable.GetString199()),
            string code when code == StringTable.GetString197() => (20.90m, 112.03m, 201.90m, StringTable.GetString200()),
            _ => (17.90m, 99.90m, 179.90m, StringTable.GetString201())
        };

        // Two currencies put the symbol in front and use the default culture's number format. The
        // others format with their own culture and put the symbol after a separator.
        string Price(decimal value)
        {
            if (currency == StringTable.GetString195() || currency == StringTable.GetString197())
            {
                return symbol + value.ToString(StringTable.LookupString894(), CultureInfo.GetCultureInfo(StringTable.GetString13()));
            }

            string culture = currency == StringTable.GetString196() ? StringTable.GetString19() : StringTable.LookupString895();
            return value.ToString(StringTable.LookupString894(), CultureInfo.GetCultureInfo(culture)) + StringTable.GetString136() + symbol;
        }

        // The panel's texts do not exist before the template is loaded, so the method stops here.
        // The function above has no side effects, so nothing has been changed by then.
        if (SubscriptionMonthlyPriceText == null) return;

        SubscriptionMonthlyPriceText.Text = Price(month);
        SubscriptionSixTotalPriceText.Text = Price(six);
        SubscriptionAnnualTotalPriceText.Text = Price(year);
        SubscriptionSixPriceText.Text = Price(Math.Round(six / 6m, 2, MidpointRounding.AwayFromZero)) + SubWord(13);
        SubscriptionYearPriceText.Text = Price(Math.Round(year / 12m, 2, MidpointRounding.AwayFromZero)) + SubWord(13);
    }

    /// <summary>
    /// Re-applies every subscription text in the current language, including the location labels
    /// and the prices. It then starts a badge refresh without awaiting it. RefreshLicenseBadgeAsync
    /// catches its own exceptions, so the discarded task does not fail unseen.
    /// </summary>
    private void TranslateSubscriptionPanel()
    {
        if (SubscriptionOneMonthText == null) return;
        TranslateSubscriptionLocation();
        SubscriptionOneMonthText.Text = SubWord(9);
        SubscriptionMonthlyText.Text = SubWord(10);
        SubscriptionSixMonthsText.Text = SubWord(11);
        UpdateSubscriptionDisplayPrices();
        SubscriptionYearText.Text = SubWord(12);
        SubscriptionBuyButton.Content = SubWord(14);
        SubscriptionFooterText.Text = SubWord(15);
        SubscriptionDescriptionText.Text = SubWord(16);
        _ = RefreshLicenseBadgeAsync();
    }

    /// <summary>
    /// Asks the license service for the plan, and shows the remaining days or an expired or error
    /// text in a colour that marks imminent expiry. Days are counted against the server's time, not
    /// the local clock.
    /// </summary>
    private async Task RefreshLicenseBadgeAsync()
    {
        // The busy flag prevents overlapping requests when the panel is translated several times
        // in quick succession. The finally block resets it on every path.
        if (_licenseBadgeBusy || LicenseStatusText == null) return; _licenseBadgeBusy = true;

        try
        {
            using JsonDocument document = await LicenseRequestAsync(StringTable.LookupString931());
            JsonElement root = document.RootElement;

            string plan = root.TryGetProperty(StringTable.LookupString931(), out JsonElement planElement)
                ? planElement.GetString() ?? StringTable.GetString113()
                : StringTable.GetString113();

            bool active = root.TryGetProperty(StringTable.LookupString932(), out JsonElement activeElement) &&
                          activeElement.ValueKind == JsonValueKind.True;

            DateTimeOffset serverNow;
            // Without a server time in this response, the last server date recorded elsewhere is
            // used. If neither exists, the exception leads to the error badge.
            if (root.TryGetProperty(StringTable.LookupString970(), out JsonElement serverTime) &&
                serverTime.ValueKind == JsonValueKind.String &&
                DateTimeOffset.TryParse(serverTime.GetString(), out DateTimeOffset parsedNow))
            {
                serverNow = parsedNow;
            }
            else if (_lastLicenseResponseServerDate.HasValue)
            {
                serverNow = _lastLicenseResponseServerDate.Value;
            }
            else
            {
                throw new InvalidOperationException(StringTable.LookupString971());
            }

            string text;
            bool expiringSoon = false;

            if (plan == StringTable.LookupString972() && active)
            {
                if (root.TryGetProperty(StringTable.LookupString973(), out JsonElement monthlyExpires) &&
                    monthlyExpires.ValueKind == JsonValueKind.String &&
                    DateTimeOffset.TryParse(monthlyExpires.GetString(), out DateTimeOffset monthlyDate))
                {
                    // Partial days round up and the result never drops below 1. An expiry 2.3 days
                    // away shows 3, and one already past shows 1, which also counts as expiring
                    // soon.
                    int daysLeft = Math.Max(1, (int)Math.Ceiling((monthlyDate - serverNow).TotalDays));
                    text = RemainingLicenseDays(StringTable.LookupString972(), daysLeft);
                    expiringSoon = daysLeft <= 1;
                }
                else
                {
                    // An active monthly plan with no readable expiry date shows a plain status
                    // text, and the badge is not marked as expiring.
                    text = $"{SubWord(0)}{StringTable.GetString185()}{SubWord(5)}";
                }
            }
            else if (plan == StringTable.GetString187() && active &&
                     root.TryGetProperty(StringTable.LookupString974(), out JsonElement yearlyExpires) &&
                     yearlyExpires.ValueKind == JsonValueKind.String &&
                     DateTimeOffset.TryParse(yearlyExpires.GetString(), out DateTimeOffset yearlyDate))
            {
                int daysLeft = Math.Max(1, (int)Math.Ceiling((yearlyDate - serverNow).TotalDays));
                text = RemainingLicenseDays(StringTable.GetString187(), daysLeft);
                expiringSoon = daysLeft <= 1;
            }
            else
            {
                text = plan == StringTable.GetString187()
                    ? $"{SubWord(1)}{StringTable.GetString136()}{SubWord(6)}"
                    : $"{SubWord(0)}{StringTable.GetString136()}{SubWord(6)}{StringTable.GetString168()}{SubWord(7)}";
                // Inactive plans, or plans that cannot be read, are always shown in the warning
                // colour.
                expiringSoon = true;
            }

            LicenseStatusText.Text = text;
            LicenseStatusText.Foreground = new SolidColorBrush(
                (Color)ColorConverter.ConvertFromString(expiringSoon ? StringTable.LookupString976() : StringTable.LookupString975()));
        }
        catch (Exception)
        {
            // LicenseStatusText was checked at entry, so the error text can be written here
            // without another null check.
            LicenseStatusText.Text = StringTable.LookupString977() + SubWord(8);
            LicenseStatusText.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringTable.LookupString978()));
        }
        finally
        {
            _licenseBadgeBusy = false;
        }
    }
}
