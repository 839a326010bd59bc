/*
 * Plots time series for an attached SignalViewer widget and draws an optional vertical cursor
 * line. Each signal gets an ESignalViewerItem that turns its points into an Android Path. On every
 * OnDraw the viewer finds or creates the item for each signal by name, asks it to Update for the
 * current time range and then draws it. Update compares the viewer size, range, scale and a copy
 * of the points with an ESignalViewerItemUpdate, and rebuilds the path only when something has
 * changed.
 */
using System;
using Android.Graphics;
using Android.Util;
using com.zalvono.ui;
using EX = com.zalvono.ui;
using Android.Graphics.Drawables;
using com.zalvono.ui.Widgets;
using System.Collections.Generic;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Snapshot of the inputs used by the last successful path build. Points holds a copy of each
    /// time, value and MoveTo flag, so changes made to the signal's own list are still detected.
    /// </summary>
    public class ESignalViewerItemUpdate
    {
        public int ViewerHeight;
        public int ViewerWidth;
        public bool ChartUseCustomScale;
        public DateTime StartDateTime;
        public DateTime EndDateTime;
        public double? MinValue;
        public double? MaxValue;
        public double ChartMinValue;
        public double ChartMaxValue;
        public List<(DateTime, double, bool)> Points;
    }

    /// <summary>
    /// Owns the path and stroke paint for one Signal and builds the path in its viewer's pixel
    /// coordinates.
    /// </summary>
    public class ESignalViewerItem
    {
        private Widgets.Signal pParentSignal;
        Path pPath;
        Paint paint;
        private ESignalViewer pViewer;
        private ESignalViewerItemUpdate pUpdateCache;
        public ESignalViewerItem(ESignalViewer viewer, Widgets.Signal s)
        {
            pViewer = viewer;
            pParentSignal = s;

            paint = new Paint(PaintFlags.AntiAlias);
            paint.StrokeWidth = 2;
            paint.Color = UISupport.ToAndroidColor(ARGBColor.White, global::Android.Graphics.Color.White);
            paint.SetStyle(Paint.Style.Stroke);

            pPath = new Path();
            // Dotted signals use a dash of 2 layout units along Y followed by a gap of the same
            // length.
            if (s.Dotted)
            {
                DashPathEffect de = new DashPathEffect(new float[] { (float)pViewer.AttachedWidget.Context.DeviceInfo.LayoutMeasureY(2), (float)pViewer.AttachedWidget.Context.DeviceInfo.LayoutMeasureY(2) }, 0);
                paint.SetPathEffect(de);
            }
            else
                paint.SetPathEffect(null);
            // The stroke colour comes from the signal, with white passed as the second argument to
            // ToAndroidColor.
            paint.Color = UISupport.ToAndroidColor(s.StrokeColor, global::Android.Graphics.Color.White);
        }
       
        /// <summary>
        /// Rebuilds the path only when the viewer size, time range, value scale or points have
        /// changed since the last build. The time range maps to x and the value range maps to y.
        /// </summary>
        internal void Update(DateTime StartDateTime, DateTime EndDateTime)
        {
            // The first call creates the cache and always builds the path. Later calls return
            // early when every cached input still matches.
            if (pUpdateCache == null)
                pUpdateCache = new ESignalViewerItemUpdate();
            else
            {
                if (pUpdateCache.ViewerHeight == pViewer.Height &&
                   pUpdateCache.ViewerWidth == pViewer.Width &&
                   pUpdateCache.StartDateTime == StartDateTime &&
                   pUpdateCache.EndDateTime == EndDateTime &&
                   pUpdateCache.ChartUseCustomScale == pParentSignal.ChartUseCustomScale &&
                   pUpdateCache.MinValue == pParentSignal.MinValue &&
                   pUpdateCache.MaxValue == pParentSignal.MaxValue &&
                   pUpdateCache.ChartMinValue == pParentSignal.ChartMinValue &&
                   pUpdateCache.ChartMaxValue == pParentSignal.ChartMaxValue &&
                   PointsUnchanged()
                    )
                    return;

            }
            // These checks leave the previous path and cache as they were, so a zero-length time
            // range or a missing or flat MinValue/MaxValue keeps the last good path on screen.
            // They check MinValue and MaxValue even when the custom scale below replaces them.
            TimeSpan ts = EndDateTime.Subtract(StartDateTime);
            if (ts.TotalMilliseconds == 0)
                return;
            if (pParentSignal.MinValue == null)
                return;
            if (pParentSignal.MaxValue == null)
                return;
            if (pParentSignal.MaxValue - pParentSignal.MinValue == 0)
                return;

            double minv = pParentSignal.MinValue.Value;
            // Pixels per millisecond and per value unit. For example, a 1000-pixel width over 10
            // seconds gives 0.1, so a point 2500 ms after start lands at x 250.
            double tofx = pViewer.Width / ts.TotalMilliseconds;
            double tofy = pViewer.Height / (pParentSignal.MaxValue.Value - pParentSignal.MinValue.Value);


            pPath.Reset();

            // With the custom scale, ChartMinValue and ChartMaxValue set the vertical mapping
            // instead of MinValue and MaxValue.
            if (pParentSignal.ChartUseCustomScale)
            {
                minv = pParentSignal.ChartMinValue;
                tofy = pViewer.Height / (pParentSignal.ChartMaxValue - pParentSignal.ChartMinValue);
            }
            int h = 0;
            for (int i = 0; i < pParentSignal.Points.Count ; i++)
            {
                Widgets.SignalPoint p = pParentSignal.Points[i];
                float x = (float)(p.DateTime.Subtract(StartDateTime).TotalMilliseconds * tofx);
                // Y is flipped because canvas Y grows downward. With height 200 and a range of 0
                // to 100, tofy is 2 and a value of 25 gives y 150. Values outside the range are
                // not clipped.
                float y = pViewer.Height - (float)((p.Value - minv)  * tofy);
                // Points before the start or after the end are skipped, and h counts the points
                // that are kept.
                if (x >= 0 && x <= pViewer.Width)
                {
                    // The first kept point, or any point flagged MoveTo, starts a new subpath, so
                    // it is not joined to the previous point.
                    if (h == 0 || p.MoveTo)
                        pPath.MoveTo(x, y); // moved to the point
                    pPath.LineTo(x, y);
                    h++;
                }
                
            }
            pUpdateCache.ViewerHeight = pViewer.Height;
            pUpdateCache.ViewerWidth = pViewer.Width;
            pUpdateCache.StartDateTime = StartDateTime;
            pUpdateCache.EndDateTime = EndDateTime;
            pUpdateCache.ChartUseCustomScale = pParentSignal.ChartUseCustomScale;
            pUpdateCache.MinValue = pParentSignal.MinValue;
            pUpdateCache.MaxValue = pParentSignal.MaxValue;
            pUpdateCache.ChartMinValue = pParentSignal.ChartMinValue;
            pUpdateCache.ChartMaxValue = pParentSignal.ChartMaxValue;
            // The cache is refreshed only after a full rebuild. Each point is copied so that later
            // comparisons use the values that were drawn.
            var snap = new List<(DateTime, double, bool)>(pParentSignal.Points.Count);
            for (int i = 0; i < pParentSignal.Points.Count; i++)
            {
                Widgets.SignalPoint p = pParentSignal.Points[i];
                snap.Add((p.DateTime, (double)p.Value, p.MoveTo));
            }
            pUpdateCache.Points = snap;
        }

        private bool PointsUnchanged()
        {
            var cached = pUpdateCache.Points;
            // A missing snapshot or a different count counts as changed. Otherwise each point is
            // compared in order on time, value and MoveTo.
            if (cached == null || cached.Count != pParentSignal.Points.Count)
                return false;
            for (int i = 0; i < cached.Count; i++)
            {
                Widgets.SignalPoint p = pParentSignal.Points[i];
                if (cached[i].Item1 != p.DateTime || cached[i].Item2 != (double)p.Value || cached[i].Item3 != p.MoveTo)
                    return false;
            }
            return true;
        }
        public void Draw(Canvas canvas)
        {
            canvas.DrawPath(pPath, paint);
        }
    }

    public class ESignalViewer : EView
    {
        DateTime pStartDateTime;
        DateTime pEndDateTime;
        double pMinValue;
        double pMaxValue;
        bool pCursorVisible;
        DateTime pCursorPosition;
        double pCursorValue;
        /// <summary>
        /// Items are keyed by signal Name. A signal whose Name is already present reuses the item
        /// created for the earlier signal, and that item keeps drawing the earlier Signal.
        /// </summary>
        Dictionary<string, ESignalViewerItem> pNativeSignals;
        Paint paintCursor;

        public ESignalViewer(global::Android.Content.Context context) : base(context)
        {
            InitESignalViewer(context);
        }
        public ESignalViewer(global::Android.Content.Context context, IAttributeSet? attrs) : base(context, attrs)
		{
            InitESignalViewer(context);
        }
        public ESignalViewer(global::Android.Content.Context context, IAttributeSet? attrs, int defStyle) : base(context, attrs, defStyle)
		{
            InitESignalViewer(context);
        }
        private void InitESignalViewer(global::Android.Content.Context context)
        {
            pMinValue = 0;
            // Default vertical range until SetRangeY is called.
            pMaxValue = 5000;

            pNativeSignals = new Dictionary<string, ESignalViewerItem>();
        }
        public void SetRangeY(double MinValue, double MaxValue)
        {
            pMinValue = MinValue;
            pMaxValue = MaxValue;
            // Setting either range triggers a redraw, and the items pick up the new time range in
            // Update.
            Invalidate();
        }

        public void SetRangeX(DateTime Start, DateTime End)
        {
            pStartDateTime = Start;
            pEndDateTime = End;
            Invalidate();
        }

        public void SetCursorNull()
        {
            // The cursor setters only store state and do not invalidate, so a change shows on the
            // next redraw.
            pCursorVisible = false;
        }
        public void SetCursor(DateTime PositionTime, double PositionValue)
        {
            pCursorVisible = true;
            pCursorPosition = PositionTime;
            pCursorValue = PositionValue;
        }

        protected override void OnDraw(Canvas? canvas)
        {
            base.OnDraw(canvas);



            // The cursor paint is created on the first draw and reused after that.
            if (paintCursor == null)
            {
                paintCursor = new Paint(PaintFlags.AntiAlias);
                paintCursor.StrokeWidth = 2;
                paintCursor.Color = UISupport.ToAndroidColor(ARGBColor.White, global::Android.Graphics.Color.White);
                paintCursor.SetStyle(Paint.Style.Stroke);
            }

            SignalViewer sv = (SignalViewer)AttachedWidget;
            for (int i = 0; i < sv.GetSignalCount(); i++)
            {
                Signal s = sv.GetSignalAt(i);
                ESignalViewerItem si = null; ;
                if (!pNativeSignals.ContainsKey(s.Name))
                {
                    si = new ESignalViewerItem(this, s);
                    pNativeSignals.Add(s.Name, si);
                }
                else
                {
                    si = pNativeSignals[s.Name];
                }
                si.Update(pStartDateTime, pEndDateTime);
                si.Draw(canvas);
            }


            if (pCursorVisible)
            {
                TimeSpan ts = pEndDateTime.Subtract(pStartDateTime);
                double tofx = Width / ts.TotalMilliseconds;
                double tofy = Height / (pMaxValue - pMinValue);

                // Uses the same time-to-pixel mapping as the items and draws a vertical line over
                // the full height at that x.
                float x = (float)(pCursorPosition.Subtract(pStartDateTime).TotalMilliseconds * tofx);
                canvas.DrawLine(x, 0, x, Height, paintCursor);
            }
        }
    }
}
