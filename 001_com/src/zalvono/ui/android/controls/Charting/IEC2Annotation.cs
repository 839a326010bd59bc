/*
 * Android renderer for a chart annotation. It holds the IC2Annotation definition and four Paints
 * for the line, the text, the panel background and the panel border, and draws onto a Canvas.
 */
using Android.Graphics;

using com.zalvono.ui.Widgets.Charting;

namespace com.zalvono.ui.android.controls.Charting
{
    public interface IEC2Annotation
    {
        /// <summary>
        /// Axes
        /// </summary>
        IC2Annotation AnnotationDefinition { get; set; }

        void Draw(Canvas c);

        /// <summary>
        /// Paint di disegno
        /// </summary>
        Paint LinePaint { get; set; }
        Paint TextPaint { get; set; }
        Paint PanelBackgroundPaint { get; set; }
        Paint PanelBorderPaint { get; set; }
    }
}
