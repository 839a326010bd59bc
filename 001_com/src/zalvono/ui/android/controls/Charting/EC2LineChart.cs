/*
 * Draws line charts as straight segments between consecutive values of each series, so n values
 * give n − 1 segments and a series with fewer than two values draws nothing. Points are offset by
 * half the Y axis size and by doubled margins, all in unscaled units. They are flipped so that
 * larger values sit higher on the canvas.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;
using System;

namespace com.zalvono.ui.android.controls.Charting
{
    public class EC2LineChart : EC2BaseChart
    {
        public EC2LineChart(ClickableAreaCollection sensibleAreaCollection) : base(sensibleAreaCollection)
        {
        }

        public override void Draw(Canvas canvas)
        {
            float positioningMeasure = 0;
            if (ChartDefinition.StartingPosition == ShapeStartingPosition.Center)
            {
                // Center shifts every point half a unit to the right, for example 20 px at 40 px
                // per unit, putting it in the middle of its slot.
                positioningMeasure = AxesX.UnityValueInPx / 2;
            }
            else
            {
                if (ChartDefinition.StartingPosition == ShapeStartingPosition.Start)
                {
                    positioningMeasure = 0;
                }
            }

            float Xhalf = this.AxesY.Size / 2;
            if (this.ChartDefinition != null)
            {
                canvas.Save();
                // Region.Op.Replace throws on Android API 28 and later, so the clip is intersected
                // with this rectangle. Margins are doubled and not scaled to device
                // units.
                canvas.ClipRect(this.AxesY.Size + ((float)this.AxesX.AxesDefinition.Margin.Left * 2), (float)this.AxesY.AxesDefinition.Margin.Top * 2, canvas.Width - ((float)this.AxesX.AxesDefinition.Margin.Right * 2), canvas.Height - ((float)this.AxesY.AxesDefinition.Margin.Bottom * 2));

                foreach (var serie in ChartDefinition.Series)
                {
                    for (int valueCounter = 0; valueCounter < serie.ValuesCount - 1; valueCounter++)
                    {
                        // X adds half the Y axis size, twice the left margin, the value's offset
                        // and the centring shift. Y subtracts the value's offset and twice the
                        // bottom margin from the canvas height.
                        float Xstart = Xhalf + ((float)this.AxesY.AxesDefinition.Margin.Left * 2) + this.AxesX.GetCoordinateXByValue(this, serie, valueCounter, 0) + positioningMeasure;
                        float Ystart = canvas.Height - this.AxesY.GetCoordinateYByValue(this, serie, valueCounter, 0) - ((float)this.AxesX.AxesDefinition.Margin.Bottom * 2);
                        float Xend = Xhalf + ((float)this.AxesY.AxesDefinition.Margin.Left * 2) + this.AxesX.GetCoordinateXByValue(this, serie, valueCounter + 1, 0) + positioningMeasure;
                        float Yend = canvas.Height - this.AxesY.GetCoordinateYByValue(this, serie, valueCounter + 1, 0) - ((float)this.AxesX.AxesDefinition.Margin.Bottom * 2);
                        canvas.DrawLine(Xstart, Ystart, Xend, Yend, this.ShapePaint);

                    }
                }
                canvas.Restore();
            }
        }
    }
}
