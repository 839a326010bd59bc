/*
 * Draws a chart annotation as a downward-pointing callout: a rectangle listing every key-value
 * entry of the annotation definition, with a triangle whose tip sits on the annotation's chart
 * position. The constructor scales the paddings to screen density and links the outline points
 * into PointList once. Draw then moves those same Point objects, rebuilds the path from the list,
 * and paints the fill, the border and the text lines.
 */
using Android.Content;
using Android.Graphics;
using com.zalvono.ui.Widgets.Charting;
using System.Collections.Generic;
using System.Linq;

namespace com.zalvono.ui.android.controls.Charting
{
    public class EC2PanelDetailAnnotation : EC2BaseAnnotation
    {
        /// <summary>
        /// These sizes start in density-independent units; the constructor multiplies them by
        /// DPI/160, so at 320 DPI TRIANGLE_SIDE becomes 20 px.
        /// </summary>
        private float RECT_VERTICAL_PADDING = 4f;
        private float RECT_HORIZONTAL_PADDING = 5f;
        private float TRIANGLE_SIDE = 10f;
        private Path path;
        private IEC2Axes YAxes;
        private IEC2Axes XAxes;

        private iDeviceInfo deviceInfo;
        private ZALVONOApplication app;
        float screenDensitiFactor;
        Point TriangleOriginPoint;
        Point TriangleTopLeftPoint;
        Point TriangleTopRightPoint;
        List<Point> PointList = new List<Point>();
        Point RectangleBottomLeft;
        Point RectangleTopLeft;
        Point RectangleBottomRight;
        Point RectangleTopRight;
        private List<string> textList;

        public EC2PanelDetailAnnotation(IEC2Axes YAxes, IEC2Axes XAxes)
        {
            this.path = new Path();
            this.textList = new List<string>();
            this.YAxes = YAxes;
            this.XAxes = XAxes;
            this.app = ZALVONOApplication.GetInstance();
            this.deviceInfo = app.DeviceInfo;
            this.screenDensitiFactor = (float)(deviceInfo.DPI / 160f);

            RECT_VERTICAL_PADDING *= screenDensitiFactor;
            RECT_HORIZONTAL_PADDING *= screenDensitiFactor;
            TRIANGLE_SIDE *= screenDensitiFactor;

            this.RectangleBottomLeft = new Point();
            this.RectangleTopLeft = new Point();
            this.RectangleBottomRight = new Point();
            this.RectangleTopRight = new Point();
            this.TriangleOriginPoint = new Point();
            this.TriangleTopLeftPoint = new Point();
            this.TriangleTopRightPoint = new Point();

            // The outline runs from the tip to the triangle's left corner, then rectangle
            // bottom-left, top-left, top-right and bottom-right, then the triangle's right corner,
            // and back to the tip. The list holds the Point objects themselves, so Draw only has
            // to update their X and Y.
            PointList.Add(TriangleOriginPoint);
            PointList.Add(TriangleTopLeftPoint);

            PointList.Add(RectangleBottomLeft);
            PointList.Add(RectangleTopLeft);
            PointList.Add(RectangleTopRight);
            PointList.Add(RectangleBottomRight);

            PointList.Add(TriangleTopRightPoint);
            PointList.Add(TriangleOriginPoint);
        }

        /// <summary>
        /// All lines are measured first because the box width (the widest line) and its height (the
        /// sum of line heights) are both needed before the outline can be placed.
        /// </summary>
        public override void Draw(Canvas c)
        {
            float lenghts = 0;
            float longest = 0;
            string text = "";
            for (int i = 0; i < AnnotationDefinition.DictionaryElements.Count; i++)
            {
                text = AnnotationDefinition.DictionaryElements.Keys.ElementAt(i) + ": "
                    + AnnotationDefinition.DictionaryElements.Values.ElementAt(i);

                if (UISupport.GetTextWidth(text, this.TextPaint) > longest)
                {
                    longest = UISupport.GetTextWidth(text, this.TextPaint);
                }

                lenghts += UISupport.GetTextHeight(text, 1000, 0, this.TextPaint, true);
                this.textList.Add(text);
            }
            // Line spacing uses the height of the last measured line; with an empty dictionary it
            // measures the empty string.
            float gap = UISupport.GetTextHeight(text, 1000, 0, this.TextPaint, true);

            // X is offset from the left by the Y axis size. Y flips the value coordinate, because
            // canvas y grows downward, and reserves the X axis size at the bottom.
            int X = (int)(XAxes.GetCoordinateByValue(AnnotationDefinition.GetPositionX<object>()) + deviceInfo.LayoutMeasureX(YAxes.Size));
            int Y = (int)(c.Height - deviceInfo.LayoutMeasureX(XAxes.Size) - (int)YAxes.GetCoordinateByValue(AnnotationDefinition.GetPositionY<object>()));

            // If the text would rise above the top of the visible Y range, the tip moves down so
            // that Y - TRIANGLE_SIDE - lenghts lands on that line; the box then extends 2 *
            // RECT_VERTICAL_PADDING above it.
            if (Y - lenghts < c.Height - YAxes.GetCoordinateByValue(YAxes.AxesDefinition.MaxVisibleValue))
            {
                Y = (int)(c.Height - YAxes.GetCoordinateByValue(YAxes.AxesDefinition.MaxVisibleValue) + lenghts + TRIANGLE_SIDE);
            }

            TriangleOriginPoint.X = X; TriangleOriginPoint.Y = Y;

            TriangleTopLeftPoint.X = (int)(X - TRIANGLE_SIDE);
            TriangleTopLeftPoint.Y = (int)(Y - TRIANGLE_SIDE);

            TriangleTopRightPoint.X = (int)(X + TRIANGLE_SIDE);
            TriangleTopRightPoint.Y = (int)(Y - TRIANGLE_SIDE);

            // The box is longest plus two horizontal paddings wide, centred on X. At factor 2,
            // with a widest line of 200 and two 30 px lines, it spans X-110 to X+110, and from
            // Y-96 down to Y-20.
            RectangleBottomLeft.X = (int)(X - longest / 2 - RECT_HORIZONTAL_PADDING);
            RectangleBottomLeft.Y = (int)(Y - TRIANGLE_SIDE);

            RectangleTopLeft.X = (int)(X - longest / 2 - RECT_HORIZONTAL_PADDING);
            RectangleTopLeft.Y = (int)(Y - TRIANGLE_SIDE - lenghts - 2 * RECT_VERTICAL_PADDING);

            RectangleBottomRight.X = (int)(X + longest / 2 + RECT_HORIZONTAL_PADDING);
            RectangleBottomRight.Y = (int)(Y - TRIANGLE_SIDE);

            RectangleTopRight.X = (int)(X + longest / 2 + RECT_HORIZONTAL_PADDING);
            RectangleTopRight.Y = (int)(Y - TRIANGLE_SIDE - lenghts - 2 * RECT_VERTICAL_PADDING);

            // Reset drops the previous call's outline, and the loop then rebuilds it from
            // PointList, ending back at the tip.
            this.path.Reset();
            this.path.MoveTo(this.PointList.First().X, this.PointList.First().Y);
            for (int i = 1; i < this.PointList.Count; i++)
            {
                this.path.LineTo(this.PointList[i].X, this.PointList[i].Y);
            }
            this.path.Close();

            // The fill is painted first and the border after it, so the outline stays visible on
            // top.
            c.DrawPath(this.path, this.PanelBackgroundPaint);
            c.DrawPath(this.path, this.PanelBorderPaint);

            float mine = gap;

            for (int i = 0; i < AnnotationDefinition.DictionaryElements.Count; i++)
            {
                // Text is left-aligned inside the box. Baselines start one gap below the content
                // top and step down by gap each line: Y-58 and then Y-28 in the example above.
                float posX = X - longest / 2;
                float posY = Y - TRIANGLE_SIDE - lenghts + mine - RECT_VERTICAL_PADDING;
                c.DrawText(this.textList.ElementAt(i), posX, posY, TextPaint);
                mine += gap;
            }
            // Draw appends to textList on every call; without this clear, the list would keep
            // growing and ElementAt(i) would return text from an earlier call.
            textList.Clear();
        }


    }
}
