/*
 * Draws a Chart widget on an Android view by handing it to a BarChartRenderer on every OnDraw.
 * Line width, goal width and x step live in fields; a new renderer is created on each draw and
 * loaded from them, so the fields decide the output. Property setters request a redraw on change,
 * while the Set methods only store the value until the next draw. AddSerie and RemoveSerie
 * maintain a local series list, and only AddSerie requests a redraw.
 */
using Android.Content;
using Android.Util;
using Android.Graphics;
using com.zalvono.ui.Widgets;
using AView = Android.Views.View;
using Android.Views;
using System.Collections.Generic;
using com.zalvono.ui.android.controls.Chart;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Draw the Chart with android from our class Chart!!!
    /// </summary>
    public class EChartDrawer : EView
    {
        #region Attributes


        /// <summary>
        /// Attribute container of all charts 
        /// </summary>
        List<object> lstSeries = new List<object>();

        /// <summary>
        /// Chart type represented 
        /// </summary>
        Widgets.enumChartType pChartType;

        /// <summary>
        /// Current Serie in the loop
        /// </summary>
        object pCurrentSerie;

        /// <summary>
        /// Renderer for native
        /// </summary>
        BarChartRenderer renderer;
        #endregion

        #region Properties
        float pChartLineWidth = 3f;
        /// <summary>
        /// Setting an equal value does nothing; a change is also pushed to the current renderer and
        /// invalidates the view, which then redraws with a new renderer built from the field.
        /// </summary>
        public float ChartLineWidth
        {
            get { return pChartLineWidth; }
            set
            {
                if (pChartLineWidth != value)
                {
                    pChartLineWidth = value;
                    if (renderer != null)
                        renderer.ChartLineWidth = pChartLineWidth;
                    Invalidate();
                }
            }
        }
        int pStepX = 1;
        /// <summary>
        /// Same pattern as ChartLineWidth: a change reaches the next renderer through the field and
        /// triggers a redraw.
        /// </summary>
        public int StepX
        {
            get { return pStepX; }
            set
            {
                if (pStepX != value)
                {
                    pStepX = value;
                    if (renderer != null)
                        renderer.StepX = pStepX;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// Set line width for the chart
        /// </summary>
        public void SetChartLineWidth(float newWidth)
        {
            // Stores the width without invalidating; it takes effect at the next draw.
            pChartLineWidth = newWidth;
        }

        /// <summary>
        /// Step of the chart
        /// </summary>
        public void SetChartStepX(int stepX)
        {
            pStepX = stepX;
        }

        /// <summary>
        /// Goal width handed to the renderer on each draw, 3 unless changed.
        /// </summary>
        float pChartGoalWidth = 3f;
        public float ChartGoalWidth
        {
            get { return pChartGoalWidth; }
            set
            {
                if (pChartGoalWidth != value)
                {
                    pChartGoalWidth = value;
                    if (renderer != null)
                        renderer.ChartGoalWidth = pChartGoalWidth;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// Set goal width for the chart
        /// </summary>
        public void SetChartGoalWidth(float newWidth)
        {
            pChartGoalWidth = newWidth;
        }
        #endregion

        #region Constructor
        public EChartDrawer(Context context) :
           base(context)
        {
            InitEChartDrawer(context);
        }

        public EChartDrawer(Context context, IAttributeSet attrs) :
           base(context, attrs)
        {
            InitEChartDrawer(context);
        }

        public EChartDrawer(Context context, IAttributeSet attrs, int defStyle) :
            base(context, attrs, defStyle)
        {
            InitEChartDrawer(context);
        }
        private void InitEChartDrawer(Context context)
        {

        }
        #endregion
        #region Drawing

        /// <summary>
        /// Draws the chart with a bar chart renderer
        /// </summary>
        /// <param name="canvas"></param>
        protected override void OnDraw(Canvas canvas)
        {

            base.OnDraw(canvas);
            // A new renderer per draw, so values stored between draws always reach it through the
            // fields.
            renderer = new BarChartRenderer();
            renderer.ChartLineWidth = pChartLineWidth;
            renderer.ChartGoalWidth = pChartGoalWidth;
            renderer.StepX = pStepX;
            // The attached widget must be a Widgets.Chart, otherwise this cast throws.
            renderer.Render(this, canvas, (Widgets.Chart)this.AttachedWidget);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Remove the serie
        /// </summary>
        /// <param name="serie"></param>
        public void RemoveSerie(ChartSerie serie)
        {
            // Removes only the first matching entry; a serie not in the list is ignored, and no
            // redraw is requested.
            int IndexOfSerie = lstSeries.IndexOf(serie);
            if (IndexOfSerie >= 0)
                lstSeries.RemoveAt(IndexOfSerie);
        }

        /// <summary>
        /// Add a serie
        /// </summary>
        /// <param name="serie"></param>
        public void AddSerie(ChartSerie serie)
        {
            // Appends even when the same serie is already listed, then requests a redraw.
            InitEChart();
            lstSeries.Add(serie);
            Invalidate();
        }

        private void InitEChart()
        {


        }

		#endregion
	}
}
