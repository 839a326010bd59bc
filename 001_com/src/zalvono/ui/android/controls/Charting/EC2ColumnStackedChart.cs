/*
 * Draws stacked column charts: series are laid one above another at each X value, each segment
 * starting where the earlier series at that X ended. A dictionary keyed by the X value as text
 * holds the pixel height stacked so far, and it lives only for one Draw call. The clickable area
 * collection is cleared at the start and gets one rectangle per distinct X value, so it reflects
 * only the latest draw. The first and last series get rounded outer corners through a per-segment
 * clip path.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;
using System;
using System.Collections.Generic;

namespace com.zalvono.ui.android.controls.Charting
{
    public class EC2ColumnStackedChart : EC2BaseChart
    {
        private iDeviceInfo deviceInfo;
        public EC2ColumnStackedChart(ClickableAreaCollection sensibleAreaCollection) : base(sensibleAreaCollection)
        {
            deviceInfo = ZALVONOApplication.GetInstance().DeviceInfo;
        }

        public override void Draw(Canvas canvas)
        {
            // Every segment at an X position has the full slot width unity × BarWidthRatio; series
            // are not split into strips.
            float columnWidth = AxesX.UnityValueInPx * (this.ChartDefinition).BarWidthRatio;
            float positioningMeasure = 0;
            Dictionary<string, float> pilotValues = new Dictionary<string, float>();
            if ((this.ChartDefinition).StartingPosition == ShapeStartingPosition.Center)
            {
                positioningMeasure = columnWidth / 2;
            }
            else
            {
                if ((this.ChartDefinition).StartingPosition == ShapeStartingPosition.Start)
                {
                    positioningMeasure = 0;
                }
            }

            if (this.ChartDefinition != null)
            {

                var shape = ((IC2ColumnRoundedChart)ChartDefinition);
                canvas.Save();
                canvas.ClipRect(fX1, fY1, fX2, fY2);
                sensibleAreaCollection.Clear();
                for (int seriesCounter = 0; seriesCounter < this.ChartDefinition.Series.Count; seriesCounter++)
                {
                    var serie = this.ChartDefinition.Series[seriesCounter];
                    bool isFirst = seriesCounter == 0;
                    bool isLast = seriesCounter == ChartDefinition.Series.Count - 1;
                    Color PrimaryColor = UISupport.ToAndroidColor(serie.DataSerieColorColumn, Color.Transparent);
                    Color SecondaryColor;
                    this.ShapePaint.SetARGB((int)serie.DataSerieColorColumn.A, (int)serie.DataSerieColorColumn.R, (int)serie.DataSerieColorColumn.G, (int)serie.DataSerieColorColumn.B);
                    for (int valueCounter = 0; valueCounter < serie.ValuesCount; valueCounter++)
                    {
                        float xCoordinate = AxesX.GetCoordinateXByValue(this, serie, valueCounter, 0);
                        float yCoordinate = AxesY.GetCoordinateYByValue(this, serie, valueCounter, 0);
                        float pilotValue = 0.0f;
                        // The stack key is the X value converted to text, so series sharing an X
                        // value stack together. A missing key leaves pilotValue at 0.
                        string valueAsString = serie.GetXValue<string>(valueCounter);

                        pilotValues.TryGetValue(valueAsString, out pilotValue);
                        float xStart = this.fX1 + xCoordinate - positioningMeasure;
                        // Trace with zero at offset 0: series 0 of height 100 spans fY2 − 100..fY2
                        // and stores 100. Series 1 of height 60 then spans fY2 − 160..fY2 − 100
                        // and stores 160.
                        float yStart = this.fY2 - yCoordinate - pilotValue;
                        // Centred around the X position only when StartingPosition is Center;
                        // otherwise positioningMeasure is 0, so the column starts at the X
                        // position and extends one column width to the right.
                        float xEnd = xStart + columnWidth;
                        float yEnd = this.fY2 - AxesY.GetCoordinateZeroOnYByValue() - pilotValue;
                        // For values below zero the computed top lies under the bottom, so the two
                        // are swapped to keep yStart above yEnd.
                        if (yCoordinate < AxesY.GetCoordinateZeroOnYByValue())
                        {
                            float tmp = yStart;
                            yStart = yEnd;
                            yEnd = tmp;
                        }

                        if (shape.RoundedCorner)
                        {
                            float radiusMeasurement = (float)deviceInfo.LayoutMeasureX(shape.CornerRadius);
                            canvas.Save();
                            Path path = new Path();
                            // Radii come in x,y pairs for the top-left, top-right, bottom-right
                            // and bottom-left corners. So the last series rounds the top corners,
                            // the first rounds the bottom ones, and a single series rounds all
                            // four.
                            float[] radii = new float[8];
                            if (isLast)
                            {
                                radii[0] = radiusMeasurement;
                                radii[1] = radiusMeasurement;
                                radii[2] = radiusMeasurement;
                                radii[3] = radiusMeasurement;
                            }
                            if (isFirst)
                            {
                                radii[4] = radiusMeasurement;
                                radii[5] = radiusMeasurement;
                                radii[6] = radiusMeasurement;
                                radii[7] = radiusMeasurement;
                            }
                            path.AddRoundRect(new RectF(xStart, yStart, xEnd, yEnd), radii, Path.Direction.Ccw);
                            // The segment is drawn as a rectangle clipped to this path, and the
                            // matching Restore after DrawRect removes that clip before the next
                            // segment.
                            canvas.ClipPath(path);
                        }
                        Paint paint = new Paint();
                        paint.AntiAlias = true;
                        if (serie.DataSerieColorColumn2 != null)
                        {
                            SecondaryColor = UISupport.ToAndroidColor(serie.DataSerieColorColumn2, Color.Transparent);
                            paint.SetShader(new LinearGradient(xStart, yStart, xStart, yEnd, PrimaryColor, SecondaryColor, Shader.TileMode.Mirror));
                        }
                        else
                        {
                            SecondaryColor = PrimaryColor;
                            paint.SetShader(null);
                            paint.Color = PrimaryColor;
                        }
                        canvas.DrawRect(xStart, yStart, xEnd, yEnd, paint);
                        if (shape.RoundedCorner)
                        {
                            canvas.Restore();
                        }
                        // Adds this segment's signed height over zero to the stack, so a negative
                        // value lowers the running offset.
                        if (pilotValues.ContainsKey(valueAsString))
                        {
                            pilotValues[valueAsString] = pilotValue + (yCoordinate - AxesY.GetCoordinateZeroOnYByValue());
                        }
                        else
                        {
                            // The first series to reach a given X value registers the clickable
                            // area. It is named by the value index, covers the column width and
                            // starts at the pixel row of the top of the visible range.
                            pilotValues.Add(valueAsString, (yCoordinate - AxesY.GetCoordinateZeroOnYByValue()));
                            RectangularClickableArea sensibleArea = new RectangularClickableArea(valueCounter + "")
                            {
                                X = xStart,
                                Y = this.fY2 - AxesY.GetCoordinateByValue(AxesY.AxesDefinition.MaxVisibleValue),
                                W = Math.Abs((xEnd - xStart)),
                                H = Math.Abs((this.fY2 - AxesY.GetCoordinateByValue(AxesY.AxesDefinition.MaxVisibleValue)) - this.fY2 - AxesY.GetCoordinateByValue(AxesY.AxesDefinition.MinVisibleValue))
                            };
                            sensibleAreaCollection.Add(sensibleArea);
                        }
                    } // for elements
                } // series
                canvas.Restore();
                pilotValues.Clear();
            }
        }
    }
}
