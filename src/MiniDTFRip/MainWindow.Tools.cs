/*
 * Handles the main window's tool actions: matching an ICC profile to the chosen printer,
 * translating the visible UI, opening and editing the preview image, keeping ink levels,
 * previewing print channels, and checking that the artwork fits the canvas. Opening an image sets
 * _originalImage, _colorLayer and _whiteLayer; the white and channel tools need those layers and
 * refuse to run without them. Translation keeps each element's first-seen text in _originalUiText,
 * so every language switch starts again from that text. Ink sliders write their scaled values into
 * static factors on ChannelMapper. The channel previews read those factors and the selected ICC
 * profile file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using App.Text;
using MiniDTFRip.Engine;
using MiniDTFRip.Jobs;
using WpfPoint = System.Windows.Point;

namespace MiniDTFRip;

public partial class MainWindow
{
    private void PrinterComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        SelectIccForCurrentPrinter();
    }

    /// <summary>
    /// Returns at once if the ICC combo box does not exist yet. Otherwise it picks the first entry
    /// in _iccProfiles whose display name appears in the printer name, ignoring case. With no match
    /// it keeps the current choice, or selects the first item when nothing is selected.
    /// </summary>
    private void SelectIccForCurrentPrinter()
    {
        if (IccProfileComboBox is null)
        {
            return;
        }

        // The "EpsonS" removal is case-sensitive and happens before upper-casing. For example,
        // "EpsonSXYZ" becomes "XYZ", which then matches a profile named "xyz".
        var normalized = (PrinterComboBox?.SelectedItem?.ToString() ?? string.Empty).Replace("EpsonS", string.Empty).ToUpperInvariant();
        var match = _iccProfiles.Find(option => normalized.Contains(option.DisplayName.ToUpperInvariant()));

        if (match is not null)
        {
            IccProfileComboBox.SelectedItem = match;
            return;
        }

        if (IccProfileComboBox.SelectedIndex < 0 && IccProfileComboBox.Items.Count > 0)
        {
            IccProfileComboBox.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Builds the path from the application base directory, a folder name from StringTable and the
    /// option's file name. It throws InvalidOperationException when nothing is selected and
    /// FileNotFoundException when the file is absent. Both channel preview handlers call it inside
    /// try blocks for that reason.
    /// </summary>
    private string GetSelectedIccProfilePath()
    {
        var selected = IccProfileComboBox?.SelectedItem as IccProfileOption;
        if (selected is null)
        {
            throw new InvalidOperationException("No ICC profile selected.");
        }

        var path = Path.Combine(AppContext.BaseDirectory, StringTable.GetString138(), selected.FileName);

        if (!File.Exists(path))
        {
            throw new FileNotFoundException("Selected ICC profile is missing: " + selected.DisplayName, path);
        }

        return path;
    }

    private void IccProfileComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // The IsInitialized check leaves the status line alone while the window is still being
        // built.
        if (!IsInitialized || IccProfileComboBox?.SelectedItem is not IccProfileOption selected)
        {
            return;
        }

        StatusText.Text = "ICC profile selected: " + selected.DisplayName;
    }

    private void LanguageComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (!IsInitialized || LanguageComboBox?.SelectedItem is not ComboBoxItem selected)
        {
            return;
        }

        // The item's Tag carries the language code; an item without a Tag falls back to "en-GB".
        _languageCode = selected.Tag?.ToString() ?? "en-GB";
        ApplyLanguage(this);
        // ApplyLanguage only walks the window's visual tree, so the combo box items get their own
        // pass here.
        TranslatePrintOptionComboBoxes();
        TranslateSubscriptionPanel();
        StatusText.Text = Translate("Language updated");
    }

    private void TranslatePrintOptionComboBoxes()
    {
        TranslateComboBoxItems(MediaFormatComboBox);
        TranslateComboBoxItems(PrintDirectionComboBox);
    }

    /// <summary>
    /// Tag is the stable key when present. Without a Tag, Content already holds an earlier
    /// translation, and Translate maps it back to its key through CanonicalizeTranslationKey.
    /// </summary>
    private void TranslateComboBoxItems(ComboBox comboBox)
    {
        foreach (var item in comboBox.Items)
        {
            if (item is ComboBoxItem comboboxItem)
            {
                var source = comboboxItem.Tag?.ToString() ?? comboboxItem.Content?.ToString() ?? string.Empty;
                comboboxItem.Content = Translate(source);
            }
        }
    }

    /// <summary>
    /// Recurses through the visual tree. It translates the window title, TextBlock text, and string
    /// content of buttons, check boxes, labels and group box headers. Returning on the language
    /// combo box skips that control and all its children. Each element's first-seen text is stored
    /// as its key, so switching languages repeatedly never translates a translation.
    /// </summary>
    private void ApplyLanguage(DependencyObject parent)
    {
        if (ReferenceEquals(parent, LanguageComboBox))
        {
            return;
        }

        if (parent is Window window)
        {
            if (!_originalUiText.TryGetValue(window, out var windowOriginal))
            {
                windowOriginal = window.Title;
                _originalUiText[window] = windowOriginal;
            }

            window.Title = Translate(windowOriginal);
        }

        var count = VisualTreeHelper.GetChildrenCount(parent);
        for (var i = 0; i < count; i++)
        {
            var child = VisualTreeHelper.GetChild(parent, i);

            // StatusText and the readouts are left out because handlers overwrite them directly
            // with their own values. A TextBlock made by a template is left out too: a local Text
            // would cut it from its binding, so its text is translated where it comes from.
            if (child is TextBlock text && text.TemplatedParent is null && !new DependencyObject[]
                {
                    StatusText, FileNameText, OriginalResolutionText, PreviewModeText, PreviewWidthText,
                    PreviewHeightText, InkCText, InkYText, InkMText, InkKText
                }.Contains(child))
            {
                TranslateTextProperty(child, text.Text, value => text.Text = value);
            }
            else if (child is Button button && button.Content is string buttonText)
            {
                TranslateTextProperty(child, buttonText, value => button.Content = value);
            }
            else if (child is CheckBox checkBox && checkBox.Content is string checkText)
            {
                TranslateTextProperty(child, checkText, value => checkBox.Content = value);
            }
            else if (child is Label label && label.Content is string labelText)
            {
                TranslateTextProperty(child, labelText, value => label.Content = value);
            }
            else if (child is GroupBox group && group.Header is string groupHeader)
            {
                TranslateTextProperty(child, groupHeader, value => group.Header = value);
            }

            // Recursion continues into every child, including ones just translated, so nested
            // controls are reached too.
            ApplyLanguage(child);
        }
    }

    /// <summary>
    /// Only the first value seen for an element is kept. Later calls ignore current, so text a
    /// handler sets afterwards is never picked up as the element's key.
    /// </summary>
    private void TranslateTextProperty(DependencyObject element, string current, Action<string> setter)
    {
        if (!_originalUiText.TryGetValue(element, out var original))
        {
            original = current;
            _originalUiText[element] = original;
        }

        setter(Translate(original));
    }

    /// <summary>
    /// Splits off a leading run of symbols (characters that are neither letters, digits nor '(') as
    /// a prefix, looks up the rest and rejoins them. For example, "• Save" gives the prefix "• "
    /// and the key "Save". Blank input is returned as is.
    /// </summary>
    private string Translate(string text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return text;
        }

        var prefix = string.Empty;
        var trimmed = text;
        var start = 0;
        while (start < trimmed.Length && !char.IsLetterOrDigit(trimmed[start]) && trimmed[start] != '(')
        {
            start++;
        }

        // With start equal to the length, the text has no letter, digit or '('; it is then kept
        // whole as the key rather than split into an empty key.
        if (start > 0 && start < trimmed.Length)
        {
            prefix = trimmed[..start];
            trimmed = trimmed[start..];
        }

        trimmed = trimmed.Replace("targethôÇÖs", "target’s");
        // Text already shown in some language is mapped back to its source key, so a second switch
        // still finds an entry.
        trimmed = CanonicalizeTranslationKey(trimmed);

        var translatedTrimmed = trimmed;
        // "en-GB" reads the BritishEnglish table and "ttl" reads no table at all. Any other code
        // reads its Translations table. A key missing from its table is returned untranslated.
        if (_languageCode == "en-GB")
        {
            translatedTrimmed = BritishEnglish.TryGetValue(trimmed, out var en) ? en : trimmed;
        }
        else if (_languageCode != "ttl" && Translations.TryGetValue(_languageCode, out var table) && table.TryGetValue(trimmed, out var target))
        {
            translatedTrimmed = target;
        }

        // Two sentences without an exact table entry are rebuilt from translated fragments. The
        // first is replaced by a fixed literal plus the translated "Ready for RIP Parser",
        // whatever the language.
        if (translatedTrimmed == trimmed && trimmed.StartsWith("Webhook sounds"))
        {
            translatedTrimmed = "Ses uyarıları. " + TranslateKey("Ready for RIP Parser");
        }
        else if (translatedTrimmed == trimmed && trimmed.StartsWith("Repair colour roles"))
        {
            // Every "." gains the translated "Map:" after it, and "no map" is replaced by the
            // translated "No map:" plus a StringTable suffix.
            translatedTrimmed = trimmed
                .Replace(".", ". " + TranslateKey("Map:"))
                .Replace("no map", TranslateKey("No map:") + StringTable.GetString153());
        }

        return prefix + translatedTrimmed;
    }

    /// <summary>
    /// Scans every language table and then BritishEnglish for a value equal to source (ordinal
    /// comparison) and returns that entry's key. The first hit in dictionary enumeration order
    /// wins. When nothing matches, source is returned unchanged, because it is already a key or has
    /// no translation. Each call is linear in the total number of entries.
    /// </summary>
    private static string CanonicalizeTranslationKey(string source)
    {
        foreach (var table in Translations.Values)
        {
            foreach (var pair in table)
            {
                if (string.Equals(pair.Value, source, StringComparison.Ordinal))
                {
                    return pair.Key;
                }
            }
        }

        foreach (var pair in BritishEnglish)
        {
            if (string.Equals(pair.Value, source, StringComparison.Ordinal))
            {
                return pair.Key;
            }
        }

        return source;
    }

    /// <summary>
    /// The same table choice as Translate, but without prefix handling or canonicalising; it is
    /// used for fragments that are already keys.
    /// </summary>
    private string TranslateKey(string source)
    {
        if (_languageCode == "en-GB")
        {
            return BritishEnglish.TryGetValue(source, out var en) ? en : source;
        }

        if (_languageCode == "ttl")
        {
            return source;
        }

        if (!Translations.TryGetValue(_languageCode, out var table) || !table.TryGetValue(source, out var target))
        {
            return source;
        }

        return target;
    }

    /// <summary>
    /// Each entry is split at its first '|', so a value may itself contain '|'. Entries with no
    /// '|', or with '|' as the first character, are dropped. A repeated key keeps the last value.
    /// </summary>
    private static Dictionary<string, string> MakeLanguage(string[] pairs)
    {
        var table = new Dictionary<string, string>();
        foreach (var pair in pairs)
        {
            var split = pair.IndexOf('|');
            if (split > 0)
            {
                table[pair[..split]] = pair[(split + 1)..];
            }
        }

        return table;
    }

    private void OpenImageButton_Click(object sender, RoutedEventArgs e)
    {
        // A null result leaves all current state untouched.
        var loaded = _imageLoader.LoadImage();
        if (loaded is null)
        {
            return;
        }

        // Undo and redo stacks belong to the previous image, so they are emptied before it is
        // replaced.
        _undoPreview.Clear();
        _redoPreview.Clear();
        ClearDuplicatePreviewImages();

        _originalImage = loaded;
        _currentJobName = _imageLoader.FileName;
        // The colour layer starts as the unedited image; the channel tools read this field.
        _colorLayer = loaded;

        PreviewImage.Source = loaded;
        EmptyPreviewText.Visibility = Visibility.Collapsed;

        FileNameText.Text = _imageLoader.FileName;
        OriginalResolutionText.Text = $"{loaded.PixelWidth}{StringTable.GetString154()}{loaded.PixelHeight}{StringTable.GetString155()}";
        PreviewModeText.Text = Translate("Colour preview");
        StatusText.Text = "Loaded image: " + _imageLoader.FileName;

        ApplyMediaFormatToPreview(false);

        // The slider value is rounded and clamped, so 72.6 becomes 73 and anything above 100
        // becomes 100.
        _whiteEngine.Density = Math.Clamp((int)Math.Round(WhiteDensitySlider.Value), 0, 100);
        _whiteLayer = _whiteEngine.Process(loaded);

        // The history folder is cleared and both layers are set before SaveCurrentJobToHistory
        // runs.
        _currentHistoryJobFolder = null;

        SaveCurrentJobToHistory();
        
        UpdateEmptyPreviewHelper();
    }

    /// <summary>
    /// The null check lets this run before the named element exists.
    /// </summary>
    private void UpdateEmptyPreviewHelper()
    {
        if (EmptyPreviewText == null)
        {
            return;
        }

        EmptyPreviewText.Visibility = Visibility.Collapsed;
    }

    private void MirrorButton_Click(object sender, RoutedEventArgs e)
    {
        if (PreviewImage.Source is not BitmapSource current)
        {
            MessageBox.Show("Open an image first.", "Mini DTF RIP", MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        // The state is captured before the source changes, so CommitPreviewEdit receives the
        // pre-mirror image for undo.
        var previousState = CapturePreviewState();
        var mirrored = _imageMirror.Mirror(current);

        PreviewImage.Source = mirrored;
        CommitPreviewEdit(previousState);
        // The check box is toggled rather than set to true, because mirroring twice returns to the
        // original orientation.
        MirrorCheckBox.IsChecked = !(MirrorCheckBox.IsChecked ?? false);
        StatusText.Text = "Image mirrored";
    }

    private void GenerateWhiteButton_Click(object sender, RoutedEventArgs e)
    {
        if (PreviewImage.Source is not BitmapSource current)
        {
            MessageBox.Show("Open an image first.", "Mini DTF RIP", MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        // The white layer is built from whatever the preview shows now, which may be mirrored or a
        // channel view. The preview then returns to the original image.
        _whiteLayer = _whiteEngine.Process(current);

        if (_originalImage is not null)
        {
            PreviewImage.Source = _originalImage;
        }

        PreviewModeText.Text = Translate("Colour preview");
        StatusText.Text = "White layer generated from opaque pixels";
    }

    private void JobsButton_Click(object sender, RoutedEventArgs e)
    {
        // With a history entry selected, this button loads it and immediately runs the print
        // handler. Otherwise it opens the job library modally and refreshes the history list after
        // it closes.
        if (JobHistoryList.SelectedItem is PrintJob selected)
        {
            LoadJob(selected);
            StatusText.Text = "Job loaded: " + selected.Name;
            PrintButton_Click(sender, e);
            return;
        }

        var window = new JobLibraryWindow
        {
            Owner = this
        };

        window.ShowDialog();
        RefreshJobHistory();
    }

    /// <summary>
    /// Lives in per-user local application data and is recomputed on each access.
    /// </summary>
    private string InkLevelsFilePath =>
        Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "TelsaTro-Mini",
            "ink-levels.json");

    /// <summary>
    /// Each stored level is clamped to 0–100 before it reaches a slider. Setting an unchanged value
    /// does not raise ValueChanged, so the explicit call refreshes the readouts and factors in that
    /// case too.
    /// </summary>
    private void ApplyInkLevels(InkLevelState levels)
    {
        InkCSlider.Value = Math.Clamp(levels.Cyan, 0, 100);
        InkYSlider.Value = Math.Clamp(levels.Yellow, 0, 100);
        InkMSlider.Value = Math.Clamp(levels.Magenta, 0, 100);
        InkKSlider.Value = Math.Clamp(levels.Black, 0, 100);
        ApplyColorInkSettings();
    }

    /// <summary>
    /// The null guard covers ValueChanged events raised while the XAML is still loading, before
    /// every named element is assigned.
    /// </summary>
    private void ApplyColorInkSettings()
    {
        if (InkCSlider is null || InkYSlider is null || InkMSlider is null || InkKSlider is null ||
            InkCText is null || InkYText is null || InkMText is null || InkKText is null)
        {
            return;
        }

        InkCText.Text = $"{InkCSlider.Value:0}%";
        InkYText.Text = $"{InkYSlider.Value:0}%";
        InkMText.Text = $"{InkMSlider.Value:0}%";
        InkKText.Text = $"{InkKSlider.Value:0}%";

        // A percentage becomes a factor scaled by 1.4: 100% gives 1.4, 50% gives 0.7 and 0% gives
        // 0. These statics affect every later channel mapping.
        ChannelMapper.CyanInkFactor = InkCSlider.Value / 100d * 1.4d;
        ChannelMapper.YellowInkFactor = InkYSlider.Value / 100d * 1.4d;
        ChannelMapper.MagentaInkFactor = InkMSlider.Value / 100d * 1.4d;
        ChannelMapper.BlackInkFactor = InkKSlider.Value / 100d * 1.4d;
    }

    private void ColorInkSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
    {
        ApplyColorInkSettings();
    }

    /// <summary>
    /// If the file is missing, defaults are applied and written so the file exists next time. A
    /// file containing JSON null also yields defaults. Any read or parse error applies defaults
    /// without overwriting the file.
    /// </summary>
    private void LoadInkLevels()
    {
        try
        {
            if (!File.Exists(InkLevelsFilePath))
            {
                ApplyInkLevels(new InkLevelState());
                SaveInkLevels();
                return;
            }

            var json = File.ReadAllText(InkLevelsFilePath);
            var levels = JsonSerializer.Deserialize<InkLevelState>(json);
            ApplyInkLevels(levels ?? new InkLevelState());
        }
        catch
        {
            ApplyInkLevels(new InkLevelState());
        }
    }

    /// <summary>
    /// Raw slider values are stored. Every failure is swallowed, so a failed save leaves the
    /// sliders unchanged and shows no message.
    /// </summary>
    private void SaveInkLevels()
    {
        try
        {
            var path = Path.GetDirectoryName(InkLevelsFilePath);
            if (!string.IsNullOrWhiteSpace(path))
            {
                Directory.CreateDirectory(path);
            }

            var levels = new InkLevelState
            {
                Cyan = InkCSlider.Value,
                Yellow = InkYSlider.Value,
                Magenta = InkMSlider.Value,
                Black = InkKSlider.Value
            };
            var json = JsonSerializer.Serialize(levels);
            File.WriteAllText(InkLevelsFilePath, json);
        }
        catch
        {
        }
    }

    private void ResetInkChannels_Click(object sender, RoutedEventArgs e)
    {
        // 50% on each channel gives a factor of 0.7 through ApplyColorInkSettings.
        InkCSlider.Value = 50;
        InkYSlider.Value = 50;
        InkMSlider.Value = 50;
        InkKSlider.Value = 50;
        ApplyColorInkSettings();
        SaveInkLevels();
    }

    private void InkChannelsButton_Click(object sender, RoutedEventArgs e)
    {
        var editor = new InkChannelsWindow(_channelProfile, _languageCode)
        {
            Owner = this
        };

        // The profile is replaced only on an OK result; cancelling keeps the previous channels.
        if (editor.ShowDialog() == true)
        {
            _channelProfile = editor.Profile;
            StatusText.Text = $"Rip Channels Saved: {_channelProfile.Channel1} / {_channelProfile.Channel2} / {_channelProfile.Channel3} / {_channelProfile.Channel4} / {_channelProfile.Channel5} / {_channelProfile.Channel6}";
        }
    }

    private void ChannelPreviewButton_Click(object sender, RoutedEventArgs e)
    {
        if (_colorLayer is null || _whiteLayer is null)
        {
            MessageBox.Show("Open an image first.", "TelsaTro-Mini", MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        // A new menu is built on each click. Each item's Tag holds its index into the five logical
        // channels, and the menu opens below the preview workspace.
        var menu = new ContextMenu();
        var names = new[] { StringTable.GetString170(), StringTable.GetString171(), StringTable.GetString172(), StringTable.GetString173(), StringTable.GetString174() };
        for (var i = 0; i < names.Length; i++)
        {
            var item = new MenuItem
            {
                Header = names[i],
                Tag = i
            };
            item.Click += LogicalPreviewChannel_Click;
            menu.Items.Add(item);
        }

        menu.PlacementTarget = PreviewWorkspace;
        menu.Placement = PlacementMode.Bottom;
        menu.IsOpen = true;
    }

    private void LogicalPreviewChannel_Click(object sender, RoutedEventArgs e)
    {
        if (_colorLayer is null || _whiteLayer is null)
        {
            return;
        }

        if (sender is not MenuItem item || item.Tag is not int index)
        {
            return;
        }

        try
        {
            // All logical channels are recomputed on each pick, using the current layers and ICC
            // profile. A missing profile or a mapping failure surfaces as a warning through the
            // catch below.
            var channels = _channelMapper.GetLogicalPreviewChannels(_colorLayer, _whiteLayer, GetSelectedIccProfilePath());
            // The bounds check covers a mapper result with fewer entries than the five menu items.
            if (index < 0 || index >= channels.Length)
            {
                return;
            }

            PreviewImage.Source = channels[index];
            var names = new[] { StringTable.GetString170(), StringTable.GetString171(), StringTable.GetString172(), StringTable.GetString173(), StringTable.GetString174() };
            PreviewModeText.Text = names[index];
            StatusText.Text = "Preview channel enabled: " + names[index];
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetString176() + ex.Message, "TelsaTro-Mini", MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }

    /// <summary>
    /// Maps slots 0–5 to the profile's channel names; any other index shows "C?".
    /// </summary>
    private string GetChannelName(int index)
    {
        return index switch
        {
            0 => _channelProfile.Channel1,
            1 => _channelProfile.Channel2,
            2 => _channelProfile.Channel3,
            3 => _channelProfile.Channel4,
            4 => _channelProfile.Channel5,
            5 => _channelProfile.Channel6,
            _ => "C?"
        };
    }

    private void ChannelButton_Click(object sender, RoutedEventArgs e)
    {
        if (_colorLayer is null || _whiteLayer is null)
        {
            MessageBox.Show("Open an image first.", "Mini DTF RIP", MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        if (sender is not Button button)
        {
            return;
        }

        // The slot comes from the button's Name, so a renamed button maps to -1 and the click does
        // nothing.
        var index = button.Name switch
        {
            "ChannelButton1" => 0,
            "ChannelButton2" => 1,
            "ChannelButton3" => 2,
            "ChannelButton4" => 3,
            "ChannelButton5" => 4,
            "ChannelButton6" => 5,
            _ => -1
        };

        if (index < 0)
        {
            return;
        }

        BitmapSource[] channels;
        try
        {
            channels = _channelMapper.MapChannels(_colorLayer, _whiteLayer, _channelProfile, GetSelectedIccProfilePath());
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Mini DTF RIP", MessageBoxButton.OK, MessageBoxImage.Warning);
            return;
        }

        // Indexing assumes MapChannels returned at least index + 1 entries.
        var preview = channels[index];

        if (preview is null)
        {
            MessageBox.Show("Selected channel preview could not be generated.");
            return;
        }

        PreviewImage.Source = preview;
        // The label is 1-based: index 2 shows as channel 3.
        PreviewModeText.Text = $"{StringTable.GetString184()}{index + 1}{StringTable.GetString185()}{GetChannelName(index)}";
    }

    /// <summary>
    /// Returns false when there is no image, the canvas is missing, sizes are unusable, or the
    /// image is not inside the canvas (TransformToAncestor then throws). Layout is forced first so
    /// the actual sizes are current, with Width and Height as fallbacks.
    /// </summary>
    private bool IsPreviewInsidePrintableArea()
    {
        if (PreviewImage?.Source is not BitmapSource source || PreviewCanvas is null)
        {
            return false;
        }

        PreviewImage.UpdateLayout();
        PreviewCanvas.UpdateLayout();

        var imageWidth = PreviewImage.ActualWidth > 0 ? PreviewImage.ActualWidth : PreviewImage.Width;
        var imageHeight = PreviewImage.ActualHeight > 0 ? PreviewImage.ActualHeight : PreviewImage.Height;

        if (imageWidth <= 0 || imageHeight <= 0 || double.IsNaN(imageWidth) || double.IsNaN(imageHeight))
        {
            return false;
        }

        GeneralTransform toCanvas;
        try
        {
            toCanvas = PreviewImage.TransformToAncestor(PreviewCanvas);
        }
        catch (InvalidOperationException)
        {
            return false;
        }

        double pixelWidth = source.PixelWidth;
        double pixelHeight = source.PixelHeight;
        var left = 0d;
        var top = 0d;
        var width = imageWidth;
        var height = imageHeight;

        if (pixelWidth > 0.001 && pixelHeight > 0.001)
        {
            // Assumes the bitmap is fitted uniformly and centred in the control. Example: a
            // 400×200 control showing 800×800 pixels gives scale min(0.5, 0.25) = 0.25. The drawn
            // size is then 200×200, with offsetX (400−200)/2 = 100 and offsetY 0. Artwork starting
            // at pixel X 80 lands at left 100 + 20 = 120.
            var scale = Math.Min(imageWidth / pixelWidth, imageHeight / pixelHeight);
            var offsetX = (imageWidth - pixelWidth * scale) / 2d;
            var offsetY = (imageHeight - pixelHeight * scale) / 2d;
            var bounds = GetVisibleArtworkPixelBounds(source);
            left = offsetX + bounds.X * scale;
            top = offsetY + bounds.Y * scale;
            // The 1-unit minimum stops empty artwork bounds from collapsing to a point.
            width = Math.Max(1d, bounds.Width * scale);
            height = Math.Max(1d, bounds.Height * scale);
        }

        // All four corners are transformed and an axis-aligned box is taken from them, which stays
        // correct under rotation or flipping transforms.
        var corners = new[]
        {
            toCanvas.Transform(new WpfPoint(left, top)),
            toCanvas.Transform(new WpfPoint(left + width, top)),
            toCanvas.Transform(new WpfPoint(left, top + height)),
            toCanvas.Transform(new WpfPoint(left + width, top + height))
        };

        var minX = corners.Min(point => point.X);
        var maxX = corners.Max(point => point.X);
        var minY = corners.Min(point => point.Y);
        var maxY = corners.Max(point => point.Y);

        var canvasWidth = PreviewCanvas.ActualWidth > 0 ? PreviewCanvas.ActualWidth : PreviewCanvas.Width;
        var canvasHeight = PreviewCanvas.ActualHeight > 0 ? PreviewCanvas.ActualHeight : PreviewCanvas.Height;

        if (canvasWidth <= 0 || canvasHeight <= 0 || double.IsNaN(canvasWidth) || double.IsNaN(canvasHeight))
        {
            return false;
        }

        // The 1-unit margin on each side absorbs layout rounding at the canvas edges.
        return minX >= -1d && minY >= -1d && maxX <= canvasWidth + 1d && maxY <= canvasHeight + 1d;
    }
}
