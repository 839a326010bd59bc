/*
 * Common base for chart renderers. It holds the chart definition, the X and Y axes that map values
 * to pixels, a shape paint, a clip rectangle and a shared collection of clickable areas. Draw does
 * nothing here; subclasses override it.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;

namespace com.zalvono.ui.android.controls.Charting
{
    public class EC2BaseChart : IEC2Chart
    {
        public IC2Chart pChartDefinition;
        public IEC2Axes pAxesX;
        public IEC2Axes pAxesY;
        private Paint pShapePaint;
        /// <summary>
        /// Supplied by the constructor rather than created here, so areas a subclass adds are
        /// visible to whoever passed the collection in.
        /// </summary>
        public ClickableAreaCollection sensibleAreaCollection;
        /// <summary>
        /// Plot rectangle in canvas pixels; column charts clip to it and measure bars from fX1 and
        /// fY2.
        /// </summary>
        internal float fX1;
        internal float fY1;
        internal float fX2;
        internal float fY2;
        internal float fW;
        internal float fH;

        public EC2BaseChart(ClickableAreaCollection sensibleAreaCollection)
        {
            this.sensibleAreaCollection = sensibleAreaCollection;
        }

        #region IEC2Chart Membri di

        public IEC2Axes AxesX
        {
            get
            {
                return pAxesX;
            }
            set
            {
                pAxesX = value;
            }
        }

        public IEC2Axes AxesY
        {
            get
            {
                return pAxesY;
            }
            set
            {
                pAxesY = value;
            }
        }

        public Paint ShapePaint
        {
            get
            {
                return pShapePaint;
            }
            set
            {
                pShapePaint = value;
            }
        }

        public virtual void Draw(Canvas c)
        {
        }

        public IC2Chart ChartDefinition
        {
            get
            {
                return pChartDefinition;
            }
            set
            {
                pChartDefinition = value;
            }
        }

        #endregion
    }
}
