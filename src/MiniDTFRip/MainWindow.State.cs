/*
 * Holds the main window's shared state and wires its start-up and preview undo. The constructor
 * lists the installed printers, runs the setup calls in order, and starts country detection
 * without waiting. Once the window has loaded, it applies the language and media format, and it
 * saves ink levels when the window closes. Each preview gesture's starting snapshot goes onto the
 * undo stack through CommitPreviewEdit. Window_KeyDown then moves snapshots between the undo and
 * redo stacks, applying each one with ApplyPreviewState.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using MiniDTFRip.Engine;
using MiniDTFRip.Jobs;
using MiniDTFRip.Models;
using MiniDTFRip.Services;
using Image = System.Windows.Controls.Image;
using Point = System.Windows.Point;

namespace MiniDTFRip;

public partial class MainWindow : Window
{
    private static readonly Dictionary<string, Dictionary<string, string>> Translations;
    private static readonly Dictionary<string, string> BritishEnglish;
    private static readonly Dictionary<string, string[]> SubscriptionWords;
    private static readonly Dictionary<string, string[]> SubscriptionLocationWords;
    private static readonly HttpClient CheckoutHttp;
    private static readonly string CheckoutEndpoint;
    private static readonly string LicenseEndpoint;

    private readonly ImageLoader _imageLoader = new();
    private readonly ImageMirror _imageMirror = new();
    private readonly WhiteEngine _whiteEngine = new();
    private readonly ChannelMapper _channelMapper = new();
    private readonly SixChannelRaster _sixChannelRaster = new();
    private PrinterChannelProfile _channelProfile = new();

    private readonly List<IccProfileOption> _iccProfiles = new()
    {
        new IccProfileOption("XP-15000", "XP-15000", "XP15000_DigitalFactory_i1_AllMedium_30_30_70.icm")
    };

    private readonly Dictionary<DependencyObject, string> _originalUiText = new();
    private string _languageCode = "en-GB";

    private BitmapSource? _originalImage;
    private BitmapSource? _colorLayer;
    private BitmapSource? _whiteLayer;
    private string _currentJobName = string.Empty;
    private string? _currentHistoryJobFolder;

    private readonly List<Image> _duplicatePreviewImages = new();
    private double _previewPixelsPerCm;
    private double _previewRotationDegrees;
    private BitmapSource? _handleBoundsSource;
    private Int32Rect _handlePixelBounds;

    private bool _isDraggingPreview;
    private Point _previewDragStart;
    private double _previewDragLeft;
    private double _previewDragTop;
    private bool _isRotatingPreview;
    private bool _isResizingPreview;
    private string _resizeCorner = "BottomRight";
    private double _resizeStartLeft;
    private double _resizeStartTop;
    private double _resizeStartWidth;
    private double _resizeStartHeight;
    private Point _resizeAnchor;
    private Point _resizeAnchorLocal;
    private Point _resizePointerStart;
    private Vector _resizeStartVector;

    private PreviewEditState? _dragStartState;
    private PreviewEditState? _rotateStartState;
    private PreviewEditState? _resizeStartState;
    /// <summary>
    /// Filled only by CommitPreviewEdit and Window_KeyDown; a snapshot leaves one stack only when
    /// the current state is pushed onto the other.
    /// </summary>
    private readonly Stack<PreviewEditState> _undoPreview = new();
    private readonly Stack<PreviewEditState> _redoPreview = new();

    private string _subscriptionCountry = string.Empty;
    private string _subscriptionCountryCode = string.Empty;
    private string _subscriptionCurrency = string.Empty;
    private bool _countryDetectionStarted;
    private bool _currencyChosenManually;
    private bool _subscriptionCountryFromWindows;
    private bool _licenseBadgeBusy;
    /// <summary>
    /// Stays null until a licence response carries a Date header; a later response without one
    /// keeps the earlier value.
    /// </summary>
    private DateTimeOffset? _lastLicenseResponseServerDate;

    public MainWindow()
    {
        InitializeComponent();

        foreach (string printer in PrinterSettings.InstalledPrinters)
        {
            PrinterComboBox.Items.Add(printer);
        }

        // Selects the system default printer by its name, matched against the names added above.
        PrinterComboBox.SelectedItem = new PrinterSettings().PrinterName;
        InitializeIccProfileSelector();
        LoadInkLevels();
        RefreshJobHistory();
        TranslateSubscriptionPanel();
        // Discarded so the constructor returns at once; nothing here waits for the result or sees
        // a failure.
        _ = DetectSubscriptionCountryAsync();

        // These steps wait for Loaded, and MediaFormatComboBox_SelectionChanged ignores changes
        // before it, so the media format is first applied here.
        Loaded += (_, _) =>
        {
            ApplyLanguage(this);
            TranslatePrintOptionComboBoxes();
            ApplyMediaFormatToPreview();
        };
        // Pairs with LoadInkLevels above, so levels changed during the session are kept.
        Closing += (_, _) => SaveInkLevels();
    }

    private struct ProgressContext
    {
        public PrintJob? progressJob;
    }

    private void MediaFormatComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Selection events fire while the XAML is still loading; the window applies the format
        // once it has loaded.
        if (!IsLoaded) return;

        try
        {
            // Only InvalidOperationException becomes a message; any other exception still
            // propagates from the handler.
            ApplyMediaFormatToPreview(false);
        }
        catch (InvalidOperationException ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    private PreviewEditState CapturePreviewState()
    {
        // Canvas.GetLeft gives NaN until a position is set, so an unplaced image records 0 and
        // restores to a real position.
        double left = double.IsNaN(Canvas.GetLeft(PreviewImage)) ? 0 : Canvas.GetLeft(PreviewImage);
        double top = double.IsNaN(Canvas.GetTop(PreviewImage)) ? 0 : Canvas.GetTop(PreviewImage);
        // The cast needs a bitmap source; both callers return early when PreviewImage.Source is
        // null.
        return new PreviewEditState((BitmapSource)PreviewImage.Source, left, top, PreviewImage.Width, PreviewImage.Height, _previewRotationDegrees);
    }

    // One gesture is one undo step: the state taken before it goes on the undo stack only when the
    // gesture changed something, and a new edit drops what could be redone.
    private void CommitPreviewEdit(PreviewEditState? before)
    {
        // The null check comes first because CapturePreviewState casts the source. If the
        // gesture's starting state compares equal to the current state, for example after a click
        // that moved nothing, no undo step is pushed.
        if (before is null || PreviewImage.Source is null || before == CapturePreviewState()) return;

        _undoPreview.Push(before);
        _redoPreview.Clear();
    }

    private void ApplyPreviewState(PreviewEditState state)
    {
        PreviewImage.Source = state.Source;
        PreviewImage.Width = state.Width;
        PreviewImage.Height = state.Height;
        Canvas.SetLeft(PreviewImage, state.Left);
        Canvas.SetTop(PreviewImage, state.Top);
        _previewRotationDegrees = state.Rotation;
        // Must run before the cast on the next line, which assumes the render transform is a
        // RotateTransform.
        EnsurePreviewRotationTransform();
        ((RotateTransform)PreviewImage.RenderTransform).Angle = _previewRotationDegrees;
        // Runs after size, position and rotation are set, so the handles and readout match the
        // restored state.
        UpdatePreviewHandles();
        UpdateImageSizeReadout();
    }

    // Ctrl+Z takes back the last preview edit and Ctrl+Y makes it again. A focused text box keeps
    // its own undo, since it handles these keys before they reach the window.
    private void Window_KeyDown(object sender, KeyEventArgs e)
    {
        // Requires Control alone, so Ctrl+Shift+Z or Ctrl+Alt+Y does nothing here.
        if (Keyboard.Modifiers != ModifierKeys.Control || PreviewImage.Source is null) return;

        Stack<PreviewEditState>? from = e.Key == Key.Z ? _undoPreview : e.Key == Key.Y ? _redoPreview : null;
        if (from is null || from.Count == 0) return;

        Stack<PreviewEditState> to = from == _undoPreview ? _redoPreview : _undoPreview;
        // For example, with undo holding A and B shown, Ctrl+Z pushes B onto redo and shows A.
        // Ctrl+Y then pushes A back onto undo and shows B.
        to.Push(CapturePreviewState());
        ApplyPreviewState(from.Pop());
        // Marks the key handled so it is not routed on once a step has been applied.
        e.Handled = true;
    }
}
