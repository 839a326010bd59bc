/*
 * Draws horizontal bars for every data series, grouping the bars that share a value index within
 * one unit step of the Y axis. For each series it sets the shared shape paint to the series
 * colour. For each value it then asks the X and Y axes for coordinates and fills a rectangle from
 * the X zero position to the value's X position. Drawing is clipped between Save and Restore, so
 * the clip ends with this call.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;

namespace com.zalvono.ui.android.controls.Charting
{
    public class EC2BarChart : EC2BaseChart
    {
        public EC2BarChart(ClickableAreaCollection sensibleAreaCollection) : base(sensibleAreaCollection)
        {

        }

        public override void Draw(Canvas canvas)
        {

            // The group height is one Y unit times BarWidthRatio, split evenly among the series;
            // with 40 px per unit, ratio 0.5 and two series, each bar is 10 px tall, the first at
            // offset 0 to 10 and the second at 10 to 20.
            float barSize = AxesY.UnityValueInPx * ChartDefinition.BarWidthRatio;
            float space = barSize / ChartDefinition.Series.Count;
            float moveDown = 0;
            float moveDown1 = space;
            float PxBar = 0;
            // Center shifts the group up by half its height so it straddles the value's Y
            // position, Start shifts it by the full height, and any other value leaves no shift.
            if (ChartDefinition.StartingPosition == ShapeStartingPosition.Center)
            {
                PxBar = barSize / 2;
            }
            else if (ChartDefinition.StartingPosition == ShapeStartingPosition.Start)
            {
                PxBar = barSize;
            }
            if (ChartDefinition != null)
            {
                var xStartingPx = AxesX.AxesDefinition.Margin.Left;
                var yEndingPx = AxesY.Size;
                var yStartingPx = AxesY.AxesDefinition.Margin.Top;
                var xEndingPx = AxesX.AxesDefinition.Margin.Right;
                var yBorderPx = AxesY.AxesDefinition.Margin.Bottom;
                var xBorderPx = AxesX.Size;

                canvas.Save();
                canvas.ClipRect(fX1, fY1, fX2, fY2);

                for (int i = 0; i < ChartDefinition.Series.Count; i++)
                {

                    IC2DataSerie serie = ChartDefinition.Series[i];


                    ShapePaint.SetARGB(serie.DataSerieColorColumn.A,
                                  serie.DataSerieColorColumn.R, serie.DataSerieColorColumn.G, serie.DataSerieColorColumn.B);

                    for (int j = 0; j < serie.ValuesCount; j++)
                    {
                        var xValuePosition = AxesX.GetCoordinateXByValue(this, serie, j, 0);
                        var yValuePosition = AxesY.GetCoordinateYByValue(this, serie, j, 0);

                        float xZeroPosition = AxesY.Size + AxesX.GetCoordinateZeroOnXByValue();
                        // The value's Y position is flipped against the canvas height, above the
                        // space the X axis takes at the bottom.
                        float yZeroPosition = canvas.Height - AxesX.Size - yValuePosition - PxBar + moveDown; // first position of bar i

                        float jxPosition = AxesY.Size + xValuePosition;
                        float jyPosition = canvas.Height - AxesX.Size - yValuePosition - PxBar + moveDown1;
                        canvas.DrawRect(xZeroPosition, yZeroPosition, jxPosition, jyPosition, ShapePaint);
                    }
                    moveDown += space;
                    moveDown1 += space;
                }

                canvas.Restore();

                moveDown = 0;
                moveDown1 = space;
            }


        }


    }
}
