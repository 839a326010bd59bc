/*
 * Draws grouped column charts. Every X position gets a slot of width unity × BarWidthRatio, split
 * evenly among the series, and series k fills the k-th strip of that slot. Bars run from the Y
 * coordinate of the value to the coordinate of zero, measured up from fY2, and are clipped to the
 * chart rectangle. The fill is a plain colour or a vertical gradient depending on which series
 * colours are set, and corners are rounded when the definition asks for it.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;

namespace com.zalvono.ui.android.controls.Charting
{
    public class EC2ColumnChart : EC2BaseChart
    {
        private iDeviceInfo deviceInfo;
        public EC2ColumnChart(ClickableAreaCollection sensibleAreaCollection) : base(sensibleAreaCollection)
        {
            deviceInfo = ZALVONOApplication.GetInstance().DeviceInfo;
        }

        public override void Draw(Canvas canvas)
        {
            // unity width ratio for column chart   
            float columnWidth = AxesX.UnityValueInPx * (this.ChartDefinition).BarWidthRatio;
            // interval size for the bar on a position on the chart
            float serieMeasure = columnWidth / ChartDefinition.Series.Count;
            // Strip bounds inside the slot for the current series; both advance by one strip width
            // after each series. Example: 60 px per unit, ratio 0.5 and three series give a 30 px
            // slot of 10 px strips, so series 1 spans 10..20.
            float fLeftMeasure = 0.0f;
            float fRightMeasure = serieMeasure;
            float positioningMeasure = 0;
            // Center shifts the slot left by half its width so it straddles the X position; Start
            // leaves the slot beginning there.
            if (ChartDefinition.StartingPosition == ShapeStartingPosition.Center)
            {
                positioningMeasure = columnWidth / 2;
            }
            else
            {
                if (ChartDefinition.StartingPosition == ShapeStartingPosition.Start)
                {
                    positioningMeasure = 0;
                }
            }

            if (this.ChartDefinition != null)
            {
                // The definition must also implement IC2ColumnRoundedChart, or this cast throws.
                var shape = ((IC2ColumnRoundedChart)ChartDefinition);
                canvas.Save();
                canvas.ClipRect(fX1, fY1, fX2, fY2);
                for (int seriesCounter = 0; seriesCounter < this.ChartDefinition.Series.Count; seriesCounter++)
                {
                    var serie = this.ChartDefinition.Series[seriesCounter];
                    this.ShapePaint.SetARGB((int)serie.DataSerieColorColumn.A, (int)serie.DataSerieColorColumn.R, (int)serie.DataSerieColorColumn.G, (int)serie.DataSerieColorColumn.B);
                    Color PrimaryColor = UISupport.ToAndroidColor(serie.DataSerieColorColumn, Color.Transparent);
                    Color SecondaryColor;
                    Color ThirdColor;
                    for (int valueCounter = 0; valueCounter < serie.ValuesCount; valueCounter++)
                    {
                        float xCoordinate = AxesX.GetCoordinateXByValue(this, serie, valueCounter, 0);
                        float yCoordinate = AxesY.GetCoordinateYByValue(this, serie, valueCounter, 0);
                        // With Center and the example above, series 1 at X offset x runs from fX1
                        // + x − 5 to fX1 + x + 5.
                        float xStart = this.fX1 + xCoordinate - positioningMeasure + fLeftMeasure;
                        float yStart = this.fY2 - yCoordinate;
                        float xEnd = this.fX1 + xCoordinate - positioningMeasure + fRightMeasure;
                        float yEnd = this.fY2 - AxesY.GetCoordinateZeroOnYByValue();

                        Paint paint = new Paint();
                        paint.AntiAlias = true;
                        // With three colours, the gradient spans from the canvas top (y 0) to the
                        // baseline, with stops at 0, 0.5 and 1. With two colours, it runs from the
                        // bar top to the baseline. Otherwise the fill is solid.
                        if (serie.DataSerieColorColumn3 != null)
                        {
                            ThirdColor = UISupport.ToAndroidColor(serie.DataSerieColorColumn3, Color.Transparent);
                            SecondaryColor = UISupport.ToAndroidColor(serie.DataSerieColorColumn2, Color.Transparent);
                            paint.SetShader(new LinearGradient(xStart, 0, xStart, yEnd, new int[] { PrimaryColor, SecondaryColor, ThirdColor }, new float[] { 0, 0.5f, 1.0f }, Shader.TileMode.Mirror));
                        }
                        else if (serie.DataSerieColorColumn2 != null)
                        {
                            ThirdColor = PrimaryColor;
                            SecondaryColor = UISupport.ToAndroidColor(serie.DataSerieColorColumn2, Color.Transparent);
                            paint.SetShader(new LinearGradient(xStart, yStart, xStart, yEnd, PrimaryColor, SecondaryColor, Shader.TileMode.Mirror));
                        }
                        else
                        {
                            ThirdColor = PrimaryColor;
                            SecondaryColor = PrimaryColor;
                            paint.SetShader(null);
                            paint.Color = PrimaryColor;
                        }
                        if (shape.RoundedCorner)
                        {
                            // The corner radius is converted to device pixels with the horizontal
                            // layout measure.
                            float radiusMeasurement = (float)deviceInfo.LayoutMeasureX(shape.CornerRadius);
                            canvas.DrawRoundRect(xStart, yStart, xEnd, yEnd, radiusMeasurement, radiusMeasurement, paint);
                        }
                        else
                        {
                            canvas.DrawRect(xStart, yStart, xEnd, yEnd, paint);
                        }
                    }
                    fLeftMeasure += serieMeasure;
                    fRightMeasure += serieMeasure;
                }
                canvas.Restore();
                fLeftMeasure = 0.0f;
                fRightMeasure = serieMeasure;
            }
        }
    }
}
