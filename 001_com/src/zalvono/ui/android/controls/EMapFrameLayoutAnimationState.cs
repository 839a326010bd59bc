/*
 * Holds the per-annotation values that EMapFrameLayout computes on every frame (screen position,
 * radius and camera bearing) before calling the subclass's Draw, plus the per-point data for a
 * heatmap.
 */
using System.Collections.Generic;
using com.zalvono.ui.Widgets;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Each subclass draws one annotation from values set just before Draw is called.
    /// </summary>
    public abstract class EMapFrameLayoutAnimationState
    {
        public MapViewerAnnotation Source { get; set; }
        public bool MarkForRemove { get; set; }

        public float PreviusScreenX { get; set; }
        public float PreviusScreenY { get; set; }

        public float ScreenX { get; set; }
        public float ScreenY { get; set; }
        public float ScreenRadius { get; set; }

        public float CameraBearing { get; set; }
        public float CameraBearingRad { get; set; }

        public bool IsHeatmap { get; set; }
        public List<HeatmapCoordinate> HeatmapCoordinates { get; set; }
        public float HeatmapRadius { get; set; }

        public const float NAVIGATION_DIR_MULT_FACTOR = 6;
        public const float NAVIGATION_TARGET_DIR_MULT_FACTOR = 8;

        public abstract void Draw(Canvas canvas);
    }

    /// <summary>
    /// Screen position, radius and bearing for a single heatmap point.
    /// </summary>
    public class HeatmapCoordinate
    {
        public float ScreenX { get; set; }
        public float ScreenY { get; set; }
        public float ScreenRadius { get; set; }

        public float CameraBearing { get; set; }
        public float CameraBearingRad { get; set; }
    }
}
