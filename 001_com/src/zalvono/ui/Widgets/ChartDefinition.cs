/*
 * Chart type list, legend styles, and IClickableArea: an identified region that can be hit-tested
 * and tagged with caller data.
 */
using System;

namespace com.zalvono.ui.Widgets
{
    public interface IClickableArea
    {
        string ID { get; }

        object Tag { get; set; }

        /// <summary>
        /// Besides the X and Y point, the test receives an angle, and it returns whether the point
        /// falls within the area.
        /// </summary>
        bool HintTest(float X, float Y, float angle);
    }

    public enum enumChartType
    {
        Area,
        Bar,
        BoxPlot,
        Bubble,
        Candlestick,
        Column,
        Doughnut,
        ErrorBar,
        FastLine,
        FastPoint,
        Funnel,
        Kagi,
        Line,
        Pie,
        Point,
        PointAndFigure,
        Polar,
        Pyramid,
        Radar,
        Range,
        RangeBar,
        RangeColumn,
        Renko,
        Spline,
        SplineArea,
        SplineRange,
        StackedArea,
        StackedArea100,
        StackedBar,
        StackedBar100,
        StackedColumn,
        StackedColumn100,
        StepLine,
        Stock,
        ThreeLineBreak
    }

    public enum enumLegendStyle
    {
        lsNone = 0,
        lsAt90 = 1,
        /// <summary>
        /// lsAtPosition is 9, leaving a gap after lsAt90's value of 1, so the legend values are not
        /// contiguous.
        /// </summary>
        lsAtPosition = 9
    }
}
