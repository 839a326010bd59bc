/*
 * Draws a horizontal annotation line at the Y position of the annotation's value, with its text
 * beside it. The line runs from the right edge of the Y axis band to the canvas's right edge. Both
 * line and text are first drawn in grey one pixel lower (and right, for text) as a shadow, then in
 * their own paint.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets.Charting;

namespace com.zalvono.ui.android.controls.Charting
{
    public class EC2HorizontalAnnotation : EC2BaseAnnotation
    {
        private IEC2Axes YAxes;
        private IEC2Axes XAxes;
        private iDeviceInfo deviceInfo;
        private ZALVONOApplication app;
        private Paint shadowPaint;
        public EC2HorizontalAnnotation(IEC2Axes YAxes, IEC2Axes XAxes)
        {
            this.YAxes = YAxes;
            this.XAxes = XAxes;
            this.app = ZALVONOApplication.GetInstance();
            this.deviceInfo = app.DeviceInfo;
            this.shadowPaint = new Paint();
            this.shadowPaint.Color = Color.Gray;
        }

        public override void Draw(Canvas c)
        {
            // The row is the canvas height minus the scaled X axis band and the value's Y offset,
            // so it is measured up from the top of the X axis band.
            float py = c.Height - (float)deviceInfo.LayoutMeasureX(XAxes.Size) - YAxes.GetCoordinateByValue(AnnotationDefinition.GetPositionY<object>());
            float px = (float)deviceInfo.LayoutMeasureY(YAxes.Size);
            float textX = 0f;
            float textY = 0f;
            c.DrawLine(px, py + 1, c.Width, py + 1, this.shadowPaint);
            c.DrawLine(px, py, c.Width, py, this.LinePaint);
            // Below puts the baseline 5 px plus one text height under the line, and above puts it
            // 5 px over; any other setting leaves it at 0.
            if (AnnotationDefinition.AnnotationVerticalPosition == AnnotationVerticalPosition.BelowLine)
            {
                textY = py + 5 + UISupport.GetTextHeight(AnnotationDefinition.AnnotationText, 0, 1, YAxes.MarkersTextPaint, false);
            }
            else if (AnnotationDefinition.AnnotationVerticalPosition == AnnotationVerticalPosition.AboveLine)
            {
                textY = py - 5;
            }
            if (AnnotationDefinition.AnnotationHorizontalPosition == AnnotationHorizontalPosition.Center)
            {
                // Center uses half the width left after px, not offset by px: width 1000, px 100
                // and a 50 px text give 425.
                textX = (c.Width - px) / 2 - (UISupport.GetTextWidth(AnnotationDefinition.AnnotationText, YAxes.MarkersTextPaint) / 2);
            }
            else if (AnnotationDefinition.AnnotationHorizontalPosition == AnnotationHorizontalPosition.Start)
            {
                textX = px + 5;
            }
            else if (AnnotationDefinition.AnnotationHorizontalPosition == AnnotationHorizontalPosition.End)
            {
                textX = c.Width - 5 - UISupport.GetTextWidth(AnnotationDefinition.AnnotationText, YAxes.MarkersTextPaint);
            }
            // Matching the size keeps the shadow text aligned with the real text.
            this.shadowPaint.TextSize = this.TextPaint.TextSize;
            c.DrawText(AnnotationDefinition.AnnotationText, textX + 1, textY + 1, this.shadowPaint);
            c.DrawText(AnnotationDefinition.AnnotationText, textX, textY, this.TextPaint);
        }
    }
}
