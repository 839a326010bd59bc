/*
 * Draws each data series of a chart definition as a smoothed line on a clipped canvas. Every
 * series gets its own horizontal slot inside the bar width of one axis unit, and its values become
 * screen points at the middle of that slot. Series with four or more points pass through
 * C2SplineChartSupport.Generate before the points are joined into a path. The path is stroked with
 * a paint that is recoloured for each series.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;
using System.Collections.Generic;
using System.Drawing;
using PointF = System.Drawing.PointF;

namespace com.zalvono.ui.android.controls.Charting
{
    public class EC2SplineChart : EC2BaseChart
    {
        private iDeviceInfo deviceInfo;
        private Android.Graphics.Paint paint;

        public EC2SplineChart(ClickableAreaCollection sensibleAreaCollection)
            : base(sensibleAreaCollection)
        {
            this.deviceInfo = ZALVONOApplication.GetInstance().DeviceInfo;
            // This is a shared stroke paint, 10 px wide and anti-aliased; the colour set here is
            // replaced by each series' colour in Draw.
            this.paint = new Paint();           
            this.paint.Dither = (true);
            this.paint.SetStyle(Paint.Style.Stroke);
            this.paint.StrokeWidth = (10f);
            this.paint.AntiAlias= (true);
            this.paint.Color=(new Android.Graphics.Color(196, 75, 117, 255)); // line chart
        }

        public override void Draw(Android.Graphics.Canvas canvas)
        {
            // xCM is the width of one axis unit scaled by BarWidthRatio, and barSeries splits it
            // evenly among the series; 100 px, a ratio of 0.8 and two series give 80 and 40.
            float xCM = this.AxesX.UnityValueInPx * ChartDefinition.BarWidthRatio;
            float barSeries = xCM / ChartDefinition.Series.Count;

            float prevX = 0;
            float currentX = barSeries;
            float relativeX = 0;

            // Center shifts every slot left by half of xCM, so the group of slots is centred on
            // the value's coordinate; Start makes the group begin there instead.
            if (ChartDefinition.StartingPosition == ShapeStartingPosition.Center)
            {
                relativeX = xCM / 2;
            }
            else if (ChartDefinition.StartingPosition == ShapeStartingPosition.Start)
            {
                relativeX = 0;
            }

            if (ChartDefinition != null)
            {
                if (ChartDefinition is Widgets.Charting.IC2ColumnRoundedChart)
                {
                    Widgets.Charting.IC2ColumnRoundedChart columnRounded = (Widgets.Charting.IC2ColumnRoundedChart)ChartDefinition;
                }

                // Save and the Restore after the loop bracket the clip, so nothing outside the
                // fX1..fX2, fY1..fY2 plot area is drawn and later drawing is not clipped.
                canvas.Save();
                canvas.ClipRect(this.fX1, this.fY1, this.fX2, this.fY2);

                for (int i = 0; i < ChartDefinition.Series.Count; i++)
                {
                    IC2DataSerie serie = ChartDefinition.Series[i];
                    this.ShapePaint.SetARGB(serie.DataSerieColorColumn.A,
                                                        serie.DataSerieColorColumn.R,
                                                        serie.DataSerieColorColumn.G,
                                                        serie.DataSerieColorColumn.B);
                    
                    Android.Graphics.Color androidColor = serie.DataSerieColorColumn.ToAndroidColor(Android.Graphics.Color.Transparent);
                    this.paint.Color = androidColor;
                    

                    List<PointF> pointList  = new List<PointF>();
                    for (int n = 0; n < serie.ValuesCount; n++)
                    {
                        float iXCoordinateAsValue = AxesX.GetCoordinateXByValue(this, serie, n, 0);
                        float iYCoordinateAsValue = AxesY.GetCoordinateYByValue(this, serie, n, 0);

                        // prevX and currentX bound this series' slot, so the point's x is the
                        // middle of the slot. With the example above and Center, series 0 lands at
                        // the coordinate - 20 and series 1 at the coordinate + 20. y is measured
                        // up from fY2, the bottom of the plot.
                        float x1 = fX1 + iXCoordinateAsValue - relativeX + prevX;
                        float y1 = fY2 - iYCoordinateAsValue;
                        float x2 = fX1 + iXCoordinateAsValue - relativeX + currentX;
                        float y2 = fY2;

                        float y0 = AxesY.GetCoordinateZeroOnYByValue();
                        
                        pointList.Add(new PointF((x1 + x2) / 2, y1));
                    }

                    PointF[] splinePointList;
                    // Fewer than four points are joined with straight segments instead of a
                    // spline.
                    if (pointList.Count >= 4) 
                        splinePointList  = C2SplineChartSupport.Generate(pointList.ToArray(), 8);
                    else 
                        splinePointList = pointList.ToArray();

                    Path path = new Path();
                    for (int n = 0; n < splinePointList.Length; n++)
                    {
                        if (n == 0)
                            path.MoveTo(splinePointList[n].X, splinePointList[n].Y);
                        else
                            path.LineTo(splinePointList[n].X, splinePointList[n].Y);
                    }
                    canvas.DrawPath(path,this.paint);

                    // Both bounds move one slot to the right for the next series.
                    prevX += barSeries;
                    currentX += barSeries;
                }
                canvas.Restore();
                prevX = 0;
                currentX = barSeries;
            }
        }
        
    }
}
