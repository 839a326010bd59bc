/*
 * Draws one map pushpin on an Android canvas, either as a heatmap of radial-gradient spots or as a
 * stack of time-driven layers read from a MapViewerPushpinAnnotationAnimated source: a line from
 * the previous position, a pulsing ripple, a sprite-sheet animation, a spinning icon, an info
 * bubble, and two direction cones with a center dot. Flags and animation entries on the annotation
 * switch each layer on. Each layer's phase comes from DateTime.Now measured against a start time
 * stored on the annotation. Paints are built the first time they are needed and reused on later
 * frames. Layers that place an icon above the pin move pInfoWindowScreenY up, and the last of them
 * decides where the bubble sits. GetBitmapToRender, with ScaleTo and CropTo, builds the sprite
 * frame rectangles from the row and column that Draw computes just before calling it.
 */
using Android;
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using com.zalvono.ui.Widgets;
namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// ScreenX, ScreenY, ScreenRadius, CameraBearing, PreviusScreenX, PreviusScreenY, IsHeatmap,
    /// HeatmapCoordinates and Source are not declared here and are read as they stand, in screen
    /// pixels where they are positions or radii.
    /// </summary>
    public class EMapFrameLayoutPushpinAnimated : EMapFrameLayoutAnimationState
    {
        /// <summary>
        /// Cached application object, read for the device size multipliers and the default font
        /// family used by the bubble text.
        /// </summary>
        ZALVONOApplication pEXApp;
        /// <summary>
        /// The ripple swings between RippleScreenRadius and RippleScreenRadiusMax, both in screen
        /// pixels and both set by the caller.
        /// </summary>
        public float RippleScreenRadius { get; set; }
        public float RippleScreenRadiusMax { get; set; }

        Paint pRipplePainter;
        Paint pRippleOverlayIconPainter;
        /// <summary>
        /// True during odd-numbered ripple periods, when the circle shrinks from the maximum back
        /// to the base radius. It is recomputed on every frame.
        /// </summary>
        bool pRippleGoBack;

        /// <summary>
        /// Strip last taken from the annotation. It is compared by reference so that a new strip
        /// object resets the frame position and the cached bitmap.
        /// </summary>
        Bitmap pSpriteImageSource;
        /// <summary>
        /// Bitmap that GetBitmapToRender hands out. When it is null or recycled, it is refreshed
        /// from pSpriteImageSource.
        /// </summary>
        Bitmap pSpriteRenderedBitmap;
        /// <summary>
        /// Radius in pixels of the filled circle drawn under the sprite.
        /// </summary>
        public float SpriteScreenRadius { get; set; }
        Paint pSpritePainter;
        /// <summary>
        /// Column and row of the current frame cell. Draw writes them before calling
        /// GetBitmapToRender, which reads them to build the source rectangle, so that order must be
        /// kept.
        /// </summary>
        int pSpriteCurrentCol;
        int pSpriteCurrentRow;
        Paint pSpriteRadiusPainter;
        /// <summary>
        /// Chooses how a sprite frame is fitted into the icon box. It starts as fit-proportionally.
        /// </summary>
        enumOSScaleMode pSpriteScaleMode = enumOSScaleMode.smScale;

        Paint pRotationPainter;
        Paint pRotationOverlayIconPainter;
        /// <summary>
        /// Half the side of the square, centered on the pin, into which the rotating icon is
        /// stretched.
        /// </summary>
        public float RotationScreenRadius;


        /// <summary>
        /// Bubble spacing in raw pixels, not scaled by the device multipliers. The top/bottom value
        /// is added once to the bubble height, the left/right value once to its width, and the
        /// icon-text value sits between icon and text.
        /// </summary>
        const float pInfoWindowMarginTopBottom = 30;
        const float pInfoWindowMarginLeftRight = 40;
        const float pInfoWindowMarginIconText = 10;
        /// <summary>
        /// Field initializers run before this body, so the 100 and 200 width limits already hold
        /// and are scaled exactly once per instance; for example, a width multiplier of 1.5 turns
        /// them into 150 and 300 pixels.
        /// </summary>
        public EMapFrameLayoutPushpinAnimated()
        {
            pEXApp = ZALVONOApplication.GetInstance();
            pWidthMultiplier = (float)pEXApp.DeviceInfo.HSizeMultiplier;
            pHeightMultiplier = (float)pEXApp.DeviceInfo.VSizeMultiplier;
            pInfoWindowMinWidth *= pWidthMultiplier;
            pInfoWindowMaxWidth *= pWidthMultiplier;
        }
        Paint pInfoWindowPainter;
        TextPaint pInfoWindowTitlePainter;
        TextPaint pInfoWindowCommentPainter;
        Paint pInfoWindowIconPainter;
        Bitmap pInfoWindowIconSource;
        /// <summary>
        /// Bottom edge the info bubble rests on. Draw resets it to the pin's Y, and each
        /// icon-drawing layer raises it to that icon's top edge.
        /// </summary>
        float pInfoWindowScreenY;
        float pInfoWindowMinWidth = 100;
        float pInfoWindowMaxWidth = 200;

        /// <summary>
        /// Device size multipliers copied once in the constructor. They convert annotation icon
        /// sizes and margins into pixels.
        /// </summary>
        float pHeightMultiplier;
        float pWidthMultiplier;
        
        /// <summary>
        /// Navigation paints are created once. The dot color is read from the annotation only at
        /// creation, so later changes to DotColor do not show on an existing view.
        /// </summary>
        Paint pNavigationConePainter;
        Paint pDotPainter;
        Paint pDotBorderPainter;
        Paint pNavigationTargetConePainter;
        Paint pHeatmapPainterGreen;
        Paint pHeatmapPainterYellow;
        Paint pHeatmapPainterRed;
        Paint pLastMovementLinePainter;
        /// <summary>
        /// Layers are drawn in a fixed order (movement line, ripple, sprite, rotation, info window,
        /// navigation cones), so each later layer paints over the earlier ones where they overlap.
        /// </summary>
        public override void Draw(Canvas canvas)
        {
            // Heatmap mode draws only the spots and returns before Source is read, so none of the
            // annotation layers appear in this mode.
            if (this.IsHeatmap)
            {
                // Each center color has a higher alpha than the matching edge color, so each
                // gradient fades toward its rim; green, for example, goes from alpha 255 at the
                // center to alpha 0 at the edge.
                Color center_ColorGreen = UISupport.ToAndroidColor(new ARGBColor(255, 0, 153, 51), Color.GhostWhite);
                Color center_ColorYellow = UISupport.ToAndroidColor(new ARGBColor(225, 255, 204, 0), Color.GhostWhite);
                Color center_ColorRed = UISupport.ToAndroidColor(new ARGBColor(255, 204, 0, 0), Color.GhostWhite);

                Color main_ColorGreen = UISupport.ToAndroidColor(new ARGBColor(0, 0, 153, 51), Color.GhostWhite);
                Color main_ColorYellow = UISupport.ToAndroidColor(new ARGBColor(75, 255, 204, 0), Color.GhostWhite);
                Color main_ColorRed = UISupport.ToAndroidColor(new ARGBColor(50, 204, 0, 0), Color.GhostWhite);


                for (int i = 0; i < 1; i++)
                    for (int Index = 0; Index < this.HeatmapCoordinates.Count; Index++)
                    {
                        HeatmapCoordinate Heatmap = this.HeatmapCoordinates[Index];
                        // The heatmap paints are built when the first coordinate is drawn and kept
                        // afterwards. Green blends with Darken mode rather than plain source-over,
                        // so overlapping spots combine instead of simply covering each other.
                        if (pHeatmapPainterGreen == null)
                        {
                            pHeatmapPainterGreen = new Paint();
                            pHeatmapPainterGreen.AntiAlias = true;
                            pHeatmapPainterGreen.SetStyle(Paint.Style.Fill);//FILL COLOR FILL FILL_AND_STROKE STROKE
                            pHeatmapPainterGreen.StrokeWidth = 0f;
                            pHeatmapPainterGreen.Color = center_ColorGreen;
                            pHeatmapPainterGreen.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Darken));

                            pHeatmapPainterYellow = new Paint();
                            pHeatmapPainterYellow.AntiAlias = true;
                            pHeatmapPainterYellow.SetStyle(Paint.Style.Fill);//FILL COLOR FILL FILL_AND_STROKE STROKE
                            pHeatmapPainterYellow.StrokeWidth = 0f;
                            pHeatmapPainterYellow.Color = center_ColorYellow;
                            pHeatmapPainterYellow.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcOver));

                            pHeatmapPainterRed = new Paint();
                            pHeatmapPainterRed.AntiAlias = true;
                            pHeatmapPainterRed.SetStyle(Paint.Style.Fill);//FILL COLOR FILL FILL_AND_STROKE STROKE
                            pHeatmapPainterRed.StrokeWidth = 0f;
                            pHeatmapPainterRed.Color = center_ColorRed;
                            pHeatmapPainterRed.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcOver));
                        }

                        // RadialGradient needs a positive radius, so any spot smaller than one
                        // pixel is drawn at one; a coordinate with ScreenRadius 0.3 gives a circle
                        // of radius 1.
                        float Radius = (Heatmap.ScreenRadius < 1 ? 1 : Heatmap.ScreenRadius);

                        if (i == 0)
                        {
                            // A new shader is set for every coordinate because the gradient center
                            // must sit on that spot's own screen position.
                            pHeatmapPainterGreen.SetShader(new RadialGradient(Heatmap.ScreenX, Heatmap.ScreenY, Radius, center_ColorGreen, main_ColorGreen, Shader.TileMode.Clamp));
                        }
                        if (i == 1)
                        {
                            pHeatmapPainterYellow.SetShader(new RadialGradient(Heatmap.ScreenX, Heatmap.ScreenY, Radius * 0.8f, center_ColorYellow, main_ColorYellow, Shader.TileMode.Clamp));

                        }
                        if (i == 2)
                        {
                            pHeatmapPainterRed.SetShader(new RadialGradient(Heatmap.ScreenX, Heatmap.ScreenY, Radius * 0.6f, center_ColorRed, main_ColorRed, Shader.TileMode.Mirror));
                        }

                        if (i == 0)
                            canvas.DrawCircle(Heatmap.ScreenX, Heatmap.ScreenY, Radius, pHeatmapPainterGreen);
                        if (i == 1)
                            canvas.DrawCircle(Heatmap.ScreenX, Heatmap.ScreenY, Radius * 0.8f, pHeatmapPainterYellow);
                        if (i == 2)
                            canvas.DrawCircle(Heatmap.ScreenX, Heatmap.ScreenY, Radius * 0.6f, pHeatmapPainterRed);
                    }
                return;
            }

            // The cast throws InvalidCastException if Source holds any other annotation type.
            MapViewerPushpinAnnotationAnimated Ann = (MapViewerPushpinAnnotationAnimated)this.Source;
            // The bubble anchor starts at the pin point on every frame; layers below may raise it
            // before the bubble is laid out.
            this.pInfoWindowScreenY = this.ScreenY;
            #region Movement Line

            if (Ann.DrawLineFromPreviousLocation)
            {
                if (pLastMovementLinePainter == null)
                {
                    pLastMovementLinePainter = new Paint();
                    pLastMovementLinePainter.SetStyle(Paint.Style.Stroke);
                    pLastMovementLinePainter.StrokeWidth = 12f;
                    // The line color is read only when the paint is first built.
                    pLastMovementLinePainter.Color = UISupport.ToAndroidColor(Ann.DrawLineFromPreviousLocationColor, Color.GhostWhite);
                    pLastMovementLinePainter.AntiAlias = true;
                    pLastMovementLinePainter.StrokeCap = Paint.Cap.Round;
                }
                // The line is skipped when either previous coordinate is zero, so a previous
                // position of exactly 0 on one axis counts as having none.
                if (this.PreviusScreenX != 0 && this.PreviusScreenY != 0)
                {
                    canvas.DrawLine(this.PreviusScreenX, this.PreviusScreenY, this.ScreenX, this.ScreenY, pLastMovementLinePainter);
                }
            }
            #endregion
            #region Ripple
            if (Ann.Animations.Contains(MapViewerPushpinAnnotationAnimations.Ripple))
            {
                // The start time lives on the annotation, not on this view, so setting
                // RippleStartRender back to null restarts the pulse from its smallest radius.
                if (!Ann.RippleStartRender.HasValue) Ann.RippleStartRender = DateTime.Now;
                TimeSpan AnimSpan = DateTime.Now.Subtract(Ann.RippleStartRender.Value);
                // Even-numbered periods grow and odd ones shrink. With a 2 s duration, 5 s elapsed
                // gives period 2, so the circle grows; 3 s elapsed gives period 1, so it shrinks.
                if ((int)(AnimSpan.TotalSeconds / Ann.RippleAnimDurationInSec) % 2 == 0)
                {
                    this.pRippleGoBack = false;
                }
                else
                {
                    this.pRippleGoBack = true;
                }

                // Fraction of the current period, from 0 up to just below 1. For example, 5 s
                // elapsed with a 2 s duration gives 1 / 2 = 0.5.
                double RenderPercentage = (AnimSpan.TotalSeconds % Ann.RippleAnimDurationInSec) / Ann.RippleAnimDurationInSec;
                if (pRipplePainter == null)
                {
                    pRipplePainter = new Paint();
                    pRipplePainter.AntiAlias = true;
                    pRipplePainter.SetStyle(Paint.Style.Fill);//FILL COLOR FILL FILL_AND_STROKE STROKE
                    pRipplePainter.StrokeWidth = 0f;
                    // The fill color comes from FillColor only when the paint is first created.
                    pRipplePainter.Color = UISupport.ToAndroidColor(Ann.FillColor, Color.GhostWhite);

                }

                // With a base radius of 20, a maximum of 60 and a fraction of 0.5, the difference
                // is 20, so the circle is 40 when growing and also 40 when shrinking.
                float RenderDiff = (float)((this.RippleScreenRadiusMax - this.RippleScreenRadius) * RenderPercentage);

                if (this.pRippleGoBack == false)
                {
                    canvas.DrawCircle(this.ScreenX, this.ScreenY, this.RippleScreenRadius + RenderDiff, this.pRipplePainter);
                }
                else
                {
                    canvas.DrawCircle(this.ScreenX, this.ScreenY, this.RippleScreenRadiusMax - RenderDiff, this.pRipplePainter);
                }


                // The overlay icon is drawn after the ripple circle, so it stays visible on top of
                // it.
                if (Ann.RippleOverlayIcon != null)
                {
                    if (pRippleOverlayIconPainter == null)
                    {
                        pRippleOverlayIconPainter = new Paint(PaintFlags.FilterBitmap);
                        pRippleOverlayIconPainter.SetStyle(Paint.Style.Stroke);
                        pRippleOverlayIconPainter.Color = Color.Black;
                        pRippleOverlayIconPainter.StrokeWidth = 1f;
                        pRippleOverlayIconPainter.AntiAlias = true;
                        pRippleOverlayIconPainter.Dither = true;
                        pRippleOverlayIconPainter.FilterBitmap = true;
                    }


                    Bitmap RippleOverlayIcon = (Bitmap)Ann.RippleOverlayIcon;
                    float IconHalfWidth = (Ann.IconWidth * pWidthMultiplier) / 2;
                    float IconHeight = Ann.IconHeight * pHeightMultiplier;
                    // The icon's bottom-center sits on the pin point. Its width and height come
                    // from the annotation icon size times the device multipliers, not from the
                    // bitmap's own size.
                    Rect TargetProportion = new Rect((int)(ScreenX - IconHalfWidth), (int)(ScreenY - IconHeight), (int)(ScreenX + IconHalfWidth), (int)(ScreenY ));
                    Rect SourceProportion = new Rect(0, 0, RippleOverlayIcon.Width, RippleOverlayIcon.Height);
                    canvas.DrawBitmap(RippleOverlayIcon, SourceProportion, TargetProportion, pRippleOverlayIconPainter);

                    // The bubble is lifted to the overlay icon's top edge so it does not cover the
                    // icon.
                    pInfoWindowScreenY = ScreenY - IconHeight;
                }
            }
            #endregion
            #region Sprite
            if (Ann.Animations.Contains(MapViewerPushpinAnnotationAnimations.Sprite))
            {
                // As with the ripple, clearing SpriteStartRender on the annotation restarts the
                // sprite at its first frame.
                if (!Ann.SpriteStartRender.HasValue) Ann.SpriteStartRender = DateTime.Now;
                if (pSpriteRadiusPainter == null)
                {
                    pSpriteRadiusPainter = new Paint();
                    pSpriteRadiusPainter.SetStyle(Paint.Style.Fill);//FILL COLOR FILL FILL_AND_STROKE STROKE
                    pSpriteRadiusPainter.StrokeWidth = 0f;
                    pSpriteRadiusPainter.Color = UISupport.ToAndroidColor(Ann.SpriteRadiusColor, Color.GhostWhite);

                }
                // The tinted radius circle is drawn before the frame, so it appears behind the
                // sprite.
                canvas.DrawCircle(this.ScreenX, this.ScreenY, this.SpriteScreenRadius, this.pSpriteRadiusPainter);

                TimeSpan AnimSpan = DateTime.Now.Subtract(Ann.SpriteStartRender.Value);
                double CoreItemPercentage = 1.0;
                // One cycle is the animation time plus the pause. With 1 s of animation, a 0.5 s
                // pause and 2.2 s elapsed, 2.2 % 1.5 = 0.7 is under 1, so the fraction is 0.7;
                // during the pause, frame 0 is held.
                if ((AnimSpan.TotalSeconds % (Ann.SpriteAnimDuretionSec + Ann.SpritePauseAnimDuretionSec)) < Ann.SpriteAnimDuretionSec)
                {
                    CoreItemPercentage = (AnimSpan.TotalSeconds % (Ann.SpriteAnimDuretionSec + Ann.SpritePauseAnimDuretionSec)) / Ann.SpriteAnimDuretionSec;
                }
                else
                {
                    CoreItemPercentage = 0;
                }
                // Frames are laid out row by row. With 10 frames the fraction 0.7 gives frame 7,
                // and with 4 frames per row that is row 1, column 3. Because the fraction stays
                // below 1, the index stays below SpriteFrames.
                int CurrentFrame = (int)(Ann.SpriteFrames * CoreItemPercentage);
                pSpriteCurrentRow = (int)Math.Floor((double)CurrentFrame / (double)Ann.SpriteFramesPerRow);
                pSpriteCurrentCol = CurrentFrame - pSpriteCurrentRow * Ann.SpriteFramesPerRow;

                if (pSpritePainter == null)
                {
                    pSpritePainter = new Paint(PaintFlags.FilterBitmap);
                    pSpritePainter.SetStyle(Paint.Style.Stroke);
                    pSpritePainter.Color = Color.Black;
                    pSpritePainter.StrokeWidth = 1f;
                    pSpritePainter.AntiAlias = true;
                    pSpritePainter.Dither = true;
                    pSpritePainter.FilterBitmap = true;
                }

                ProjectedBitmap BitmapToUse = null;

                // When the annotation supplies a different strip object, the frame position
                // restarts at cell 0 and the cached bitmap is dropped, so the next call picks up
                // the new strip.
                if (pSpriteImageSource == null || ((object)pSpriteImageSource != Ann.SpriteStrip))
                {
                    pSpriteImageSource = (Bitmap)Ann.SpriteStrip;
                    pSpriteCurrentCol = 0;
                    pSpriteCurrentRow = 0;
                    pSpriteRenderedBitmap = null;
                }
                // IconWidth and IconHeight are passed unscaled; GetBitmapToRender applies the
                // device multipliers itself.
                BitmapToUse = GetBitmapToRender(Ann.IconWidth, Ann.IconHeight, Ann);

                // A missing or recycled bitmap skips the sprite for this frame and leaves the
                // bubble anchor where the earlier layers put it.
                if (BitmapToUse != null && BitmapToUse.Bitmap != null && !BitmapToUse.Bitmap.IsRecycled)
                {
                    // Only the size of the target rectangle is used here. The frame is anchored
                    // bottom-center on the pin, and the target's left and top offsets are not
                    // applied.
                    RectF TargetProportion = new RectF(ScreenX - BitmapToUse.Target.Width() / 2f, ScreenY - BitmapToUse.Target.Height(), ScreenX + BitmapToUse.Target.Width() / 2f, ScreenY);

                    canvas.DrawBitmap(BitmapToUse.Bitmap, BitmapToUse.Source, TargetProportion, pSpritePainter);

                    pInfoWindowScreenY = ScreenY - BitmapToUse.Target.Height();
                }

                if (BitmapToUse != null)
                {
                    // Only the local ProjectedBitmap reference is cleared; the strip itself stays
                    // referenced by pSpriteImageSource and pSpriteRenderedBitmap.
                    BitmapToUse.Bitmap = null;
                    BitmapToUse = null;
                }
            }
            #endregion
            #region Rotation
            if (Ann.Animations.Contains(MapViewerPushpinAnnotationAnimations.Rotation))
            {
                if (!Ann.RotationStartRender.HasValue) Ann.RotationStartRender = DateTime.Now;

                TimeSpan AnimSpan = DateTime.Now.Subtract(Ann.RotationStartRender.Value);

                // A full turn takes RotationAnimDurationInSec. With 4 s and 5 s elapsed, the
                // fraction is 1 / 4 = 0.25, which gives 90 degrees.
                double RenderPercentage = (AnimSpan.TotalSeconds % Ann.RotationAnimDurationInSec) / Ann.RotationAnimDurationInSec;
                if (Ann.RotationIcon != null)
                {
                    if (pRotationPainter == null)
                    {
                        pRotationPainter = new Paint(PaintFlags.FilterBitmap);
                        pRotationPainter.SetStyle(Paint.Style.Stroke);
                        pRotationPainter.Color = Color.Black;
                        pRotationPainter.StrokeWidth = 1f;
                        pRotationPainter.AntiAlias = true;
                        pRotationPainter.Dither = true;
                        pRotationPainter.FilterBitmap = true;
                    }

                    Bitmap RotationIcon = (Bitmap)Ann.RotationIcon;
                    int IconHalfWidth = RotationIcon.Width / 2;
                    int IconHeight = RotationIcon.Height;

                    float Degree = (float)(360 * RenderPercentage);

                    float Radius = this.RotationScreenRadius;

                    // The icon is stretched into a square with sides of 2 × RotationScreenRadius
                    // centered on the pin, whatever the bitmap's own aspect ratio.
                    Rect TargetProportion = new Rect(
                        (int)(ScreenX - Radius),
                        (int)(ScreenY - Radius),
                        (int)(ScreenX + Radius),
                        (int)((ScreenY + Radius))
                    );

                    Rect SourceProportion = new Rect(0, 0, RotationIcon.Width, RotationIcon.Height);
                    // The canvas is rotated about the pin and then rotated back by the same angle;
                    // without the second call, every later layer would also be drawn turned.
                    canvas.Rotate(Degree, ScreenX, ScreenY);
                    canvas.DrawBitmap(RotationIcon, SourceProportion, TargetProportion, pRotationPainter);
                    canvas.Rotate(-Degree, ScreenX, ScreenY);
                }

                // The overlay is drawn after the rotation is undone, so it stays upright above the
                // spinning icon.
                if (Ann.RotationOverlayIcon != null)
                {
                    if (pRotationOverlayIconPainter == null)
                    {
                        pRotationOverlayIconPainter = new Paint(PaintFlags.FilterBitmap);
                        pRotationOverlayIconPainter.SetStyle(Paint.Style.Stroke);
                        pRotationOverlayIconPainter.Color = Color.Black;
                        pRotationOverlayIconPainter.StrokeWidth = 1f;
                        pRotationOverlayIconPainter.AntiAlias = true;
                        pRotationOverlayIconPainter.Dither = true;
                        pRotationOverlayIconPainter.FilterBitmap = true;
                    }


                    Bitmap RotationOverlayIcon = (Bitmap)Ann.RotationOverlayIcon;
                    float IconHalfWidth = (Ann.IconWidth * pWidthMultiplier) / 2;
                    float IconHeight = Ann.IconHeight * pHeightMultiplier;
                    Rect TargetProportion = new Rect(
                        (int)(ScreenX - IconHalfWidth),
                        (int)(ScreenY - IconHeight),
                        (int)(ScreenX + IconHalfWidth),
                        (int)((ScreenY))
                        );

                    Rect SourceProportion = new Rect(0, 0, RotationOverlayIcon.Width, RotationOverlayIcon.Height);
                    canvas.DrawBitmap(RotationOverlayIcon, SourceProportion, TargetProportion, pRotationOverlayIconPainter);

                    pInfoWindowScreenY = ScreenY - IconHeight;
                }
            }
            #endregion
            #region InfoWindow
            if (Ann.InfoWindowVisible && Ann.InfoWindowComment != null)
            {
                // The bottom margin is in annotation units and is scaled by the height multiplier
                // before lifting the bubble.
                pInfoWindowScreenY = pInfoWindowScreenY - (Ann.InfoWindowMarginBottom) * pHeightMultiplier;
                if (pInfoWindowPainter == null)
                {
                    pInfoWindowPainter = new Paint();
                    pInfoWindowPainter.SetStyle(Paint.Style.Fill);
                    pInfoWindowPainter.AntiAlias = true;
                }
                // The bubble color is reapplied on every frame, unlike the text paints, whose
                // font, color and size are fixed when they are first created.
                pInfoWindowPainter.Color = UISupport.ToAndroidColor(Ann.InfoWindowColor, Color.White);

                if (pInfoWindowTitlePainter == null && Ann.InfoWindowTitle != null)
                {
                    pInfoWindowTitlePainter = new TextPaint();
                    pInfoWindowTitlePainter.AntiAlias = true;
                    pInfoWindowTitlePainter.SetTypeface(Typeface.Create(pEXApp.ApplicationStyle.DefaultFontFamily, Ann.InfoWindowTitle.TextBold ? TypefaceStyle.Bold : TypefaceStyle.Normal));
                    pInfoWindowTitlePainter.Color = UISupport.ToAndroidColor(Ann.InfoWindowTitle.TextColor, Color.DarkGray);
                    pInfoWindowTitlePainter.TextSize = (float)pEXApp.DeviceInfo.FontSizeToPixel(Ann.InfoWindowTitle.TextFontSize);
                }

                if (pInfoWindowCommentPainter == null && Ann.InfoWindowComment != null)
                {
                    pInfoWindowCommentPainter = new TextPaint();
                    pInfoWindowCommentPainter.AntiAlias = true;
                    pInfoWindowCommentPainter.SetTypeface(Typeface.Create(pEXApp.ApplicationStyle.DefaultFontFamily, Ann.InfoWindowComment.TextBold ? TypefaceStyle.Bold : TypefaceStyle.Normal));
                    pInfoWindowCommentPainter.Color = UISupport.ToAndroidColor(Ann.InfoWindowComment.TextColor, Color.DarkGray);
                    pInfoWindowCommentPainter.TextSize = (float)pEXApp.DeviceInfo.FontSizeToPixel(Ann.InfoWindowComment.TextFontSize);
                }

                float iwIconWidth = 0;
                float iwIconHeight = 0;
                float iwConetenWidth = 0;
                float iwConetenHeight = 0;

                // The icon is cached by reference, and the cache follows the annotation's icon, so
                // a null icon also clears it.
                if ((object)pInfoWindowIconSource != Ann.InfoWindowIcon)
                {
                    pInfoWindowIconSource = (Bitmap)Ann.InfoWindowIcon;

                }
                if (pInfoWindowIconSource != null)
                {
                    iwIconWidth = Ann.InfoWindowIconWidth * pWidthMultiplier;
                    iwIconHeight = Ann.InfoWindowIconHeight * pHeightMultiplier;
                }
                // The icon-text gap is included in the width even when there is no icon.
                iwConetenWidth = iwIconWidth + pInfoWindowMarginIconText;
                // The bubble is drawn around the comment, so a pin without one shows none.
                string CommentText = Ann.InfoWindowComment.Text;
                if (Ann.InfoWindowComment.TextEvaluationFunction != null)
                {
                    CommentText = Ann.InfoWindowComment.TextEvaluationFunction.Invoke(Ann.InfoWindowComment.TextEvaluationObject);
                }
                // The text width is the measured single-line width clamped to the scaled limits.
                // With limits of 100 and 200, text measuring 250 is held to 200 and text measuring
                // 60 is raised to 100.
                float CommentMaxTextWidth = Math.Max(Math.Min(pInfoWindowMaxWidth, pInfoWindowCommentPainter.MeasureText(CommentText)), pInfoWindowMinWidth);
                // StaticLayout wraps the comment at that width, with normal line spacing and no
                // extra font padding, and its Height gives the total height of the wrapped lines.
                StaticLayout CommentLayout = new StaticLayout(CommentText, pInfoWindowCommentPainter, (int)CommentMaxTextWidth, Ann.InfoWindowComment.TextCenterAlignament ? Android.Text.Layout.Alignment.AlignCenter : Android.Text.Layout.Alignment.AlignNormal, 1, 0, false);
                float CommentHeight = CommentLayout.Height;

                // With a 32 px icon and 200 px of text, the width becomes 32 + 10 + 200 + 40 =
                // 282.
                iwConetenWidth = iwConetenWidth + CommentMaxTextWidth + pInfoWindowMarginLeftRight;

                // The taller of icon and text sets the height. For example, a 32 px icon with 48
                // px of text gives 48 + 30 = 78.
                iwConetenHeight = Math.Max(iwIconHeight, CommentHeight) + pInfoWindowMarginTopBottom;

                float IwMinDistance = 0;


                float IwOriginY = pInfoWindowScreenY;

                // The bubble is centered horizontally on the pin and its bottom edge sits on the
                // raised anchor.
                RectF RectSquare = new RectF(this.ScreenX - iwConetenWidth / 2, pInfoWindowScreenY - iwConetenHeight - IwMinDistance, this.ScreenX + iwConetenWidth / 2, pInfoWindowScreenY - IwMinDistance);
                // The corner radii are fixed pixel values and do not follow the device
                // multipliers.
                canvas.DrawRoundRect(RectSquare, 42, 42, pInfoWindowPainter);

                if (Ann.InfoWindowIcon != null)
                {
                    if (pInfoWindowIconPainter == null)
                    {
                        pInfoWindowIconPainter = new Paint(PaintFlags.FilterBitmap);
                        pInfoWindowIconPainter.SetStyle(Paint.Style.Stroke);
                        pInfoWindowIconPainter.Color = Color.Black;
                        pInfoWindowIconPainter.StrokeWidth = 1f;
                        pInfoWindowIconPainter.AntiAlias = true;
                        pInfoWindowIconPainter.Dither = true;
                        pInfoWindowIconPainter.FilterBitmap = true;
                    }


                    // The icon starts 20 px inside the bubble's left edge and is centered
                    // vertically; with a bubble height of 78 and a 32 px icon, its top is 39 + 16
                    // = 55 px above the anchor.
                    int IconX = (int)(this.ScreenX - (iwConetenWidth / 2) + 20);
                    int IconY = (int)(IwOriginY - iwConetenHeight / 2 - iwIconHeight / 2);
                    Rect TargetProportion = new Rect(
                        IconX,
                        IconY,
                        IconX + (int)iwIconWidth,
                        IconY + (int)iwIconHeight
                        );

                    Rect SourceProportion = new Rect(0, 0, pInfoWindowIconSource.Width, pInfoWindowIconSource.Height);
                    canvas.DrawBitmap(pInfoWindowIconSource, SourceProportion, TargetProportion, pInfoWindowIconPainter);

                    canvas.Save();
                    // The text starts after the icon plus the gap and is centered vertically in
                    // the bubble. Save and Restore keep this translation from affecting later
                    // layers.
                    canvas.Translate(IconX + iwIconWidth + pInfoWindowMarginIconText, IwOriginY - iwConetenHeight / 2 - CommentHeight / 2);
                    CommentLayout.Draw(canvas);
                    canvas.Restore();
                }
                else
                {
                    canvas.Save();
                    // Without an icon, the text starts 20 px inside the left edge.
                    canvas.Translate(this.ScreenX - (iwConetenWidth / 2) + 20, IwOriginY - iwConetenHeight / 2 - CommentHeight / 2);
                    CommentLayout.Draw(canvas);
                    canvas.Restore();
                }

            }
            #endregion
            #region TargetNavigationCone
            if (Ann.NavigateToTarget)
            {
                #region Colors Setup
                if (pNavigationConePainter == null)
                {
                    pNavigationConePainter = new Paint();
                    pNavigationConePainter.AntiAlias = true;
                    pNavigationConePainter.SetStyle(Paint.Style.Fill);//FILL COLOR FILL FILL_AND_STROKE STROKE
                    pNavigationConePainter.StrokeWidth = 0f;
                }
                if (pDotPainter == null)
                {
                    pDotPainter = new Paint();
                    pDotPainter.AntiAlias = true;
                    pDotPainter.SetStyle(Paint.Style.Fill);//FILL COLOR FILL FILL_AND_STROKE STROKE
                    pDotPainter.StrokeWidth = 0f;
                    pDotPainter.Color = UISupport.ToAndroidColor(Ann.DotColor, Color.GhostWhite);
                }
                if (pDotBorderPainter == null)
                {
                    pDotBorderPainter = new Paint();
                    pDotBorderPainter.AntiAlias = true;
                    pDotBorderPainter.SetStyle(Paint.Style.Stroke);//FILL COLOR FILL FILL_AND_STROKE STROKE
                    pDotBorderPainter.StrokeWidth = 3f;
                    pDotBorderPainter.Color = Color.White;
                }
                if (pNavigationTargetConePainter == null)
                {
                    pNavigationTargetConePainter = new Paint();
                    pNavigationTargetConePainter.AntiAlias = true;
                    pNavigationTargetConePainter.SetStyle(Paint.Style.Fill);//FILL COLOR FILL FILL_AND_STROKE STROKE
                    pNavigationTargetConePainter.StrokeWidth = 0f;
                    pNavigationTargetConePainter.TextSize = 20;
                }
                #endregion

                // The angles are taken relative to CameraBearing, so the cones keep pointing the
                // same way on the map as the map view turns.
                float TargetAngle = (float)MapUtilities.ToRad(Ann.NavigationTargetDirectionAngle - this.CameraBearing);

                // A and B lie on the dot's rim, a quarter turn on either side of the target
                // direction; together they form the narrow base of the cone.
                float PointAx = this.ScreenX + this.ScreenRadius * (float)Math.Cos(TargetAngle + Math.PI / 2);
                float PointAy = this.ScreenY + this.ScreenRadius * (float)Math.Sin(TargetAngle + Math.PI / 2);

                float PointBx = this.ScreenX + this.ScreenRadius * (float)Math.Cos(TargetAngle - Math.PI / 2);
                float PointBy = this.ScreenY + this.ScreenRadius * (float)Math.Sin(TargetAngle - Math.PI / 2);

                // The far corners reach out eight dot radii from A and B, each turned by the same
                // fixed angle away from the axis, so the cone widens as it leaves the dot.
                float Cmaxx = PointAx + this.ScreenRadius * 8f * (float)Math.Cos(TargetAngle + 0.2243994752564138);
                float Cmaxy = PointAy + this.ScreenRadius * 8f * (float)Math.Sin(TargetAngle + 0.2243994752564138);

                float Cminx = PointBx + this.ScreenRadius * 8f * (float)Math.Cos(TargetAngle - 0.2243994752564138);
                float Cminy = PointBy + this.ScreenRadius * 8f * (float)Math.Sin(TargetAngle - 0.2243994752564138);

                // C is the point eight radii out along the axis. It serves only as the end point
                // of the gradient.
                float Cx = this.ScreenX + this.ScreenRadius * 8f * (float)Math.Cos((double)TargetAngle);
                float Cy = this.ScreenY + this.ScreenRadius * 8f * (float)Math.Sin((double)TargetAngle);

                // The gradient runs from the pin center to C and mirrors beyond it, so the color
                // changes along the cone's length.
                pNavigationTargetConePainter.SetShader(new LinearGradient(ScreenX, ScreenY, Cx, Cy,
                    UISupport.ToAndroidColor(Ann.NavigationTargetConeColor, Color.GhostWhite),
                    UISupport.ToAndroidColor(Ann.NavigationTargetConeShaderColor, Color.GhostWhite),
                    Shader.TileMode.Mirror));

                // The four points run A, far corner, far corner, B; filling the path closes it
                // from B back to A.
                Android.Graphics.Path pathTarget = new Android.Graphics.Path();
                pathTarget.SetFillType(Android.Graphics.Path.FillType.EvenOdd);
                pathTarget.MoveTo(PointAx, PointAy);
                pathTarget.LineTo(Cmaxx, Cmaxy);
                pathTarget.LineTo(Cminx, Cminy);
                pathTarget.LineTo(PointBx, PointBy);
                canvas.DrawPath(pathTarget, pNavigationTargetConePainter);

                // The two long sides are also stroked with the same gradient paint.
                canvas.DrawLine(Cmaxx, Cmaxy, PointAx, PointAy, pNavigationTargetConePainter);
                canvas.DrawLine(Cminx, Cminy, PointBx, PointBy, pNavigationTargetConePainter);



                // The heading cone uses the same construction with six radii instead of eight, so
                // it is shorter. It is drawn after the target cone and covers it where they
                // overlap.
                float DirectionAngle = (float)MapUtilities.ToRad(Ann.NavigationDirectionAngle - this.CameraBearing);

                float DirectionPointAx = this.ScreenX + this.ScreenRadius * (float)Math.Cos(DirectionAngle + Math.PI / 2);
                float DirectionPointAy = this.ScreenY + this.ScreenRadius * (float)Math.Sin(DirectionAngle + Math.PI / 2);

                float DirectionPointBx = this.ScreenX + this.ScreenRadius * (float)Math.Cos(DirectionAngle - Math.PI / 2);
                float DirectionPointBy = this.ScreenY + this.ScreenRadius * (float)Math.Sin(DirectionAngle - Math.PI / 2);

                float DirectionCmaxx = DirectionPointAx + this.ScreenRadius * 6f * (float)Math.Cos(DirectionAngle + 0.2243994752564138);
                float DirectionCmaxy = DirectionPointAy + this.ScreenRadius * 6f * (float)Math.Sin(DirectionAngle + 0.2243994752564138);

                float DirectionCminx = DirectionPointBx + this.ScreenRadius * 6f * (float)Math.Cos(DirectionAngle - 0.2243994752564138);
                float DirectionCminy = DirectionPointBy + this.ScreenRadius * 6f * (float)Math.Sin(DirectionAngle - 0.2243994752564138);

                float DirectionCx = this.ScreenX + this.ScreenRadius * 6f * (float)Math.Cos((double)DirectionAngle);
                float DirectionCy = this.ScreenY + this.ScreenRadius * 6f * (float)Math.Sin((double)DirectionAngle);

                pNavigationConePainter.SetShader(new LinearGradient(ScreenX, ScreenY, DirectionCx, DirectionCy,
                    UISupport.ToAndroidColor(Ann.NavigationConeColor, Color.GhostWhite),
                    UISupport.ToAndroidColor(Ann.NavigationConeShaderColor, Color.GhostWhite),
                    Shader.TileMode.Mirror));
                Android.Graphics.Path pathDirection = new Android.Graphics.Path();
                pathDirection.SetFillType(Android.Graphics.Path.FillType.EvenOdd);
                pathDirection.MoveTo(DirectionPointAx, DirectionPointAy);
                pathDirection.LineTo(DirectionCmaxx, DirectionCmaxy);
                pathDirection.LineTo(DirectionCminx, DirectionCminy);
                pathDirection.LineTo(DirectionPointBx, DirectionPointBy);
                canvas.DrawPath(pathDirection, pNavigationConePainter);

                // The filled dot is drawn over both cone bases, and then the white 3 px ring is
                // drawn on top of the dot.
                canvas.DrawCircle(this.ScreenX, this.ScreenY, this.ScreenRadius, pDotPainter);
                canvas.DrawCircle(this.ScreenX, this.ScreenY, this.ScreenRadius, pDotBorderPainter);
            }
            #endregion
        }
        
        
        /// <summary>
        /// Builds the bitmap, the source cell and the destination size for the current sprite
        /// frame. It returns null when there is no strip or the strip's size cannot be read.
        /// </summary>
        ProjectedBitmap GetBitmapToRender(int IconWidth, int IconHeight, MapViewerPushpinAnnotationAnimated NativeSource)
        {
            int drawableX = 0;
            int drawableY = 0;
            // The box size is the annotation icon size times the device multipliers, truncated to
            // whole pixels.
            int targetW = (int)(IconWidth * ZALVONOApplication.GetInstance().DeviceInfo.HSizeMultiplier);
            int targetH = (int)(IconHeight * ZALVONOApplication.GetInstance().DeviceInfo.VSizeMultiplier);

            if (pSpriteImageSource == null) return null;

            Bitmap BitmapToUse = null;
            if (pSpriteImageSource != null)
            {
                // The width and height are read only as a probe; if reading them throws, the
                // method returns null and Draw skips the sprite.
                try
                {
                    int w = pSpriteImageSource.Width;
                    int h = pSpriteImageSource.Height;
                }
                catch (System.Exception)
                {
                    return null;
                }

            }


            ProjectedBitmap ret = new ProjectedBitmap();

            // The scale and crop modes fit one frame cell (SpriteWidth × SpriteHeight), not the
            // whole strip, into the box. Stretch and None keep the full box at offset 0, 0.
            switch (pSpriteScaleMode)
            {
                case enumOSScaleMode.smScale: // Fit proportionally
                    RectF scaleTo = ScaleTo(NativeSource.SpriteWidth, NativeSource.SpriteHeight, targetW, targetH);
                    drawableX = (int)scaleTo.Left;
                    drawableY = (int)scaleTo.Top;
                    targetW = (int)scaleTo.Width();
                    targetH = (int)scaleTo.Height();
                    break;
                case enumOSScaleMode.smCrop:
                    RectF cropTo = CropTo(NativeSource.SpriteWidth, NativeSource.SpriteHeight, targetW, targetH);
                    drawableX = (int)cropTo.Left;
                    drawableY = (int)cropTo.Top;
                    targetW = (int)cropTo.Width();
                    targetH = (int)cropTo.Height();
                    break;
                case enumOSScaleMode.smStretch:
                    break;
                case enumOSScaleMode.smNone:
                    break;
            }

            if (pSpriteImageSource != null)
            {
                bool doRender = false;
                // The strip is handed out as it is, with no copy made. It is only re-read from
                // pSpriteImageSource when the cache is empty or has been recycled.
                if (pSpriteRenderedBitmap == null)
                {
                    doRender = true;
                }
                else
                {
                    Bitmap ItemValidateTmp = pSpriteRenderedBitmap;
                    if (!doRender && ItemValidateTmp.IsRecycled)
                    {
                        doRender = true;
                    }
                    ItemValidateTmp = null;
                }

                if (doRender)
                {
                    BitmapToUse = pSpriteImageSource;
                    pSpriteRenderedBitmap = BitmapToUse;
                }
                else
                {
                    BitmapToUse = pSpriteRenderedBitmap;
                }
            }

            ret.Bitmap = BitmapToUse;

            // The source cell is chosen by the column and row set in Draw. With 64 × 64 cells,
            // column 3 and row 1, it is (192, 64, 256, 128).
            ret.Source = new Rect(NativeSource.SpriteWidth * pSpriteCurrentCol, NativeSource.SpriteHeight * pSpriteCurrentRow, NativeSource.SpriteWidth * pSpriteCurrentCol + NativeSource.SpriteWidth, NativeSource.SpriteHeight * pSpriteCurrentRow + NativeSource.SpriteHeight);
            ret.Target = new Rect(drawableX, drawableY, drawableX + targetW, drawableY + targetH);

            return ret;

        }
        /// <summary>
        /// Fits the source into the box while keeping its aspect ratio, then centers it. A 100 × 50
        /// source in a 64 × 64 box has the larger width ratio, so it is 64 wide and 32 high, giving
        /// the rectangle (0, 16, 64, 48).
        /// </summary>
        RectF ScaleTo(int sourceW, int sourceH, int availableW, int availableH)
        {
            double renderW = 0;
            double renderH = 0;
            double aspect = 0;

            double Wp = (double)sourceW / (double)availableW;
            double Hp = (double)sourceH / (double)availableH;

            if (Wp > Hp)
            {
                aspect = (double)sourceH / (double)sourceW;
                renderW = availableW;
                // The cross dimension is truncated to whole pixels before the centering offset is
                // computed.
                renderH = (int)(availableW * aspect);
            }
            else
            {
                aspect = (double)sourceW / (double)sourceH;
                renderH = availableH;
                renderW = (int)(availableH * aspect);
            }

            double diffW = (availableW - renderW) / 2;
            double diffH = (availableH - renderH) / 2;
            return new RectF((float)diffW, (float)diffH, (float)(diffW + renderW), (float)(diffH + renderH));
        }
        /// <summary>
        /// Fills the box while keeping the aspect ratio, so the source spills past one side and is
        /// centered. A 100 × 50 source in a 64 × 64 box gets height 64 and width 128, giving the
        /// rectangle (-32, 0, 96, 64).
        /// </summary>
        RectF CropTo(int sourceW, int sourceH, int availableW, int availableH)
        {
            double renderW = 0;
            double renderH = 0;
            double aspect = 0;

            double Wp = (double)sourceW / (double)availableW;
            double Hp = (double)sourceH / (double)availableH;

            if (Wp < Hp)
            {
                aspect = (double)sourceH / (double)sourceW;
                renderW = availableW;
                renderH = (int)(availableW * aspect);
            }
            else
            {
                aspect = (double)sourceW / (double)sourceH;
                renderH = availableH;
                renderW = (int)(availableH * aspect);
            }

            double diffW = (availableW - renderW) / 2;
            double diffH = (availableH - renderH) / 2;
            return new RectF((float)diffW, (float)diffH, (float)(diffW + renderW), (float)(diffH + renderH));
        }


        /// <summary>
        /// Builds a closed triangle centered on ScreenX, with its base at triangleBaseLine and its
        /// tip triangleHeight below it; a negative height makes the tip point upward.
        /// </summary>
        Path UpdatePointerPath(float triangleBaseLine, float triangleWidth, float triangleHeight)
        {
            Android.Graphics.Path path = new Android.Graphics.Path();
            path.SetFillType(Android.Graphics.Path.FillType.EvenOdd);
            path.MoveTo(ScreenX - triangleWidth / 2, triangleBaseLine);
            path.LineTo(ScreenX, triangleBaseLine + triangleHeight);
            path.LineTo(ScreenX + triangleWidth / 2, triangleBaseLine);
            path.LineTo(ScreenX - triangleWidth / 2, triangleBaseLine);
            path.Close();
            return path;
        }


    }
    
}
