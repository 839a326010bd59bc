/*
 * Hosts an interactive Android chart that turns the attached C2ChartViewer model into renderer
 * objects and draws them, and turns touch gestures into scrolling, pinch zooming and data-point
 * clicks. Each OnDraw reconciles the cached axis, series and annotation renderer lists with the
 * model's lists, first removing renderers whose model object is gone and then adding or replacing
 * by index. Only the first X and first Y axis renderers take part in layout, gestures and drawing.
 * Their computed plot bounds are copied into every series renderer and the grid before anything is
 * drawn. Series renderers register hit areas in a shared collection that the touch-up handler
 * queries to raise OnDataClick.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.android.controls.Charting;
using com.zalvono.ui.Widgets.Charting;
using ECharting = com.zalvono.ui.android.controls.Charting;

namespace com.zalvono.ui.android.controls
{
    public class EC2ChartViewer : EView, global::Android.Views.View.IOnTouchListener
    {
        #region FIELDS
        /// <summary>
        /// Model this view renders; every draw pass and gesture reads its axes, series,
        /// annotations, scroll type and zoom type, so it must be set before the first draw or
        /// touch.
        /// </summary>
        public C2ChartViewer pAttachedWidget;
        /// <summary>
        /// Renderers kept parallel to the model's AxesX by index; only element 0 is used for
        /// drawing and gestures.
        /// </summary>
        private List<IEC2Axes> pRendererXAxis;
        private List<IEC2Axes> pRendererYAxis;
        /// <summary>
        /// Series renderers kept parallel to pAttachedWidget.Series by index, rebuilt lazily in
        /// OnDraw.
        /// </summary>
        private List<ECharting.IEC2Chart> pRedererSeries;
        private List<ECharting.IEC2Annotation> pRendererAnnotation;
        /// <summary>
        /// Shared with every series renderer at creation, so hit areas they register are what the
        /// Up handler tests against.
        /// </summary>
        private ClickableAreaCollection pClickableAreas = new ClickableAreaCollection();
        /// <summary>
        /// Overwritten by every GetRendererForAxes call; each axis renderer keeps its own reference
        /// to the paint made for it.
        /// </summary>
        private Paint paintAxis;
        private iDeviceInfo deviceInfo;
        private ZALVONOApplication app;
        private EC2ChartViewerGrid pGridRenderer;

        /// <summary>
        /// Last pointer position seen by the scroll logic; each Move measures its delta from here
        /// and then moves it forward.
        /// </summary>
        private float FirstX;
        private float FirstY;
        /// <summary>
        /// Set by the shift and zoom calls during a Move and cleared after the single Invalidate
        /// that follows.
        /// </summary>
        private bool InvalidateNeeded;
        private bool IsZooming;
        /// <summary>
        /// Position of the second pointer at the last zoom step.
        /// </summary>
        private float ZoomX;
        private float ZoomY;
        /// <summary>
        /// Pointer indices of the second (zoom) finger and of the first (move) finger, as passed to
        /// MotionEvent.GetX/GetY.
        /// </summary>
        private int ZoomIndex;
        private int MoveIndex;
        /// <summary>
        /// Distance between the two pointers on each axis at the last zoom step; the next Move
        /// zooms by the change from this value.
        /// </summary>
        private float DistZoomX;
        private float DistZoomY;
        #endregion

        #region CONSTRUCTORS

        public event OnDataChartClicked OnDataClick;

        public EC2ChartViewer(Context context) : base(context)
        {
            this.InitEC2ChartViewer(context);
        }

        public EC2ChartViewer(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.InitEC2ChartViewer(context);
        }

        public EC2ChartViewer(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            this.InitEC2ChartViewer(context);
        }

        /// <summary>
        /// Shared by every constructor: registers this view as its own touch listener and creates
        /// the empty renderer lists that OnDraw fills.
        /// </summary>
        private void InitEC2ChartViewer(Context context)
        { 
            this.SetOnTouchListener(this);
            pRedererSeries = new List<ECharting.IEC2Chart>();
            pRendererXAxis = new List<IEC2Axes>();
            pRendererYAxis = new List<IEC2Axes>();
            pRendererAnnotation = new List<IEC2Annotation>();
            this.pGridRenderer = new EC2ChartViewerGrid();

            this.app = ZALVONOApplication.GetInstance();
            this.deviceInfo = app.DeviceInfo;
        }

        /// <summary>
        /// The setter casts to C2ChartViewer, so assigning any other BaseWidget throws an
        /// InvalidCastException.
        /// </summary>
        public override BaseWidget AttachedWidget
        {
            get
            {
                return this.pAttachedWidget;
            }
            set
            {
                this.pAttachedWidget = (C2ChartViewer)value;
            }
        }

        #endregion

        /// <summary>
        /// Clear is not read; the call only schedules a redraw, and OnDraw then rebuilds renderers
        /// from the current model.
        /// </summary>
        public void ProjectElements(bool Clear)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Always returns true, so the view consumes every event it receives. One finger pans the
        /// first X and/or Y axis according to ScrollType; two fingers zoom according to ZoomType;
        /// lifting the finger hit-tests the clickable areas.
        /// </summary>
        public bool OnTouch(global::Android.Views.View v, MotionEvent e)
        {
            // Passing false lets ancestor views keep intercepting touches, so a scrolling parent
            // can still take over the gesture.
            Parent.RequestDisallowInterceptTouchEvent(false);
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    // For Down the action index is the first pointer, whose index is then used for
                    // every later Move read.
                    this.MoveIndex = e.ActionIndex;
                    this.FirstX = e.GetX(this.MoveIndex);
                    this.FirstY = e.GetY(this.MoveIndex);
                    break;
                case MotionEventActions.Move:
                    if (!this.IsZooming)
                    {
                        if (pAttachedWidget.ScrollType != ChartingScrollType.None)
                        {
                            // Absolute deltas since the previous event; direction is chosen by the
                            // comparisons below. Example: FirstX 100 and current X 130 gives Vx 30
                            // and, because X grew, ShiftValueDown(30) on the X axis.
                            float Vx = Math.Abs(this.FirstX - e.GetX(this.MoveIndex));
                            float Vy = Math.Abs(this.FirstY - e.GetY(this.MoveIndex));
                            if (this.pAttachedWidget.ScrollType == ChartingScrollType.Horizontal || this.pAttachedWidget.ScrollType == ChartingScrollType.Both)
                            {
                                if (e.GetX(this.MoveIndex) > this.FirstX)
                                {
                                    // Dragging right shifts the X axis values down so earlier
                                    // values come into view; dragging left shifts them up.
                                    this.InvalidateNeeded = pRendererXAxis[0].ShiftValueDown(Vx, this.InvalidateNeeded);
                                }
                                else
                                {
                                    this.InvalidateNeeded = pRendererXAxis[0].ShiftValueUp(Vx, this.InvalidateNeeded);                                    
                                }
                                // Re-basing after each step makes the shift incremental, so a long
                                // drag is applied once, not summed again on every event.
                                this.FirstX = e.GetX(this.MoveIndex);
                            }
                            if (this.pAttachedWidget.ScrollType == ChartingScrollType.Vertical || this.pAttachedWidget.ScrollType == ChartingScrollType.Both)
                            {

                                // Screen Y grows downward, so a downward drag calls ShiftValueUp
                                // on the Y axis and an upward drag ShiftValueDown.
                                if (e.GetY(this.MoveIndex) > this.FirstY)
                                {
                                    this.InvalidateNeeded = pRendererYAxis[0].ShiftValueUp(Vy, this.InvalidateNeeded);
                                }
                                else
                                {
                                    this.InvalidateNeeded = pRendererYAxis[0].ShiftValueDown(Vy, this.InvalidateNeeded);
                                }
                                this.FirstY = e.GetY(this.MoveIndex);
                            }
                            
                            
                        }
                    }
                    else
                    {
                        if (this.pAttachedWidget.ZoomType == ChartingZoomType.Horizontal || this.pAttachedWidget.ZoomType == ChartingZoomType.Both)
                        {
                            // Compares the current finger spread with the previous one. Example:
                            // DistZoomX 200 and fingers now 260 apart calls ZoomIn(60); if they
                            // are 150 apart, ZoomOut(50). Equal spreads fall into ZoomOut with 0.
                            if (DistZoomX < Math.Abs(e.GetX(this.MoveIndex) - e.GetX(this.ZoomIndex)))
                            {
                            this.InvalidateNeeded = pRendererXAxis[0].ZoomIn(Math.Abs(e.GetX(this.MoveIndex) - e.GetX(ZoomIndex)) - DistZoomX
                                    , this.InvalidateNeeded);
                            }
                            else
                            {
                            this.InvalidateNeeded = pRendererXAxis[0].ZoomOut(DistZoomX - Math.Abs(e.GetX(this.MoveIndex) - e.GetX(ZoomIndex))
                                    , this.InvalidateNeeded);
                            }
                            // Stores the new spread so the next Move zooms only by the further
                            // change.
                            this.DistZoomX = Math.Abs(e.GetX(this.MoveIndex) - e.GetX(ZoomIndex));
                            this.ZoomX = e.GetX(this.ZoomIndex);
                        }
                        if (this.pAttachedWidget.ZoomType == ChartingZoomType.Vertical || this.pAttachedWidget.ZoomType == ChartingZoomType.Both)
                        {
                            if (DistZoomY < Math.Abs(e.GetY(this.MoveIndex) - e.GetY(ZoomIndex)))
                            {
                            this.InvalidateNeeded = pRendererYAxis[0].ZoomIn(Math.Abs(e.GetY(this.MoveIndex) - e.GetY(ZoomIndex)) - DistZoomY
                                    , this.InvalidateNeeded);
                            }
                            else
                            {
                            this.InvalidateNeeded = pRendererYAxis[0].ZoomOut(DistZoomY - Math.Abs(e.GetY(this.MoveIndex) - e.GetY(ZoomIndex))
                                    , this.InvalidateNeeded);
                            }
                            this.DistZoomY = Math.Abs(e.GetY(this.MoveIndex) - e.GetY(ZoomIndex));
                            this.ZoomY = e.GetY(this.ZoomIndex);
                        }
                    }
                    // Each shift or zoom call receives the flag and returns it, so several axis
                    // changes in one Move lead to one Invalidate.
                    if (this.InvalidateNeeded)
                    {
                        this.Invalidate();
                        this.InvalidateNeeded = false;
                    }
                    break;
                // On the second finger going down, records its index and the starting spread, so
                // the first zoom Move measures from this moment instead of from stale values.
                case MotionEventActions.Pointer2Down:
                    if (this.pAttachedWidget.ZoomType != ChartingZoomType.None)
                    {
                        this.IsZooming = true;
                        this.ZoomIndex = e.ActionIndex;
                        this.DistZoomX = Math.Abs(e.GetX(this.MoveIndex) - e.GetX(this.ZoomIndex));
                        this.DistZoomY = Math.Abs(e.GetY(this.MoveIndex) - e.GetY(this.ZoomIndex));
                        this.ZoomX = e.GetX(this.ZoomIndex);
                        this.ZoomY = e.GetY(this.ZoomIndex);
                    }
                    break;
                // Only raises the zoom flag; the zoom index and spreads keep whatever values they
                // last had.
                case MotionEventActions.PointerDown:
                    if (this.pAttachedWidget.ZoomType != ChartingZoomType.None)
                    {
                        this.IsZooming = true;
                    }
                    break;
                case MotionEventActions.Up:
                    // Hit-tests at the position where the finger lifted; only the first matching
                    // area is reported, and only when a handler is subscribed.
                    List<IClickableArea> ListaClickable = pClickableAreas.GetElemetsByHintTest(e.GetX(), e.GetY(),
                        0);
                    if (ListaClickable.Count > 0)
                    {
                        IClickableArea ToClick = ListaClickable[0];
                        if (this.OnDataClick != null)
                        {
                            OnDataClick(this, ToClick);
                        }
                    }
                    break;
                // Lifting either extra finger ends zooming, and later Moves pan again with the
                // pointer recorded at Down.
                case MotionEventActions.Pointer2Up:
                    this.IsZooming=false;
                    break;
                case MotionEventActions.PointerUp:
                    this.IsZooming=false;
                    break;
                case MotionEventActions.Cancel:
                    break;
                case MotionEventActions.Outside:              
                    break;
            }
            return true;
        }

        #region RENDERERCONSTRUCTOR


        /// <summary>
        /// Builds an axis renderer for one model axis: three paints for the line, markers and
        /// marker text, with opaque black wherever the model color is null. The concrete renderer
        /// follows the model's runtime type, checked numeric, time, categorized in that order; any
        /// other type returns null.
        /// </summary>
        private IEC2Axes GetRendererForAxes(IC2Axes axes)
        {
            IEC2Axes renderer = null;
            paintAxis = new Paint();
            if (axes.BackColor == null)
            {
                paintAxis.SetARGB(255, 0, 0, 0);
            }
            else
            {
                paintAxis.SetARGB(axes.BackColor.A, axes.BackColor.R, axes.BackColor.G, axes.BackColor.B);
            }
            paintAxis.StrokeWidth = axes.Size;
            Paint paintMarkers = new Paint();
            if (axes.MarkersColor == null)
            {
                paintMarkers.SetARGB(255, 0, 0, 0);
            }
            else
            {
                paintMarkers.SetARGB(axes.MarkersColor.A, axes.MarkersColor.R, axes.MarkersColor.G, axes.MarkersColor.B);
            }
            paintMarkers.StrokeWidth = axes.MarkersSize;
            Paint paintText = new Paint();
            if (axes.MarkersTextColor == null)
            {
                paintText.SetARGB(255, 0, 0, 0);
            }
            else
            {
                paintText.SetARGB(axes.MarkersTextColor.A, axes.MarkersTextColor.R, axes.MarkersTextColor.G, axes.MarkersTextColor.B);
            }
            // Marker text size is converted from a font size to pixels through the device info,
            // and anti-aliasing smooths the glyphs.
            paintText.TextSize = (float)ZALVONOApplication.GetInstance().DeviceInfo.FontSizeToPixel(axes.MarkersTextSize); 
            paintText.AntiAlias = true;
            if (axes is C2NumericAxes)
            {
                renderer = new EC2NumericAxes();
            }
            else if (axes is C2TimeAxes)
            {
                renderer = new EC2TimeAxes();
            }
            else if (axes is C2CategorizedAxes)
            {
                renderer = new EC2CategorizedAxes();
            }
            // Paints are attached only when a renderer was created; otherwise they are discarded
            // with the null result.
            if (renderer != null)
            {
                renderer.Paint = this.paintAxis;
                renderer.AxesDefinition = axes;
                renderer.MarkersPaint = paintMarkers;
                renderer.MarkersTextPaint = paintText;
            }
            return renderer;
        }

        /// <summary>
        /// Adds renderers for axes that have none. A mismatch at an index replaces the renderer at
        /// that index, so it relies on CheckRemovedLinks running first and the list keeping model
        /// order.
        /// </summary>
        private void CheckLinks()
        {
            // While the renderer list is shorter than the model list each step appends; from an
            // empty list with axes A0 and A1, step 0 appends a renderer for A0 and step 1 one for
            // A1. Once lengths match, entries are compared by reference and rebuilt on mismatch.
            for (int i = 0; i < pAttachedWidget.AxesX.Count; i++)
            {
                if (pRendererXAxis.Count < pAttachedWidget.AxesX.Count)
                {                    
                    this.pRendererXAxis.Add(this.GetRendererForAxes(pAttachedWidget.AxesX[i]));                    
                }
                else
                {
                    if (this.pRendererXAxis[i].AxesDefinition != this.pAttachedWidget.AxesX[i])
                    {
                        this.pRendererXAxis[i] = this.GetRendererForAxes(pAttachedWidget.AxesX[i]);
                    }
                }
            }
            // Same reconciliation for the Y axes.
            for (int i = 0; i < pAttachedWidget.AxesY.Count; i++)
            {
                if (pRendererYAxis.Count < pAttachedWidget.AxesY.Count)
                {
                    this.pRendererYAxis.Add(this.GetRendererForAxes(pAttachedWidget.AxesY[i]));
                }
                else
                {
                    if (this.pRendererYAxis[i].AxesDefinition != this.pAttachedWidget.AxesY[i])
                    {
                        this.pRendererYAxis[i] = this.GetRendererForAxes(pAttachedWidget.AxesY[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Drops every renderer whose AxesDefinition no longer appears in the model's axis list, on
        /// X and then on Y. Matches are collected first and removed after the scan, so the indexed
        /// loop never walks a list that is shrinking.
        /// </summary>
        private void CheckRemovedLinks()
        {
            List<IEC2Axes> ToRemove = new List<IEC2Axes>();
            for (int i = 0; i < pRendererXAxis.Count; i++)
            {
                bool Found = false;
                for (int j = 0; j < pAttachedWidget.AxesX.Count; j++)
                {
                    if (pRendererXAxis[i].AxesDefinition == pAttachedWidget.AxesX[j])
                    {
                        Found = true;
                        break;
                    }
                }
                if (!Found)
                {
                    ToRemove.Add(this.pRendererXAxis[i]);
                }
            }
            for (int j = 0; j < ToRemove.Count; j++)
            {
                pRendererXAxis.Remove(ToRemove[j]);
            }
            ToRemove = new List<IEC2Axes>();
            for (int i = 0; i < pRendererYAxis.Count; i++)
            {
                bool Found = false;
                for (int j = 0; j < pAttachedWidget.AxesY.Count; j++)
                {
                    if (pRendererYAxis[i].AxesDefinition == pAttachedWidget.AxesY[j])
                    {
                        Found = true;
                        break;
                    }
                }
                if (!Found)
                {
                    ToRemove.Add(this.pRendererYAxis[i]);
                }
            }
            for (int j = 0; j < ToRemove.Count; j++)
            {
                pRendererYAxis.Remove(ToRemove[j]);
            }
        }

        /// <summary>
        /// Builds a series renderer for one model chart: the shape paint takes ShapeBackColor,
        /// opaque black when null, and stroke width LineSize. The concrete type is found by walking
        /// the chart's base types for the open generic; the first match in the order column, bar,
        /// line, stacked column, spline wins.
        /// </summary>
        private IEC2Chart GetRendererForSeries(IC2Chart chart)
        {
            IEC2Chart renderer = null;
            Paint paintSerie = new Paint();
            if (chart.ShapeBackColor == null)
            {
                paintSerie.SetARGB(255, 0, 0, 0);
            }
            else
            {
                paintSerie.SetARGB(chart.ShapeBackColor.A, chart.ShapeBackColor.R, chart.ShapeBackColor.G, chart.ShapeBackColor.B);
            }
            if (IsSubclassOfRawGeneric(chart, typeof(C2ColumnChart<,>)))
            {
                // Every series renderer receives the shared clickable-area collection so the Up
                // handler can resolve taps to data.
                renderer = new EC2ColumnChart(pClickableAreas);
            }
            else if (IsSubclassOfRawGeneric(chart, typeof(C2BarChart<,>)))
            {
                renderer = new EC2BarChart(pClickableAreas);
            }
            else if (IsSubclassOfRawGeneric(chart, typeof(C2LineChart<,>)))
            {
                renderer = new EC2LineChart(pClickableAreas);
            }
            else if (IsSubclassOfRawGeneric(chart, typeof(C2ColumnStackedChart<,>)))
            {
                renderer = new EC2ColumnStackedChart(pClickableAreas);
            }
            else if (IsSubclassOfRawGeneric(chart, typeof(C2SplineChart<,>)))
            {
                renderer = new EC2SplineChart(pClickableAreas);
            }
            paintSerie.AntiAlias = true;
            // Series always plot against the first X and first Y axis renderers, so callers must
            // ensure both lists hold at least one element.
            renderer.AxesX = pRendererXAxis[0];
            renderer.AxesY = pRendererYAxis[0];
            renderer.ChartDefinition = chart;
            renderer.ShapePaint = paintSerie;
            renderer.ShapePaint.StrokeWidth = chart.LineSize;
            return renderer;
        }

        /// <summary>
        /// Adds a renderer for series Index when there are fewer renderers than series, or replaces
        /// on a reference mismatch. OnDraw then reads pRedererSeries[Index], so this relies on the
        /// lists staying in the same order.
        /// </summary>
        private void CheckSeries(int Index)
        {
            // Because OnDraw calls this with Index ascending from 0 after CheckRemovedSeries, an
            // append happens exactly when Index equals the current renderer count. Example: two
            // renderers and a third series added at the end: indexes 0 and 1 compare, index 2
            // appends.
            if (pRedererSeries.Count < pAttachedWidget.Series.Count)
            {                
                pRedererSeries.Add(GetRendererForSeries(pAttachedWidget.Series[Index]));                
            }
            else
            {
                if (pRedererSeries[Index].ChartDefinition != pAttachedWidget.Series[Index])
                {
                    pRedererSeries[Index] = GetRendererForSeries(pAttachedWidget.Series[Index]);
                }
            }
        }

        /// <summary>
        /// Removes renderers whose ChartDefinition is no longer in the model's Series list,
        /// collecting first and removing afterwards so indexes stay valid during the scan.
        /// </summary>
        private void CheckRemovedSeries()
        {
            List<ECharting.IEC2Chart> ToRemove = new List<ECharting.IEC2Chart>();
            for (int i = 0; i < pRedererSeries.Count; i++)
            {
                bool Found = false;
                for (int j = 0; j < pAttachedWidget.Series.Count; j++)
                {
                    if (pRedererSeries[i].ChartDefinition == pAttachedWidget.Series[j])
                    {
                        Found = true;
                        break;
                    }
                }
                if (!Found)
                {
                    ToRemove.Add(this.pRedererSeries[i]);
                }
            }
            for (int j = 0; j < ToRemove.Count; j++)
            {
                pRedererSeries.Remove(ToRemove[j]);
            }
        }
        /// <summary>
        /// Annotation counterpart of CheckSeries: appends while the renderer list is shorter than
        /// the model list, otherwise rebuilds the entry at Index when its definition differs by
        /// reference.
        /// </summary>
        private void CheckAnnotations(int Index)
        {
            if (pRendererAnnotation.Count < pAttachedWidget.Annotations.Count)
            {
                pRendererAnnotation.Add(GetRendererForAnnotation(pAttachedWidget.Annotations[Index]));
            }
            else
            {
                if (pRendererAnnotation[Index].AnnotationDefinition != pAttachedWidget.Annotations[Index])
                {
                    pRendererAnnotation[Index] = GetRendererForAnnotation(pAttachedWidget.Annotations[Index]);
                }
            }
        }

        /// <summary>
        /// Builds an annotation renderer with paints for its line and text, plus border and
        /// background paints when it is a panel-detail annotation. Missing colors and non-positive
        /// sizes fall back to defaults, and the concrete renderer is chosen by the annotation's
        /// open generic base type.
        /// </summary>
        private IEC2Annotation GetRendererForAnnotation(IC2Annotation annotation)
        {
            IEC2Annotation renderer = null;
            Paint paintAnnotation = new Paint();
            Paint paintAnnotationText = new Paint();
            Paint paintAnnotationPanelBorder = new Paint();
            Paint paintAnnotationPanelBackground = new Paint();
            // Android.Graphics.Color takes red, green, blue, alpha in that order; a null TextColor
            // falls back to white.
            paintAnnotationText.Color = annotation.TextColor != null ? new Android.Graphics.Color(
                        annotation.TextColor.R,
                        annotation.TextColor.G,
                        annotation.TextColor.B,
                        annotation.TextColor.A) : Android.Graphics.Color.White;
            paintAnnotationText.TextSize = annotation.AnnotationTextFontSize > 0 ? annotation.AnnotationTextFontSize : 10;
            // Scales the size by density relative to 160 dpi. Example: font size 12 on a 320 dpi
            // device gives 12 * 320 / 160 = 24 px.
            paintAnnotationText.TextSize *= (float)this.deviceInfo.DPI / 160;
            paintAnnotationText.AntiAlias = true;
            if (annotation.LineColor == null)
            {
                paintAnnotation.SetARGB(255, 0, 0, 0);
            }
            else
            {
                paintAnnotation.SetARGB(annotation.LineColor.A, annotation.LineColor.R, annotation.LineColor.G, annotation.LineColor.B);
            }
            if (IsSubclassOfRawGeneric(annotation, typeof(C2HorizontalAnnotation<,>)))
            {
                // Horizontal and panel-detail renderers receive the first Y and X axis renderers;
                // the vertical renderer is created without them.
                renderer = new EC2HorizontalAnnotation(pRendererYAxis[0], pRendererXAxis[0]);
            }
            else if (IsSubclassOfRawGeneric(annotation, typeof(C2VerticalAnnotation<,>)))
            {
                renderer = new EC2VerticalAnnotation();
            }
            else if (IsSubclassOfRawGeneric(annotation, typeof(C2PanelDetailAnnotation<,>)))
            {
                renderer = new EC2PanelDetailAnnotation(pRendererYAxis[0], pRendererXAxis[0]);
            }
            // A LineSize of zero or less is drawn 1 px wide.
            paintAnnotation.StrokeWidth = annotation.LineSize > 0 ? annotation.LineSize : 1;
            // Dotted and Dashed both use stroke style and the same equal on/off dash length of
            // LayoutMeasureX(5); any other style keeps the paint's default solid fill style.
            if (annotation.AnnotationLineStyle == AnnotationLineStyle.Dotted)
            {
                paintAnnotation.SetStyle(Paint.Style.Stroke);
                paintAnnotation.SetPathEffect(new DashPathEffect(new float[] {
                    (float)this.deviceInfo.LayoutMeasureX(5), (float)this.deviceInfo.LayoutMeasureX(5)
                }, 0));
            }
            else if (annotation.AnnotationLineStyle == AnnotationLineStyle.Dashed)
            {
                paintAnnotation.SetStyle(Paint.Style.Stroke);
                paintAnnotation.SetPathEffect(new DashPathEffect(new float[] {
                    (float)this.deviceInfo.LayoutMeasureX(5), (float)this.deviceInfo.LayoutMeasureX(5)
                }, 0));
            }

            // Panel border width falls back to 1 only when it is exactly 0; the background falls
            // back to a translucent grey and the border color to black.
            if (renderer is EC2PanelDetailAnnotation)
            {
                paintAnnotationPanelBorder.StrokeWidth = annotation.PanelAnnotationBorderSize != 0 ? annotation.PanelAnnotationBorderSize : 1;
                paintAnnotationPanelBorder.Color = annotation.PanelAnnotationBorderColor != null ?  new Android.Graphics.Color(
                        annotation.PanelAnnotationBorderColor.R,
                        annotation.PanelAnnotationBorderColor.G,
                        annotation.PanelAnnotationBorderColor.B,
                        annotation.PanelAnnotationBorderColor.A) : Android.Graphics.Color.Black;
                paintAnnotationPanelBorder.SetStyle(Paint.Style.Stroke);
                paintAnnotationPanelBackground.Color = annotation.PanelAnnotationBackgroundColor != null ? new Android.Graphics.Color(
                        annotation.PanelAnnotationBackgroundColor.R,
                        annotation.PanelAnnotationBackgroundColor.G,
                        annotation.PanelAnnotationBackgroundColor.B,
                        annotation.PanelAnnotationBackgroundColor.A) : new Android.Graphics.Color(74,74,74,170);
                ((EC2PanelDetailAnnotation)renderer).PanelBorderPaint = paintAnnotationPanelBorder;
                ((EC2PanelDetailAnnotation)renderer).PanelBackgroundPaint = paintAnnotationPanelBackground;
            }
            renderer.TextPaint = paintAnnotationText;
            renderer.LinePaint = paintAnnotation;
            renderer.AnnotationDefinition = annotation;

            return renderer;
        }
        #endregion

        /// <summary>
        /// Reports the extent of the axis perpendicular to rifAxes when that axis sits on the near
        /// side, otherwise 0. If rifAxes is not the first X renderer the answer comes from the X
        /// axis; if it is, from the first Y axis. Both lists must hold an element, since [0] is
        /// read before any count check.
        /// </summary>
        internal float GetOppositeNearSize(EC2BaseAxes rifAxes)
        {
            if (this.pRendererXAxis != null && this.pRendererXAxis[0] != rifAxes)
            {
                if (this.pRendererXAxis[0].AxesDefinition.Alignment != AxesAlignment.Near)
                {
                    return 0;
                }
                else
                {
                    return this.pRendererXAxis[0].Size;
                }
            }
            else if (this.pRendererYAxis != null && pRendererYAxis[0] != rifAxes)
            {
                if (this.pRendererYAxis[0].AxesDefinition.Alignment != AxesAlignment.Near)
                {
                    return 0;
                }
                else
                {
                    return this.pRendererYAxis[0].Size;
                }
            }
            return 0;
        }

        /// <summary>
        /// Mirror of GetOppositeNearSize for the far side: returns the perpendicular axis's Size
        /// only when its alignment is Far, otherwise 0.
        /// </summary>
        internal float GetOppositeFarSize(EC2BaseAxes rifAxes)
        {
            if (this.pRendererXAxis != null && this.pRendererXAxis[0] != rifAxes)
            {
                if (this.pRendererXAxis[0].AxesDefinition.Alignment != AxesAlignment.Far)
                {
                    return 0;
                }
                else
                {
                    return this.pRendererXAxis[0].Size;
                }
            }
            else if (this.pRendererYAxis != null && pRendererYAxis[0] != rifAxes)
            {
                if (this.pRendererYAxis[0].AxesDefinition.Alignment != AxesAlignment.Far)
                {
                    return 0;
                }
                else
                {
                    return this.pRendererYAxis[0].Size;
                }
            }
            return 0;
        }

        /// <summary>
        /// One draw pass: reconcile axis renderers, lay out the first X and Y axes, reconcile
        /// series and copy the plot bounds into them and the grid, then paint grid, series, axes,
        /// markers, the Y caption and finally annotations so each layer sits above the previous.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            canvas.Save();
            // Removal runs before CheckLinks because CheckLinks compares by index and assumes
            // stale entries are already gone.
            this.CheckRemovedLinks();
            this.CheckLinks();
            if (this.pRendererXAxis == null)
            {
                return;
            }
            if (this.pRendererYAxis == null)
            {
                return;
            }
            // Without at least one X and one Y axis there are no bounds to plot into, so nothing
            // further is drawn.
            if (this.pRendererXAxis.Count == 0)
            {
                return;
            }
            if (this.pRendererYAxis.Count == 0)
            {
                return;
            }
            // Computes each axis's plot bounds (fX1, fX2, fW on X; fY1, fY2, fH on Y), which every
            // later step copies; this must precede the copies below.
            this.pRendererXAxis[0].CalculateClipArea(this, canvas);
            this.pRendererYAxis[0].CalculateClipArea(this, canvas);
            this.CheckRemovedSeries();
            for (int i = 0; i < this.pAttachedWidget.Series.Count; i++)
            {
                this.CheckSeries(i);
                // A null renderer ends the pass early, leaving the remaining series, axes and
                // annotations undrawn for this frame.
                if (this.pRedererSeries[i] == null)
                {
                    return;
                }
                ((EC2BaseChart)this.pRedererSeries[i]).fX1 = ((EC2BaseAxes)this.pRendererXAxis[0]).fX1;
                ((EC2BaseChart)this.pRedererSeries[i]).fX2 = ((EC2BaseAxes)this.pRendererXAxis[0]).fX2;
                ((EC2BaseChart)this.pRedererSeries[i]).fW = ((EC2BaseAxes)this.pRendererXAxis[0]).fW;
                ((EC2BaseChart)this.pRedererSeries[i]).fY1 = ((EC2BaseAxes)this.pRendererYAxis[0]).fY1;
                ((EC2BaseChart)this.pRedererSeries[i]).fY2 = ((EC2BaseAxes)this.pRendererYAxis[0]).fY2;
                ((EC2BaseChart)this.pRedererSeries[i]).fH = ((EC2BaseAxes)this.pRendererYAxis[0]).fH;
            }
            pGridRenderer.fX1 = ((EC2BaseAxes)this.pRendererXAxis[0]).fX1;
            pGridRenderer.fX2 = ((EC2BaseAxes)this.pRendererXAxis[0]).fX2;
            pGridRenderer.fW = ((EC2BaseAxes)this.pRendererXAxis[0]).fW;
            pGridRenderer.fY1 = ((EC2BaseAxes)this.pRendererYAxis[0]).fY1;
            pGridRenderer.fY2 = ((EC2BaseAxes)this.pRendererYAxis[0]).fY2;
            pGridRenderer.fH = ((EC2BaseAxes)this.pRendererYAxis[0]).fH;
            // The grid is re-pointed at the current first axis renderers on every pass, since
            // reconciliation may have replaced them.
            pGridRenderer.EAxesDefinitions.Clear();
            pGridRenderer.EAxesDefinitions.Add(pRendererXAxis[0]);
            pGridRenderer.EAxesDefinitions.Add(pRendererYAxis[0]);
            pGridRenderer.DrawMarkers(canvas);

            // Series are drawn after the grid and before the axis lines, so the axes sit on top of
            // the plotted data.
            for (int i = 0; i < pRedererSeries.Count; i++)
            {
                pRedererSeries[i].Draw(canvas);
            }
            pRendererXAxis[0].Draw(canvas);
            pRendererYAxis[0].Draw(canvas);
            pRendererXAxis[0].DrawMarkers(canvas);
            pRendererYAxis[0].DrawMarkers(canvas);
            // The Y axis caption is drawn at the top of the view, 4 px right of the plot's left
            // edge, with its baseline one text height plus 1 px below the top.
            if (this.pRendererYAxis[0].AxesDefinition.ShowCaption)
            {
                float XTextCoordinate = ((EC2BaseAxes)this.pRendererXAxis[0]).fX1;
                canvas.DrawText(this.pRendererYAxis[0].AxesDefinition.Caption, XTextCoordinate + 4, 0 + 
                    this.pRendererYAxis[0].MarkersTextPaint.TextSize + 1, this.pRendererYAxis[0].MarkersTextPaint);
            }
            // Stale annotation renderers are dropped before CheckAnnotations compares the
            // remaining ones by index.
            this.ClearUnusedAnnotation();
            for (int i = 0; i < this.pAttachedWidget.Annotations.Count; i++)
            {
                this.CheckAnnotations(i);
                if (this.pRendererAnnotation[i] == null)
                {
                    return;
                }
            }
            // Annotations are painted last, above every other layer.
            for (int i = 0; i < this.pRendererAnnotation.Count; i++)
            {
                this.pRendererAnnotation[i].Draw(canvas);
            }
            canvas.Restore();
        }

        /// <summary>
        /// Removes annotation renderers whose definition is no longer in the model's Annotations,
        /// tested with Contains rather than the reference comparison the other reconcilers use.
        /// </summary>
        private void ClearUnusedAnnotation()
        {
            List<ECharting.IEC2Annotation> ToRemove = new List<IEC2Annotation>();
            if (this.pRendererAnnotation == null)
            {
                return;
            }
            for (int i = 0; i < this.pRendererAnnotation.Count; i++)
            {
                if (!this.pAttachedWidget.Annotations.Contains(this.pRendererAnnotation[i].AnnotationDefinition))
                {
                    ToRemove.Add(this.pRendererAnnotation[i]);
                }
            }
            for (int i = 0; i < ToRemove.Count; i++)
            {
                pRendererAnnotation.Remove(ToRemove[i]);
            }
        }

        /// <summary>
        /// Deletes every panel-detail annotation from both the renderer list and the model's
        /// Annotations. It does not request a redraw itself; the change appears on the next OnDraw.
        /// </summary>
        public void RemoveDetailAnnotations()
        {
            List<ECharting.IEC2Annotation> ToRemove = new List<IEC2Annotation>();
            List<IC2Annotation> ToRemoveModel = new List<IC2Annotation>();
            if (this.pRendererAnnotation == null)
            {
                return;
            }

            // Renderers and their models are collected in two parallel lists because a foreach
            // loop cannot remove from the list it is enumerating; ToRemove[i] and ToRemoveModel[i]
            // always form a pair.
            foreach (ECharting.IEC2Annotation renderer in this.pRendererAnnotation)
            {
                if (this.pAttachedWidget.Annotations.IndexOf(renderer.AnnotationDefinition) != -1)
                {
                    IC2Annotation model = this.pAttachedWidget.Annotations[this.pAttachedWidget.Annotations.IndexOf(renderer.AnnotationDefinition)];
                    if (IsSubclassOfRawGeneric(model, typeof(C2PanelDetailAnnotation<,>)))
                    {
                        ToRemove.Add(renderer);
                        ToRemoveModel.Add(model);
                    }
                }
            }

            for (int i = 0; i < ToRemove.Count; i++)
            {
                pRendererAnnotation.Remove(ToRemove[i]);
                pAttachedWidget.Annotations.Remove(ToRemoveModel[i]);
            }
        }

        /// <summary>
        /// True when the object's runtime type or any base class, up to but excluding object, is a
        /// constructed form of the given open generic. Example: a class deriving from
        /// C2LineChart&lt;int, float&gt; matches typeof(C2LineChart&lt;,&gt;) at its base type.
        /// Interfaces are not examined.
        /// </summary>
        private static bool IsSubclassOfRawGeneric(object objectToCheck, Type generic)
        {
            var toCheck = objectToCheck.GetType();
            for (var type = toCheck; type != null && type != typeof(object); type = type.BaseType)
            {
                var cur = type.IsGenericType ? type.GetGenericTypeDefinition() : type;
                if (generic == cur)
                    return true;
            }
            return false;
        }
    }
}
