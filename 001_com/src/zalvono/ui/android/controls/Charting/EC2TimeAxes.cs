/*
 * Draws hour markers for a time-based chart axis: grid or tick lines plus hour-number labels.
 * These run along the bottom or along the left, depending on orientation. Setting AxesDefinition
 * stores the value as C2TimeAxes and forces the left and bottom margins to 50. Each drawing step
 * doubles the margins when turning them into pixel offsets, and GetCoordinateForMarkers maps each
 * hour to a pixel distance along the axis.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets.Charting;
using System;
using System.Drawing;

namespace com.zalvono.ui.android.controls.Charting
{
    public class EC2TimeAxes : EC2BaseAxes
    {
        private C2TimeAxes pAxesDefinition;

        public override IC2Axes AxesDefinition 
        {
            set 
            {
                // The cast throws InvalidCastException for any other IC2Axes type. It must run
                // before the margin writes, because the getter returns this field.
                this.pAxesDefinition = (C2TimeAxes)value;
                this.AxesDefinition.Margin.Left = 50;
                this.AxesDefinition.Margin.Bottom = 50;
            }
            get
            {
                return this.pAxesDefinition;
            }
        }
        
        public override void DrawMarkers(Canvas canvas)
        {
            if (pAxesDefinition.Orientation == AxesOrientation.Horizontal)
            {
                canvas.Save();
                // With internal lines, the clip spans from the top margin to the bottom of the
                // canvas, so full-height grid lines show. Otherwise only the band below the bottom
                // margin is open, and only the tick ends below the plot appear.
                if (this.pAxesDefinition.InternalLinesMarkers)
                {
                    canvas.ClipRect((float)pAxesDefinition.Margin.Left * 2, (float)pAxesDefinition.Margin.Top * 2,
                        canvas.Width - (float)pAxesDefinition.Margin.Right * 2, canvas.Height);
                }
                else
                {
                    canvas.ClipRect((float)pAxesDefinition.Margin.Left * 2, canvas.Height - (float)pAxesDefinition.Margin.Bottom * 2,
                        canvas.Width - (float)pAxesDefinition.Margin.Right * 2, canvas.Height);
                }
                

                // dateMin is always zero, so hours start at 0 and dateMax is the length of the
                // range.
                TimeSpan dateMin = pAxesDefinition.DateTimeMin - pAxesDefinition.DateTimeMin;
                TimeSpan dateMax = pAxesDefinition.DateTimeMax - pAxesDefinition.DateTimeMin;

                int HourMin = (int)Math.Round(dateMin.TotalHours, 0, MidpointRounding.ToEven);

                // The step is TimeUnit rounded to whole hours with ties to even, and at least one
                // hour. The end is exclusive: a 24 h range gives
                // hours 0 to 23.
                for (int i = HourMin; i < (int)Math.Round(dateMax.TotalHours, 0, MidpointRounding.ToEven); i += Math.Max(1, (int)Math.Round(pAxesDefinition.TimeUnit.TotalHours, 0, MidpointRounding.ToEven)))
                {
                    // A marker is drawn at hour 0 and at every multiple of
                    // MarkersFrequencyPerUnit; a 24 h range with a one-hour unit and a frequency
                    // of 3 marks 0, 3, ..., 21. A frequency of 0 throws DivideByZeroException at
                    // the first hour after 0.
                    if (i == 0 || i % pAxesDefinition.MarkersFrequencyPerUnit == 0)
                    {
                        canvas.DrawLine((float)pAxesDefinition.Margin.Left * 2 + this.GetCoordinateForMarkers(i), (float)pAxesDefinition.Margin.Top * 2,
                                        (float)pAxesDefinition.Margin.Left * 2 + this.GetCoordinateForMarkers(i),
                                        canvas.Height - (float)pAxesDefinition.Margin.Bottom * 2 + pAxesDefinition.Size + pAxesDefinition.MarkersLength
                                        , this.MarkersPaint);
                        // The label is centred under the line, shifted right by Size, with its
                        // baseline MarkersTextSize + 2 below the end of the tick.
                        canvas.DrawText(i.ToString(), (float)pAxesDefinition.Margin.Left * 2 + pAxesDefinition.Size + this.GetCoordinateForMarkers(i) - UISupport.GetTextWidth(i.ToString(), MarkersTextPaint) / 2, canvas.Height - (float)pAxesDefinition.Margin.Bottom * 2 + pAxesDefinition.Size + pAxesDefinition.MarkersLength + pAxesDefinition.MarkersTextSize + 2, this.MarkersTextPaint);
                    }
                }
                canvas.Restore();
            }
            else
            {
                canvas.Save();
                // Internal lines open the plot area from the left edge to the right margin.
                // Otherwise only the left margin strip is open, so just the tick parts left of the
                // plot appear.
                if (this.pAxesDefinition.InternalLinesMarkers)
                {
                    canvas.ClipRect(0, (float)pAxesDefinition.Margin.Top * 2,
                        canvas.Width - (float)pAxesDefinition.Margin.Right * 2, canvas.Height - (float)pAxesDefinition.Margin.Bottom * 2);
                }
                else
                {
                    canvas.ClipRect(0, (float)pAxesDefinition.Margin.Top * 2, (float)pAxesDefinition.Margin.Left * 2, canvas.Height - (float)pAxesDefinition.Margin.Bottom * 2);
                }

                TimeSpan dateMin = pAxesDefinition.DateTimeMin - pAxesDefinition.DateTimeMin;
                TimeSpan dateMax = pAxesDefinition.DateTimeMax - pAxesDefinition.DateTimeMin;

                int HourMin = (int)Math.Round(dateMin.TotalHours, 0, MidpointRounding.ToEven);

                for (int i = HourMin; i < (int)Math.Round(dateMax.TotalHours, 0, MidpointRounding.ToEven); i += Math.Max(1, (int)Math.Round(pAxesDefinition.TimeUnit.TotalHours, 0, MidpointRounding.ToEven)))
                {
                    if (i == 0 || i % pAxesDefinition.MarkersFrequencyPerUnit == 0)
                    {
                        // Each line is horizontal, placed up from the bottom margin plus Size, and
                        // starts MarkersLength to the left of the plot edge.
                        canvas.DrawLine((float)pAxesDefinition.Margin.Left * 2 - pAxesDefinition.MarkersLength,
                            canvas.Height - (float)pAxesDefinition.Margin.Bottom * 2 + pAxesDefinition.Size - this.GetCoordinateForMarkers(i),
                            canvas.Width - (float)pAxesDefinition.Margin.Right * 2,
                            canvas.Height - (float)pAxesDefinition.Margin.Bottom * 2 + pAxesDefinition.Size - this.GetCoordinateForMarkers(i)
                            , this.MarkersPaint);
                        // The label ends 2 px left of the tick start, so right edges line up
                        // whatever the number of digits.
                        canvas.DrawText(i.ToString(), (float)pAxesDefinition.Margin.Left * 2 - pAxesDefinition.MarkersLength - UISupport.GetTextWidth(i.ToString(), MarkersTextPaint) - 2, canvas.Height - (float)pAxesDefinition.Margin.Bottom * 2 - this.GetCoordinateForMarkers(i), this.MarkersTextPaint);
                    }
                }
                canvas.Restore();
            }
        }
    }
}
