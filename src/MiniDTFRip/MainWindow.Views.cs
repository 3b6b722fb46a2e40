/*
 * Keeps the artwork preview on the canvas while it is moved, rotated and resized, and rotates the
 * bitmap itself for printing. The move clamp, the resize start, the handle layout and the size
 * readout each work out the box of non-transparent pixels (cached by
 * GetVisibleArtworkPixelBounds). They scale it into the image's layout frame and map it through
 * TransformToAncestor into canvas coordinates. Handles, clamps and the centimetre readout
 * therefore follow the visible artwork, not the padded image box. The rotate and resize gestures
 * work the same way: the press snapshots state with CapturePreviewState, each move updates the
 * image and calls UpdatePreviewHandles, and the release passes the snapshot to CommitPreviewEdit.
 * _previewRotationDegrees is set by the rotate gesture and read by the resize math.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using App.Text;
namespace MiniDTFRip;
public partial class MainWindow : Window {
    // Auto-clamps the preview back into the artwork canvas when the user
    // drops it outside — so the strip can never be lost off-canvas.
    // The clamped box is the printed artwork measured from its non-transparent
    // pixels (rotation included); without a loaded bitmap it falls back to the
    // ruler-area clamp.
    private void ClampPreviewMoveToVisibleArtwork(ref double left, ref double top) {
        // Without a bitmap, canvas or ruler area there are no pixel bounds to measure, so the
        // plain box clamp runs with the image's own Width and Height instead.
        if (PreviewImage?.Source is not BitmapSource source || PreviewCanvas is null || PreviewRulerArea is null) {
            ClampPreviewToRulerArea(ref left, ref top, PreviewImage.Width, PreviewImage.Height);
            return;
        }

        // Forcing layout first makes ActualWidth/ActualHeight and the transform below reflect the
        // current size and rotation.
        PreviewImage.UpdateLayout();
        PreviewCanvas.UpdateLayout();

        // Canvas.GetLeft returns NaN when the attached property was never set; 0 is used in that
        // case, which matches where the canvas places the element.
        double originLeft = double.IsNaN(Canvas.GetLeft(PreviewImage)) ? 0 : Canvas.GetLeft(PreviewImage);
        double originTop = double.IsNaN(Canvas.GetTop(PreviewImage)) ? 0 : Canvas.GetTop(PreviewImage);
        // An explicit Width wins; when it is NaN (auto) or zero, the laid-out ActualWidth is used.
        double imageWidth = !double.IsNaN(PreviewImage.Width) && PreviewImage.Width > 0
            ? PreviewImage.Width : PreviewImage.ActualWidth;
        double imageHeight = !double.IsNaN(PreviewImage.Height) && PreviewImage.Height > 0
            ? PreviewImage.Height : PreviewImage.ActualHeight;
        // A zero-sized image has nothing to keep visible, so the proposed position is left
        // untouched.
        if (imageWidth <= 0 || imageHeight <= 0) {
            return;
        }

        // TransformToAncestor includes the RenderTransform rotation, so mapped corners land where
        // the rotated artwork is drawn; it throws when the image is not under the canvas, and then
        // the move is left unclamped.
        GeneralTransform toCanvas;
        try {
            toCanvas = PreviewImage.TransformToAncestor(PreviewCanvas);
        } catch (InvalidOperationException) {
            return;
        }

        double pixelW = source.PixelWidth;
        double pixelH = source.PixelHeight;
        double bboxX = 0, bboxY = 0, bboxW = imageWidth, bboxH = imageHeight;

        // The bitmap is taken as uniformly scaled by the smaller ratio and centered. For a 200x100
        // layout box and a 400x400 bitmap, scale is 0.25, the drawn square is 100x100 and offsetX
        // is 50; an artwork rect starting at pixel x 40 with width 200 gives bboxX 60 and bboxW
        // 50.
        if (pixelW > 0.001 && pixelH > 0.001) {
            double scale = Math.Min(imageWidth / pixelW, imageHeight / pixelH);
            double scaledW = pixelW * scale;
            double scaledH = pixelH * scale;
            double offsetX = (imageWidth - scaledW) / 2;
            double offsetY = (imageHeight - scaledH) / 2;

            Int32Rect artworkRect = GetVisibleArtworkPixelBounds(source);
            bboxX = offsetX + artworkRect.X * scale;
            bboxY = offsetY + artworkRect.Y * scale;
            // Max(1, ...) keeps the box at least one unit wide, so a one-pixel artwork still
            // yields distinct corners.
            bboxW = Math.Max(1, artworkRect.Width * scale);
            bboxH = Math.Max(1, artworkRect.Height * scale);
        }

        // All four corners are mapped because under rotation any of them can be the extreme on an
        // axis; the min/max below give the axis-aligned hull.
        Point[] corners = {
            toCanvas.Transform(new Point(bboxX, bboxY)),
            toCanvas.Transform(new Point(bboxX + bboxW, bboxY)),
            toCanvas.Transform(new Point(bboxX, bboxY + bboxH)),
            toCanvas.Transform(new Point(bboxX + bboxW, bboxY + bboxH))
        };
        double minX = corners.Min(p => p.X);
        double maxX = corners.Max(p => p.X);
        double minY = corners.Min(p => p.Y);
        double maxY = corners.Max(p => p.Y);

        // The clamp area is the whole canvas from its origin, using ActualWidth once laid out and
        // the declared Width otherwise.
        Point rulerTopLeft = new(0, 0);
        Point rulerBottomRight = new(
            PreviewCanvas.ActualWidth > 0 ? PreviewCanvas.ActualWidth : PreviewCanvas.Width,
            PreviewCanvas.ActualHeight > 0 ? PreviewCanvas.ActualHeight : PreviewCanvas.Height);

        // The proposed move is expressed as an offset from the current position, so the measured
        // hull can be shifted by the same amount without transforming it again.
        double deltaX = left - originLeft;
        double deltaY = top - originTop;

        double newMinX = minX + deltaX;
        double newMaxX = maxX + deltaX;
        double newMinY = minY + deltaY;
        double newMaxY = maxY + deltaY;

        double artWidth = maxX - minX;
        double artHeight = maxY - minY;
        double areaWidth = rulerBottomRight.X - rulerTopLeft.X;
        double areaHeight = rulerBottomRight.Y - rulerTopLeft.Y;

        // When the artwork fits horizontally, only the side that crossed an edge is pushed back.
        // Example: canvas 500 wide, hull 100..300, proposed deltaX 250 gives newMaxX 550, so
        // deltaX drops by 50 to 200 and the hull ends exactly at 500.
        if (artWidth <= areaWidth) {
            if (newMinX < rulerTopLeft.X) {
                deltaX += rulerTopLeft.X - newMinX;
            } else if (newMaxX > rulerBottomRight.X) {
                deltaX -= newMaxX - rulerBottomRight.X;
            }
        } else {
            // Art wider than the canvas cannot fit, so deltaX is held between maxShift and
            // minShift (maxShift is the smaller); within that range the art may slide but still
            // covers the full width with no gap at either edge.
            double maxShift = rulerBottomRight.X - maxX;
            double minShift = rulerTopLeft.X - minX;
            deltaX = Math.Max(maxShift, Math.Min(minShift, deltaX));
        }

        // Same rule vertically, worked out independently of the horizontal result.
        if (artHeight <= areaHeight) {
            if (newMinY < rulerTopLeft.Y) {
                deltaY += rulerTopLeft.Y - newMinY;
            } else if (newMaxY > rulerBottomRight.Y) {
                deltaY -= newMaxY - rulerBottomRight.Y;
            }
        } else {
            double maxShift = rulerBottomRight.Y - maxY;
            double minShift = rulerTopLeft.Y - minY;
            deltaY = Math.Max(maxShift, Math.Min(minShift, deltaY));
        }

        // The corrected position goes back through the ref parameters for the caller to apply.
        left = originLeft + deltaX;
        top = originTop + deltaY;
    }

    // Keeps a box of the given size inside the ruler area.
    private void ClampPreviewToRulerArea(ref double left, ref double top, double width, double height) {
        if (PreviewRulerArea is null || PreviewCanvas is null) {
            return;
        }

        // TranslatePoint maps the ruler area's corners into canvas coordinates, the same space
        // Canvas.SetLeft/SetTop use.
        Point origin = PreviewRulerArea.TranslatePoint(new Point(0, 0), PreviewCanvas);
        Point end = PreviewRulerArea.TranslatePoint(
            new Point(PreviewRulerArea.ActualWidth, PreviewRulerArea.ActualHeight), PreviewCanvas);

        double minX = origin.X;
        double minY = origin.Y;
        // maxX is the largest left edge that keeps the right edge inside; with an area of 0..400
        // and a width of 100, left is held to 0..300.
        double maxX = end.X - width;
        double maxY = end.Y - height;

        // If the box is larger than the area, maxX falls below minX and the range flips, so the
        // box may only shift while covering the area: width 500 in 0..400 keeps left within
        // -100..0.
        left = (maxX >= minX) ? Math.Max(minX, Math.Min(maxX, left))
                              : Math.Max(maxX, Math.Min(minX, left));
        top = (maxY >= minY) ? Math.Max(minY, Math.Min(maxY, top))
                             : Math.Max(maxY, Math.Min(minY, top));
    }

    // ----- Live preview rotation -----
    private void EnsurePreviewRotationTransform() {
        if (PreviewImage is null) {
            return;
        }

        // Rotating about the element's center keeps that center fixed, which both the rotation
        // angle and the resize anchor math rely on.
        PreviewImage.RenderTransformOrigin = new Point(0.5, 0.5);
        // An existing RotateTransform is reused so its Angle can be set directly; any other
        // transform is replaced, seeded with the current angle.
        if (PreviewImage.RenderTransform is not RotateTransform) {
            PreviewImage.RenderTransform = new RotateTransform(_previewRotationDegrees);
        }
    }

    /// <summary>
    /// Ignored when nothing is loaded, so no gesture or snapshot is started.
    /// </summary>
    private void RotateHandle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
        if (PreviewImage?.Source is null) {
            return;
        }

        // Snapshot the design's geometry BEFORE the gesture so the whole drag
        // lands on the undo stack as ONE entry (committed in MouseLeftButtonUp) —
        // a single Ctrl+Z puts it back, instead of one step per pointer move.
        _rotateStartState = CapturePreviewState();
        _isRotatingPreview = true;
        // Capturing the mouse keeps move and release events coming to the handle even when the
        // pointer leaves it during the drag.
        RotateHandle.CaptureMouse();
        // The angle is applied at once, so the artwork turns toward the pointer on press.
        UpdateRotationFromMouse(e.GetPosition(PreviewCanvas));
        // Marking the event handled stops it bubbling further up the visual tree.
        e.Handled = true;
    }

    private void RotateHandle_MouseMove(object sender, MouseEventArgs e) {
        // Move events with the button up are ignored even while the flag is set.
        if (!_isRotatingPreview || e.LeftButton != MouseButtonState.Pressed) {
            return;
        }

        UpdateRotationFromMouse(e.GetPosition(PreviewCanvas));
        e.Handled = true;
    }

    private void RotateHandle_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
        if (!_isRotatingPreview) {
            return;
        }

        // The final pointer position is applied before committing, so the committed geometry
        // matches the release point.
        UpdateRotationFromMouse(e.GetPosition(PreviewCanvas));
        _isRotatingPreview = false;
        RotateHandle.ReleaseMouseCapture();
        // The press-time snapshot is handed to the commit and then cleared, so a later gesture
        // cannot reuse it.
        CommitPreviewEdit(_rotateStartState);
        _rotateStartState = null;
        e.Handled = true;
    }

    /// <summary>
    /// The angle is Atan2 of the pointer relative to the image center in degrees, from -180 to 180.
    /// 0 points straight right, and positive angles turn clockwise because screen Y grows downward;
    /// a pointer directly above the center gives -90.
    /// </summary>
    private void UpdateRotationFromMouse(Point mouse) {
        double left = double.IsNaN(Canvas.GetLeft(PreviewImage)) ? 0 : Canvas.GetLeft(PreviewImage);
        double top = double.IsNaN(Canvas.GetTop(PreviewImage)) ? 0 : Canvas.GetTop(PreviewImage);
        // Adding half of Width and Height to left/top gives the RenderTransformOrigin (0.5, 0.5)
        // pivot, so the angle is measured about the point the image turns around.
        double centerX = left + PreviewImage.Width / 2;
        double centerY = top + PreviewImage.Height / 2;
        double angle = Math.Atan2(mouse.Y - centerY, mouse.X - centerX) * 180.0 / Math.PI;

        _previewRotationDegrees = angle;
        // Called every time so the transform exists before the cast below.
        EnsurePreviewRotationTransform();
        ((RotateTransform)PreviewImage.RenderTransform).Angle = _previewRotationDegrees;
        // Handles are repositioned because they follow the rotated corners.
        UpdatePreviewHandles();
    }

    // Rotates the artwork bitmap by an arbitrary angle around its center; a turn
    // of zero (or a full turn) returns the source bitmap unchanged.
    private static BitmapSource RotateBitmapForPrint(BitmapSource source, double angleDegrees) {
        // C# % keeps the sign of the dividend, so -90 stays -90 and is shifted to 270, while 450
        // becomes 90.
        double normalized = angleDegrees % 360;
        if (normalized < 0) {
            normalized += 360;
        }

        // Within 0.01 degrees of no turn, the source is returned as is and no render happens.
        if (Math.Abs(normalized) < 0.01 || Math.Abs(normalized - 360) < 0.01) {
            return source;
        }

        double radians = normalized * Math.PI / 180.0;
        double cosAbs = Math.Abs(Math.Cos(radians));
        double sinAbs = Math.Abs(Math.Sin(radians));
        // The output is the bounding box of the rotated rectangle: a 100x50 bitmap at 90 degrees
        // gives 50x100, and at 45 degrees both sides are ceil(150 x 0.7071) = 107.
        int outputWidth = Math.Max(1, (int)Math.Ceiling(source.PixelWidth * cosAbs + source.PixelHeight * sinAbs));
        int outputHeight = Math.Max(1, (int)Math.Ceiling(source.PixelWidth * sinAbs + source.PixelHeight * cosAbs));

        DrawingVisual visual = new();
        using (DrawingContext context = visual.RenderOpen()) {
            // Transforms apply innermost first: the image, drawn centered on the origin, is
            // rotated about it and then moved to the output center, so no corner is clipped.
            context.PushTransform(new TranslateTransform(outputWidth / 2.0, outputHeight / 2.0));
            context.PushTransform(new RotateTransform(normalized));
            context.DrawImage(source, new Rect(-source.PixelWidth / 2.0, -source.PixelHeight / 2.0,
                source.PixelWidth, source.PixelHeight));
            // The pops match the two pushes; the using block closes the context before rendering.
            context.Pop();
            context.Pop();
        }

        // The image is drawn at its pixel size, and at 96 dpi one drawing unit is one bitmap pixel,
        // whatever the source's own dpi.
        RenderTargetBitmap output = new(outputWidth, outputHeight, 96, 96, PixelFormats.Pbgra32);
        output.Render(visual);
        // Freezing makes the result read-only and usable from other threads.
        output.Freeze();
        return output;
    }

    /// <summary>
    /// Needs a bitmap and a Thumb sender; the thumb's Tag names the dragged corner, defaulting to
    /// BottomRight.
    /// </summary>
    private void ResizeThumb_DragStarted(object sender, DragStartedEventArgs e) {
        if (PreviewImage?.Source is not BitmapSource source
            || sender is not Thumb thumb) {
            return;
        }

        // Snapshot geometry up front so the entire resize gesture commits as ONE
        // undo entry (Ctrl+Z restores in a single press).
        _resizeStartState = CapturePreviewState();
        _isResizingPreview = true;
        _resizeCorner = thumb.Tag?.ToString() ?? "BottomRight";
        _resizeStartLeft = double.IsNaN(Canvas.GetLeft(PreviewImage)) ? 0 : Canvas.GetLeft(PreviewImage);
        _resizeStartTop = double.IsNaN(Canvas.GetTop(PreviewImage)) ? 0 : Canvas.GetTop(PreviewImage);
        // The start size is at least 1, so the minimum-scale division in DragDelta stays finite
        // for a zero size.
        _resizeStartWidth = Math.Max(1, PreviewImage.Width);
        _resizeStartHeight = Math.Max(1, PreviewImage.Height);

        PreviewImage.UpdateLayout();
        PreviewCanvas.UpdateLayout();

        // Same pixel-box mapping as the move clamp, but sized from the laid-out
        // ActualWidth/Height.
        double layoutWidth = PreviewImage.ActualWidth > 0 ? PreviewImage.ActualWidth : _resizeStartWidth;
        double layoutHeight = PreviewImage.ActualHeight > 0 ? PreviewImage.ActualHeight : _resizeStartHeight;

        double pixelW = source.PixelWidth;
        double pixelH = source.PixelHeight;
        double bboxX = 0, bboxY = 0, bboxW = layoutWidth, bboxH = layoutHeight;

        if (pixelW > 0.001 && pixelH > 0.001) {
            double scale = Math.Min(layoutWidth / pixelW, layoutHeight / pixelH);
            double scaledW = pixelW * scale;
            double scaledH = pixelH * scale;
            double offsetX = (layoutWidth - scaledW) / 2;
            double offsetY = (layoutHeight - scaledH) / 2;

            Int32Rect artworkRect = GetVisibleArtworkPixelBounds(source);
            bboxX = offsetX + artworkRect.X * scale;
            bboxY = offsetY + artworkRect.Y * scale;
            bboxW = Math.Max(1, artworkRect.Width * scale);
            bboxH = Math.Max(1, artworkRect.Height * scale);
        }

        // Handles and the resize math live in the unrotated (image-layout) frame;
        // only the final anchor/corner points are mapped through the rotation.
        Point tl = new(bboxX, bboxY);
        Point tr = new(bboxX + bboxW, bboxY);
        Point bl = new(bboxX, bboxY + bboxH);
        Point br = new(bboxX + bboxW, bboxY + bboxH);

        // The opposite corner becomes the anchor that stays fixed on the canvas;
        // _resizeAnchorLocal keeps it in the layout frame for DragDelta to scale. Any Tag other
        // than the three named corners behaves as BottomRight.
        Point draggedLocal;
        switch (_resizeCorner) {
            case "TopLeft":
                draggedLocal = tl;
                _resizeAnchorLocal = br;
                break;
            case "TopRight":
                draggedLocal = tr;
                _resizeAnchorLocal = bl;
                break;
            case "BottomLeft":
                draggedLocal = bl;
                _resizeAnchorLocal = tr;
                break;
            default:
                draggedLocal = br;
                _resizeAnchorLocal = tl;
                break;
        }

        GeneralTransform? toCanvas;
        try {
            toCanvas = PreviewImage.TransformToAncestor(PreviewCanvas);
        } catch (InvalidOperationException) {
            // On failure the gesture is cancelled and the snapshot dropped, so DragDelta and
            // DragCompleted return early.
            _isResizingPreview = false;
            _resizeStartState = null;
            return;
        }

        _resizeAnchor = toCanvas.Transform(_resizeAnchorLocal);
        Point draggedCanvas = toCanvas.Transform(draggedLocal);
        // Vector from the fixed anchor to the grabbed corner in canvas space; its length is the
        // reference for a ratio of 1.0.
        _resizeStartVector = draggedCanvas - _resizeAnchor;
        // DragDelta measures the pointer against this canvas position instead of using the event's
        // own offsets.
        _resizePointerStart = Mouse.GetPosition(PreviewCanvas);
        // Caching the image as a bitmap with low-quality scaling keeps redraws cheap while the
        // size changes on every move; DragCompleted undoes both.
        PreviewImage.CacheMode = new BitmapCache();
        RenderOptions.SetBitmapScalingMode(PreviewImage, BitmapScalingMode.LowQuality);
    }

    private void ResizeThumb_DragDelta(object sender, DragDeltaEventArgs e) {
        if (!_isResizingPreview || PreviewImage?.Source is null) {
            return;
        }

        // Desired is where the grabbed corner would now be: its start offset from the anchor plus
        // the pointer's total movement.
        Vector pointerDelta = Mouse.GetPosition(PreviewCanvas) - _resizePointerStart;
        Vector desired = _resizeStartVector + pointerDelta;
        double startLengthSquared = _resizeStartVector.LengthSquared;
        // A near-zero start vector would divide by zero in the ratio, so the move is skipped.
        if (startLengthSquared < 0.001) {
            return;
        }

        double startLength = Math.Sqrt(startLengthSquared);
        double desiredLength = desired.Length;

        // Uniform (proportional) scale: measure how far the pointer has moved
        // beyond the handle's own starting radius from the anchor, as a RATIO of
        // that radius — so dragging a handle to twice its distance from the
        // anchor exactly doubles the image. Because both the width and height
        // factor off the SAME ratio there is mathematically no axis that can
        // stretch or skew; the aspect ratio is preserved by construction.
        // Dragging past the anchor (pointer through it) drops the ratio to zero,
        // which the minimum scale then lifts so neither side gets below 24 px.
        double signedDot = Vector.Multiply(desired, _resizeStartVector);
        // Example: start length 100 and desired length 150 in the same direction give ratio 1.5.
        double ratio = signedDot <= 0 ? 0 : desiredLength / startLength;

        // The larger of the two ratios lifts the shorter side to 24. For a 200x100 start, minScale
        // is max(0.12, 0.24) = 0.24, so the smallest result is 48x24.
        double minScale = Math.Max(24.0 / _resizeStartWidth,
                                   24.0 / _resizeStartHeight);
        ratio = Math.Max(minScale, ratio);

        double width = _resizeStartWidth * ratio;
        double height = _resizeStartHeight * ratio;

        // Both factors equal ratio; the anchor's layout point is scaled by them because it was
        // measured at the start size.
        double scaleX = width / _resizeStartWidth;
        double scaleY = height / _resizeStartHeight;
        Point anchorAtSize = new Point(_resizeAnchorLocal.X * scaleX, _resizeAnchorLocal.Y * scaleY);
        Point sizeCenter = new Point(width / 2.0, height / 2.0);

        // The image rotates about its center c, so a local point p is drawn at left + c + R(p -
        // c). Setting that equal to the fixed canvas anchor, with p the scaled anchor, and solving
        // for left/top gives the lines below.
        Vector local = anchorAtSize - sizeCenter;
        double radians = _previewRotationDegrees * Math.PI / 180.0;
        double cos = Math.Cos(radians);
        double sin = Math.Sin(radians);
        Vector rotatedFromCenter = new Vector(
            local.X * cos - local.Y * sin,
            local.X * sin + local.Y * cos);

        Point imageCenterCanvas = sizeCenter + rotatedFromCenter;
        // Example at zero rotation with the anchor at local (0,0): imageCenterCanvas is c + (-c) =
        // 0, so newLeft equals the anchor's canvas X and the image grows away from it.
        double newLeft = _resizeAnchor.X - imageCenterCanvas.X;
        double newTop = _resizeAnchor.Y - imageCenterCanvas.Y;

        // Keep the resized box inside the ruler area.
        ClampPreviewToRulerArea(ref newLeft, ref newTop, width, height);
        PreviewImage.Width = width;
        PreviewImage.Height = height;
        Canvas.SetLeft(PreviewImage, newLeft);
        Canvas.SetTop(PreviewImage, newTop);

        // Handles and the centimetre readout are refreshed on every move so they track the live
        // size.
        UpdatePreviewHandles();
        UpdateImageSizeReadout();
    }

    private void ResizeThumb_DragCompleted(object sender, DragCompletedEventArgs e) {
        if (!_isResizingPreview) {
            return;
        }

        _isResizingPreview = false;
        // Removing the cache here, and restoring high-quality scaling below, returns the image to
        // full-fidelity rendering.
        PreviewImage.CacheMode = null;
        // Whole resize from mouse-down to mouse-up is one undo entry.
        CommitPreviewEdit(_resizeStartState);
        _resizeStartState = null;
        RenderOptions.SetBitmapScalingMode(PreviewImage, BitmapScalingMode.HighQuality);
        // Refreshed after quality is restored, so positions reflect the final layout.
        UpdatePreviewHandles();
        UpdateImageSizeReadout();
    }

    // Tight bounding box of non-transparent content, cached per source bitmap.
    private Int32Rect GetVisibleArtworkPixelBounds(BitmapSource source) {
        // The cache is matched by reference, so a different BitmapSource instance, even with equal
        // pixels, triggers a rescan.
        if (ReferenceEquals(_handleBoundsSource, source) && _handlePixelBounds.Width > 0 && _handlePixelBounds.Height > 0) {
            return _handlePixelBounds;
        }

        int sourceWidth = source.PixelWidth;
        int sourceHeight = source.PixelHeight;
        // A bitmap with no pixels gets at least a 1x1 box, which is not cached.
        if (sourceWidth <= 0 || sourceHeight <= 0) {
            return new Int32Rect(0, 0, Math.Max(1, sourceWidth), Math.Max(1, sourceHeight));
        }

        // Converting to Bgra32 puts alpha at byte 3 of every 4-byte pixel, which the scan reads
        // directly.
        BitmapSource bgra = source.Format == PixelFormats.Bgra32
            ? source
            : new FormatConvertedBitmap(source, PixelFormats.Bgra32, null, 0);

        // Stride is exactly width x 4 bytes with no row padding, so the buffer holds the whole
        // image.
        int stride = sourceWidth * 4;
        byte[] pixels = new byte[stride * sourceHeight];
        bgra.CopyPixels(pixels, stride, 0);

        int left = sourceWidth;
        int top = sourceHeight;
        int right = -1;
        int bottom = -1;
        // Alpha of 8 or less counts as transparent, so faint fringe pixels do not widen the box.
        const int alphaThreshold = 8;
        // Every pixel is visited, so the cost grows with width x height; the cache keeps this from
        // repeating on each mouse move.
        for (int y = 0; y < sourceHeight; y++) {
            int rowStart = y * stride;
            for (int x = 0; x < sourceWidth; x++) {
                int alpha = pixels[rowStart + x * 4 + 3];
                if (alpha <= alphaThreshold) {
                    continue;
                }

                if (x < left) { left = x; }
                if (x > right) { right = x; }
                if (y < top) { top = y; }
                if (y > bottom) { bottom = y; }
            }
        }

        _handleBoundsSource = source;
        // Width is right - left + 1 because both ends are inclusive: opaque pixels in columns 2
        // through 5 give X 2 and Width 4. When no pixel passes the threshold, the full bitmap is
        // used.
        _handlePixelBounds = (right >= left && bottom >= top)
            ? new Int32Rect(left, top, right - left + 1, bottom - top + 1)
            : new Int32Rect(0, 0, sourceWidth, sourceHeight);

        return _handlePixelBounds;
    }

    /// <summary>
    /// Places the four corner thumbs and the rotate handle around the rotated visible artwork,
    /// using the same pixel-box mapping as the clamp and resize code.
    /// </summary>
    private void UpdatePreviewHandles() {
        if (PreviewImage?.Source is null || PreviewCanvas is null) {
            return;
        }

        PreviewImage.UpdateLayout();
        PreviewCanvas.UpdateLayout();

        double layoutWidth = !double.IsNaN(PreviewImage.Width) && PreviewImage.Width > 0
            ? PreviewImage.Width
            : PreviewImage.ActualWidth;
        double layoutHeight = !double.IsNaN(PreviewImage.Height) && PreviewImage.Height > 0
            ? PreviewImage.Height
            : PreviewImage.ActualHeight;
        if (layoutWidth <= 0 || layoutHeight <= 0) {
            return;
        }

        GeneralTransform? toCanvas;
        try {
            toCanvas = PreviewImage.TransformToAncestor(PreviewCanvas);
        } catch (InvalidOperationException) {
            return;
        }

        if (PreviewImage.Source is not BitmapSource source) {
            return;
        }

        double pixelW = source.PixelWidth;
        double pixelH = source.PixelHeight;
        double bboxX = 0, bboxY = 0, bboxW = layoutWidth, bboxH = layoutHeight;

        if (pixelW > 0.001 && pixelH > 0.001) {
            double scale = Math.Min(layoutWidth / pixelW, layoutHeight / pixelH);
            double scaledW = pixelW * scale;
            double scaledH = pixelH * scale;
            double offsetX = (layoutWidth - scaledW) / 2;
            double offsetY = (layoutHeight - scaledH) / 2;

            Int32Rect artworkRect = GetVisibleArtworkPixelBounds(source);
            bboxX = offsetX + (artworkRect.X * scale);
            bboxY = offsetY + (artworkRect.Y * scale);
            bboxW = Math.Max(1, artworkRect.Width * scale);
            bboxH = Math.Max(1, artworkRect.Height * scale);
        }

        // Handle anchor points are computed in the unrotated (image-layout) frame
        // first, then mapped through the active rotation so the handles rotate
        // with the design.
        Point imageTopLeft = toCanvas.Transform(new Point(bboxX, bboxY));
        Point imageTopRight = toCanvas.Transform(new Point(bboxX + bboxW, bboxY));
        Point imageBottomLeft = toCanvas.Transform(new Point(bboxX, bboxY + bboxH));
        Point imageBottomRight = toCanvas.Transform(new Point(bboxX + bboxW, bboxY + bboxH));

        // Half the top-left thumb's width is used to center all four thumbs on their points.
        double half = ResizeTopLeft.Width / 2.0;

        // Each resize handle is drawn just OUTSIDE its own corner (along the
        // rotated diagonal away from the artwork center) so it reads as part of
        // the artwork outline rather than floating over the middle of the design.
        Point artworkCenter = new((imageTopLeft.X + imageBottomRight.X) / 2.0,
                                  (imageTopLeft.Y + imageBottomRight.Y) / 2.0);
        // Pushes a corner 5 canvas units away from the center; a corner sitting on the center is
        // returned unchanged rather than normalizing a zero vector.
        static Point offsetOutward(Point corner, Point center) {
            Vector outward = corner - center;
            if (outward.Length > 0.001) {
                outward.Normalize();
                return corner + (outward * 5);
            }

            return corner;
        }

        // The midpoint of two opposite corners is the rotated box's center, because the mapping
        // keeps midpoints.
        Point tlHandle = offsetOutward(imageTopLeft, artworkCenter);
        Point trHandle = offsetOutward(imageTopRight, artworkCenter);
        Point blHandle = offsetOutward(imageBottomLeft, artworkCenter);
        Point brHandle = offsetOutward(imageBottomRight, artworkCenter);

        Canvas.SetLeft(ResizeTopLeft, tlHandle.X - half);
        Canvas.SetTop(ResizeTopLeft, tlHandle.Y - half);

        Canvas.SetLeft(ResizeTopRight, trHandle.X - half);
        Canvas.SetTop(ResizeTopRight, trHandle.Y - half);

        Canvas.SetLeft(ResizeBottomLeft, blHandle.X - half);
        Canvas.SetTop(ResizeBottomLeft, blHandle.Y - half);

        Canvas.SetLeft(ResizeBottomRight, brHandle.X - half);
        Canvas.SetTop(ResizeBottomRight, brHandle.Y - half);

        ResizeTopLeft.Visibility = Visibility.Visible;
        ResizeTopRight.Visibility = Visibility.Visible;
        ResizeBottomLeft.Visibility = Visibility.Visible;
        ResizeBottomRight.Visibility = Visibility.Visible;

        // Rotation handle: centered on the right edge, floating just outside it
        // (along the rotated direction away from the artwork center) so it reads
        // as a distinct rotate control.
        Point rightCenter = new((imageTopRight.X + imageBottomRight.X) / 2.0, (imageTopRight.Y + imageBottomRight.Y) / 2.0);
        Point middle = new((imageTopLeft.X + imageBottomRight.X) / 2.0, (imageTopLeft.Y + imageBottomRight.Y) / 2.0);
        // The unit vector from the center to the right-edge midpoint turns with the design; it
        // falls back to straight right if the box has collapsed.
        Vector outward = rightCenter - middle;
        if (outward.Length > 0.001) {
            outward.Normalize();
        } else {
            outward = new Vector(1, 0);
        }

        // The rotate handle sits 22 units beyond the right edge, centered by subtracting half its
        // own size.
        double rotateGap = 22;
        Canvas.SetLeft(RotateHandle, rightCenter.X + outward.X * rotateGap - RotateHandle.Width / 2.0);
        Canvas.SetTop(RotateHandle, rightCenter.Y + outward.Y * rotateGap - RotateHandle.Height / 2.0);
        RotateHandle.Visibility = Visibility.Visible;
    }

    /// <summary>
    /// Gives the axis-aligned canvas box of the rotated visible artwork; returns false with bounds
    /// left as Rect.Empty when there is no bitmap, size or transform, or the box is degenerate.
    /// </summary>
    private bool TryGetVisibleArtworkBoundsOnCanvas(out Rect bounds) {
        bounds = Rect.Empty;
        if (PreviewImage?.Source is not BitmapSource source || PreviewCanvas is null) {
            return false;
        }

        PreviewImage.UpdateLayout();
        PreviewCanvas.UpdateLayout();

        // ActualWidth is preferred over Width here; NaN is rejected explicitly because Width is
        // NaN when unset.
        double layoutWidth = PreviewImage.ActualWidth > 0 ? PreviewImage.ActualWidth : PreviewImage.Width;
        double layoutHeight = PreviewImage.ActualHeight > 0 ? PreviewImage.ActualHeight : PreviewImage.Height;
        if (layoutWidth <= 0 || layoutHeight <= 0 || double.IsNaN(layoutWidth) || double.IsNaN(layoutHeight)) {
            return false;
        }

        GeneralTransform? toCanvas;
        try {
            toCanvas = PreviewImage.TransformToAncestor(PreviewCanvas);
        } catch (InvalidOperationException) {
            return false;
        }

        double pixelW = source.PixelWidth;
        double pixelH = source.PixelHeight;
        double bboxX = 0, bboxY = 0, bboxW = layoutWidth, bboxH = layoutHeight;

        if (pixelW > 0.001 && pixelH > 0.001) {
            double scale = Math.Min(layoutWidth / pixelW, layoutHeight / pixelH);
            double scaledW = pixelW * scale;
            double scaledH = pixelH * scale;
            double offsetX = (layoutWidth - scaledW) / 2;
            double offsetY = (layoutHeight - scaledH) / 2;

            Int32Rect artworkRect = GetVisibleArtworkPixelBounds(source);
            bboxX = offsetX + artworkRect.X * scale;
            bboxY = offsetY + artworkRect.Y * scale;
            bboxW = Math.Max(1, artworkRect.Width * scale);
            bboxH = Math.Max(1, artworkRect.Height * scale);
        }

        Point[] corners = {
            toCanvas.Transform(new Point(bboxX, bboxY)),
            toCanvas.Transform(new Point(bboxX + bboxW, bboxY)),
            toCanvas.Transform(new Point(bboxX, bboxY + bboxH)),
            toCanvas.Transform(new Point(bboxX + bboxW, bboxY + bboxH))
        };

        double minX = corners.Min(p => p.X);
        double maxX = corners.Max(p => p.X);
        double minY = corners.Min(p => p.Y);
        double maxY = corners.Max(p => p.Y);

        // A zero-width or zero-height hull is reported as failure.
        if (maxX <= minX || maxY <= minY) {
            return false;
        }

        bounds = new Rect(minX, minY, maxX - minX, maxY - minY);
        return true;
    }

    /// <summary>
    /// Converts canvas units to centimetres with _previewPixelsPerCm; a zero or negative scale
    /// skips the update, so nothing divides by it.
    /// </summary>
    private void UpdateImageSizeReadout() {
        if (_previewPixelsPerCm <= 0 || PreviewImage?.Source is null) {
            return;
        }

        // Measures the hull of the rotated visible artwork, so a design turned 90 degrees reports
        // swapped dimensions. Example: 236.22 units at 47.244 per cm shows 5.00 followed by the
        // suffix string.
        if (TryGetVisibleArtworkBoundsOnCanvas(out Rect artBounds)) {
            PreviewWidthText.Text = $"{artBounds.Width / _previewPixelsPerCm:0.00}{StringTable.GetString132()}";
            PreviewHeightText.Text = $"{artBounds.Height / _previewPixelsPerCm:0.00}{StringTable.GetString132()}";
            return;
        }

        // The fallback uses the image's full layout Width/Height, unrotated and including
        // transparent margins.
        PreviewWidthText.Text = $"{PreviewImage.Width / _previewPixelsPerCm:0.00}{StringTable.GetString132()}";
        PreviewHeightText.Text = $"{PreviewImage.Height / _previewPixelsPerCm:0.00}{StringTable.GetString132()}";
    }

    // Fills the ICC profile selector, then selects the profile for the current printer.
    private void InitializeIccProfileSelector() {
        // Clearing first lets this run again without duplicating entries.
        IccProfileComboBox.Items.Clear();
        foreach (IccProfileOption option in _iccProfiles) {
            IccProfileComboBox.Items.Add(option);
        }

        // Selection runs after the list is filled, so the matching item is already present.
        SelectIccForCurrentPrinter();
    }
}
