/*
 * Draws each series of a chart onto an Android canvas, either as columns or as a line smoothed
 * with a Catmull-Rom spline. Render reads the device scale into a field and passes each series in
 * turn to RenderSerie, so later series paint over earlier ones on the same canvas. RenderSerie
 * splits the view width, minus side borders, into one slot per value. It maps values to pixels by
 * view height over the series' axis maximum and adds optional Y-axis gridlines and a goal band.
 * Generate and PointOnCurve supply the spline points for line series with more than four points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Net;
using Android.Runtime;
using Android.Text;
using Android.Views;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls.Chart
{
    public class BarChartRenderer
    {
        /// <summary>
        /// Label thinning interval used by both chart types. With 1, every value is drawn and
        /// labelled. With n, only the first, the last and each index whose i + 1 is a multiple of n
        /// are drawn, the last of these only if at least n + 1 more slots follow. A zero here makes
        /// the modulo throw DivideByZeroException at the first middle index.
        /// </summary>
        private int pStepX = 1;
        /// <summary>
        /// Line thickness before scaling; line series use it times the device scale as their stroke
        /// width.
        /// </summary>
        private float pChartLineWidth = 3;
        /// <summary>
        /// Goal band thickness before scaling; the band uses 0.8 times it and the tab at the right
        /// end twice it, both multiplied by the device scale.
        /// </summary>
        private float pChartGoalWidth = 3;
        /// <summary>
        /// Set at the start of each Render and read by RenderSerie alongside its dpiScale
        /// parameter, which carries the same value.
        /// </summary>
        private double pDPIScale = 1;
        public int StepX
        {
            get => pStepX;
            set
            {
                pStepX = value;
            }
        }
        public float ChartLineWidth
        {
            get
            {
                return pChartLineWidth;
            }
            set
            {
                if (pChartLineWidth != value)
                {
                    pChartLineWidth = value;
                }
            }
        }
        public float ChartGoalWidth
        {
            get
            {
                return pChartGoalWidth;
            }
            set
            {
                if (pChartGoalWidth != value)
                {
                    pChartGoalWidth = value;
                }
            }
        }

        private const float CHART_DEFAULT_FONT_SIZE = 12;
        private const float CHART_DEFAULT_FONT_SIZE_X = 12; //Small units

        public void Render(View view, Canvas canvas, com.zalvono.ui.Widgets.Chart chart)
        {
            pDPIScale = chart.Context.DeviceInfo.HSizeMultiplier;
            foreach (ChartSerie s in chart.Series)
            {
                RenderSerie(view, canvas, s, pDPIScale);
            }
        }

        private void RenderSerie(View view, Canvas canvas, ChartSerie serie, double dpiScale)
        {
            int Count = serie.Values.Count;

            Paint DefPaint, CurrPaint, YaxisPaint, TextPaint;
            // Only the left border scales with the device, leaving room for the axis labels; the
            // right border stays at 20 px.
            int LeftBorder = (int)(60 * dpiScale);
            int RightBorder = 20;
            //Calculate the width of each column
            float StepX = (view.Width - (LeftBorder + RightBorder)) / (float)serie.Values.Count;
            // The X cursor starts past the left border and advances one slot per value, including
            // values that are not drawn, so every value keeps its own slot; with width 500, scale
            // 1 and 10 values each slot is (500 - 80) / 10 = 42 px.
            float DisplacementX = LeftBorder;

            // Each bar loses 10% of its slot on each side, so a 42 px slot gives a 4.2 px inset
            // and a 33.6 px bar.
            float Inset = StepX * 10 / 100;
            //Heights that corresponds to the YAxisMax
            float YStep = (float)view.Height / (float)serie.YAxisMax; //1000 -> Height

            //Creates the paints
            TextPaint = new Paint();
            TextPaint.Dither = true;
            TextPaint.SetStyle(Paint.Style.Fill);
            TextPaint.StrokeJoin = Paint.Join.Round;
            TextPaint.StrokeCap = Paint.Cap.Round;
            TextPaint.AntiAlias = true;
            TextPaint.Color = Android.Graphics.Color.White;
            TextPaint.TextSize = CHART_DEFAULT_FONT_SIZE * (float)dpiScale;
            //Y AXIS
            if (serie.ShowYAxis)
            {
                DefPaint = new Paint();
                DefPaint.Dither = true;//true for rounding corners
                DefPaint.SetStyle(Paint.Style.FillAndStroke);
                DefPaint.StrokeJoin = Paint.Join.Round;
                DefPaint.StrokeCap = Paint.Cap.Round;
                DefPaint.AntiAlias = true;
                DefPaint.Color = Android.Graphics.Color.White;

                YaxisPaint = new Paint();
                YaxisPaint.Dither = true;//true for rounding corners
                YaxisPaint.SetStyle(Paint.Style.Fill);
                YaxisPaint.StrokeJoin = Paint.Join.Round;
                YaxisPaint.StrokeCap = Paint.Cap.Round;
                YaxisPaint.AntiAlias = true;
                YaxisPaint.Color = Android.Graphics.Color.White;
                YaxisPaint.TextSize = CHART_DEFAULT_FONT_SIZE * (float)dpiScale;

                if (serie.Divisions.Count == 0)
                {
                    //5 equal divisions
                    int Parts = 5;
                    for (int i = 0; i < Parts; i++)
                    {
                        // Without explicit divisions, gridlines go at 0, 1/5 … 4/5 of YAxisMax;
                        // with a maximum of 1000 on a 400 px view (0.4 px per unit) they sit at 0,
                        // 200 … 800 units, i.e. 0 to 320 px up, and the maximum itself gets no
                        // line.
                        float Position = (i * serie.YAxisMax / Parts);
                        canvas.DrawRect(UISupport.RectI(view, 0, Position * YStep, view.Width, 1), DefPaint);

                        //Draw the name in the X above top
                        string c = Position.ToString("0");
                        // DrawText takes a y measured from the canvas top, so the label's height
                        // above the bottom is subtracted from view.Height.
                        canvas.DrawText(c, 0, view.Height - Position * YStep, YaxisPaint);
                    }
                }
                else
                {
                    for (int i = 0; i < serie.Divisions.Count; i++)
                    {
                        // Explicit divisions place a line at each given value and label it with
                        // its category text instead of the number.
                        float Position = (float)serie.Divisions[i].Value;
                        canvas.DrawRect(UISupport.RectI(view, 0, Position * YStep, view.Width, 1), DefPaint);

                        //Draw the name in the X above top
                        string c = serie.Divisions[i].Category;
                        canvas.DrawText(c, 0, view.Height - Position * YStep, YaxisPaint);
                    }
                }
            }

            // Any chart type other than Column is drawn as a line.
            if (serie.ChartType == com.zalvono.ui.Widgets.enumChartType.Column)
            {
                DefPaint = new Paint();
                DefPaint.Dither = true;//true for rounding corners
                DefPaint.SetStyle(Paint.Style.Fill);
                DefPaint.AntiAlias = true;
                DefPaint.Color = UISupport.ToAndroidColor(serie.FillColor, Android.Graphics.Color.Red);

                CurrPaint = new Paint();
                CurrPaint.Dither = true;//true for rounding corners
                CurrPaint.SetStyle(Paint.Style.Fill);
                CurrPaint.AntiAlias = true;
                CurrPaint.Color = UISupport.ToAndroidColor(serie.SelectedColor, Android.Graphics.Color.Blue);

                //Inside the sequence of values there is a variable (for most charts) that contains the minimum and maximum value for the charts on the item... So iterate
                int valueWidth;
                for (int i = 0; i < serie.Values.Count; i++)
                {
                    // The same thinning test gates both the bar and its label, so thinned values
                    // leave an empty slot; with 12 values and StepX 3 only indexes 0, 2, 5 and 11
                    // are drawn, since for index 8 the sum 8 + 3 + 1 is not below 12.
                    if (i == 0 || i == serie.Values.Count - 1 || ((pStepX != 1) && ((i + 1) % pStepX == 0 && i + pStepX + 1 < serie.Values.Count)) || (pStepX == 1))
                    {
                        ChartSerieValue value = serie.Values[i];
                        Paint PaintToUse = DefPaint;
                        // The value whose Key equals the series' SelectedKey is filled with the
                        // selected colour instead of the fill colour.
                        if (value.Key == serie.SelectedKey)
                        {
                            PaintToUse = CurrPaint;
                        }

                        canvas.DrawRect(UISupport.RectI(view, DisplacementX + Inset, 0, StepX - Inset * 2, (float)value.Value * YStep), PaintToUse);

                        valueWidth = UISupport.GetTextWidth(value.Category, TextPaint);
                        // The category is centred horizontally in its slot, on a fixed baseline 15
                        // px plus the scaled font size below the view top.
                        canvas.DrawText(value.Category, DisplacementX + (StepX - valueWidth) / 2, 15 + CHART_DEFAULT_FONT_SIZE * (float)dpiScale, TextPaint);
                    }
                    // Advances even for values that are not drawn, so positions stay tied to
                    // indexes.
                    DisplacementX += StepX;
                }
            }
            else
            {
                //Draw the line
                DefPaint = new Paint();
                DefPaint.Dither = true;//true for rounding corners
                DefPaint.SetStyle(Paint.Style.Stroke); //Draw a line among the points
                DefPaint.StrokeWidth = pChartLineWidth * (float)pDPIScale;
                DefPaint.StrokeJoin = Paint.Join.Round;
                DefPaint.StrokeCap = Paint.Cap.Round;
                DefPaint.AntiAlias = true;
                DefPaint.Color = UISupport.ToAndroidColor(serie.FillColor, Android.Graphics.Color.Red);
                DefPaint.TextSize = CHART_DEFAULT_FONT_SIZE * (float)YStep;

                Path p = new Path();
                List<Android.Graphics.PointF> values = new List<Android.Graphics.PointF>();
                for (int i = 0; i < serie.Values.Count; i++) //<-- sets the necessary heights to fill by points
                {
                    ChartSerieValue value = serie.Values[i];
                    if (!value.SkipPoint)
                    {
                        // Points sit at slot centres, with Y as a height above the bottom; skipped
                        // values add no point, so the line joins their neighbours directly across
                        // the gap.
                        Android.Graphics.PointF x = new Android.Graphics.PointF(DisplacementX + (StepX / 2), (float)(value.Value * YStep));
                        values.Add(x);
                    }
                    DisplacementX += StepX;
                }

                Android.Graphics.PointF[] parray;
                //Smooth Path
                if (values.Count > 4)
                {
                    // Generate throws below four points; only five or more points are smoothed,
                    // and four or fewer are joined by straight segments.
                    parray = Generate(values.ToArray(), 8);
                }
                else
                {
                    parray = values.ToArray();
                }

                //Paint the line
                for (int i = 0; i < parray.Length; i++)
                {
                    if (i == 0)
                    {
                        // Heights are flipped into canvas coordinates here; the first point starts
                        // the path and each later one extends it.
                        p.MoveTo(parray[i].X, view.Height - parray[i].Y);
                    }
                    else
                    {
                        p.LineTo(parray[i].X, view.Height - parray[i].Y);
                    }
                }
                canvas.DrawPath(p, DefPaint);

                //Paint the category name
                DisplacementX = LeftBorder;
                // The cursor is reset to the left border first because the point loop left it past
                // the last slot; labels use the same thinning test as columns.
                for (int i = 0; i < serie.Values.Count; i++)
                {
                    if (i == 0 || i == serie.Values.Count - 1 || ((pStepX != 1) && ((i + 1) % pStepX == 0 && i + pStepX + 1 < serie.Values.Count)) || (pStepX == 1))
                    {
                        ChartSerieValue value = serie.Values[i];
                        int valueWidth = UISupport.GetTextWidth(value.Category, TextPaint);
                        canvas.DrawText(value.Category, DisplacementX + (StepX - valueWidth) / 2, 15 + CHART_DEFAULT_FONT_SIZE * (float)dpiScale, TextPaint);
                    }
                    DisplacementX += StepX;
                }
            }



            if (serie.GoalVisible)
            {
                float displayValue = (float)serie.GoalValue;
                //Draw the horizontal goal
                DefPaint = new Paint();
                DefPaint.Dither = true;//true for rounding corners
                DefPaint.SetStyle(Paint.Style.Fill);
                DefPaint.AntiAlias = true;


                DefPaint.Color = new Color(147, 211, 0, 255);//Color for Goals

                // A band across the full width at the goal height, 0.8 times the scaled goal width
                // thick; the int cast truncates, so a width of 3 at scale 1 gives 2 px.
                canvas.DrawRect(UISupport.RectI(view, 0, displayValue * YStep, view.Width, (int)(pChartGoalWidth * pDPIScale * 0.8)), DefPaint);
                float sWidth = 55;
                float sh = 5;
                // A 55 px wide tab at the right end, offset by sh from the goal height and twice
                // the scaled goal width tall, sits under the label.
                canvas.DrawRect(UISupport.RectI(view, view.Width - sWidth, displayValue * YStep - sh, sWidth, pChartGoalWidth * (float)pDPIScale * 2), DefPaint);

                DefPaint.TextSize = CHART_DEFAULT_FONT_SIZE *  (float)pDPIScale;
                // The label baseline is 9 px above the goal line in canvas coordinates: with
                // height 400, a goal of 500 and 0.4 px per unit, the goal sits 200 px up and the
                // baseline at y = 191.
                canvas.DrawText("GOAL", view.Width - sWidth + (int)(2 * pDPIScale), view.Height - displayValue * YStep - sh - 4, DefPaint);
            }
        }



        /// <summary>
        /// Spline Functions
        /// </summary>
        public static PointF[] Generate(PointF[] points, int numPoints)
        {
            // At least four points are needed because every segment reads a window of four control
            // points.
            if (points.Length < 4)
            {
                throw new ArgumentException("CatmullRomSpline requires at least 4 points", "points");
            }

            List<PointF> result = new List<PointF>();
            int offs = 0;
            // Each segment is sampled numPoints times at t = j / numPoints and never reaches t =
            // 1, so each segment's end comes from the next segment's start; 5 points with 8
            // samples give 8 × 4 + 1 = 33 output points.
            for (int j = 0; j < numPoints; j++)
            {
                // The first segment repeats points[0] as its outer control, so the curve starts
                // exactly at points[0] and runs to points[1].
                result.Add(PointOnCurve(points[offs], points[offs], points[offs + 1], points[offs + 2], ((1.0f / numPoints) * j)));
            }

            // Each window of four yields the curve between its two middle points, together
            // covering points[1] to points[n - 2].
            for (offs = 0; offs < points.Length - 3; offs++)
            {
                for (int j = 0; j < numPoints; j++)
                {
                    result.Add(PointOnCurve(points[offs], points[offs + 1], points[offs + 2], points[offs + 3], ((1.0f / numPoints) * j)));
                }
            }
            offs = points.Length - 4;
            for (int j = 0; j < numPoints; j++)
            {
                // The last segment repeats the final point as its outer control, giving the curve
                // from points[n - 2] to points[n - 1].
                result.Add(PointOnCurve(points[offs + 1], points[offs + 2], points[offs + 3], points[offs + 3], ((1.0f / numPoints) * j)));
            }


            // Appends the last input point after the curve.
            result.Add(points[points.Length - 1]);
            return result.ToArray();
        }

        /// <summary>
        /// Calculate a point on a Catmull-Rom spline segment
        /// </summary>
        /// <param name="p0">Control Point 0</param>
        /// <param name="p1">Control Point 1</param>
        /// <param name="p2">Control Point 2</param>
        /// <param name="p3">Control Point 3</param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static PointF PointOnCurve(PointF p0, PointF p1, PointF p2, PointF p3, float t)
        {
            // Evaluates the cubic with tension 0.5 on X and Y separately; t = 0 returns p1 and t =
            // 1 returns p2, while p0 and p3 only shape the tangents.
            PointF r = new PointF();

            float t2 = t * t;
            float t3 = t2 * t;

            r.X = 0.5f * ((2.0f * p1.X) +
                    (-p0.X + p2.X) * t +
                    (2.0f * p0.X - 5.0f * p1.X + 4 * p2.X - p3.X) * t2 +
                    (-p0.X + 3.0f * p1.X - 3.0f * p2.X + p3.X) * t3);
            r.Y = 0.5f * ((2.0f * p1.Y) +
                    (-p0.Y + p2.Y) * t +
                    (2.0f * p0.Y - 5.0f * p1.Y + 4 * p2.Y - p3.Y) * t2 +
                    (-p0.Y + 3.0f * p1.Y - 3.0f * p2.Y + p3.Y) * t3);
            return r;
        }
        //End Spline Functions
    }
}
