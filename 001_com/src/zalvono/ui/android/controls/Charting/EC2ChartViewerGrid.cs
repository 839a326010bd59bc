/*
 * Draws background grid lines inside one rectangle for every registered axes whose definition has
 * GridVisible set. A horizontal axes yields vertical lines across the full rectangle height at its
 * marker positions; a vertical axes yields horizontal lines across the full width. Marker
 * positions come from each axes' own GetCoordinateForMarkers, so those axes must already have run
 * CalculateClipArea. Each pass clips to the rectangle between Save and Restore, so the clip does
 * not carry over to later drawing.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets.Charting;
using System.Collections.Generic;

namespace com.zalvono.ui.android.controls.Charting
{
    class EC2ChartViewerGrid
    {
        /// <summary>
        /// Grid rectangle in canvas pixels; lines are clipped to it and span it edge to edge.
        /// </summary>
        internal float fX1;
        internal float fY1;
        internal float fX2;
        internal float fY2;
        internal float fW;
        internal float fH;
        public List<IEC2Axes> pEAxesDefinitions;
        private Paint pMarkerPaint;
        private Paint pMarkersTextPaint;

        /// <summary>
        /// Both paints start as opaque mid grey: alpha 255 and each colour channel 128.
        /// </summary>
        public EC2ChartViewerGrid()
        {
            pEAxesDefinitions = new List<IEC2Axes>();
            pMarkerPaint = new Paint();
            this.pMarkerPaint.SetARGB(255, 128, 128, 128);
            pMarkersTextPaint = new Paint();
            this.pMarkersTextPaint.SetARGB(255, 128, 128, 128);
        }

        public List<IEC2Axes> EAxesDefinitions
        {
            get
            {
                return pEAxesDefinitions;
            }
        }

        public Paint MarkersPaint
        {
            get
            {
                return this.pMarkerPaint;
            }
            set
            {
                this.pMarkerPaint = value;
            }
        }

        public Paint MarkersTextPaint
        {
            get
            {
                return this.pMarkersTextPaint;
            }
            set
            {
                this.pMarkersTextPaint = value;
            }
        }

        public virtual void DrawMarkers(Canvas canvas)
        {
            if (pEAxesDefinitions == null)
            {
                return;
            }
            for (int h = 0; h < pEAxesDefinitions.Count; h++)
            {
                var gridAxes = pEAxesDefinitions[h].AxesDefinition;
                if (gridAxes.GridVisible)
                {
                    if (gridAxes.Orientation == AxesOrientation.Horizontal)
                    {
                        /*
                         * HORIZONTAL
                         */
                        canvas.Save();
                        canvas.ClipRect(fX1, fY1, fX2, fY2);
                        canvas.DrawLine(this.fX1, this.fY1, this.fX2, this.fY1, this.MarkersPaint);
                        // Same marker rule as the axes but without the last-element test: value 0
                        // or a multiple of MarkersFrequencyPerUnit, from the truncated visible
                        // minimum up to but excluding the maximum.
                        for (int i = (int)gridAxes.MinVisibleValue; i < gridAxes.MaxVisibleValue; i++)
                        {
                            if (i == 0 || i % gridAxes.MarkersFrequencyPerUnit == 0)
                            {
                                // The cast requires every registered axes to be an EC2BaseAxes;
                                // any other IEC2Axes implementation throws InvalidCastException
                                // here.
                                float cmarker = fX1 + ((EC2BaseAxes)this.pEAxesDefinitions[h]).GetCoordinateForMarkers(i);
                                float ystartmarker = fY1;
                                float x2marker = cmarker;
                                float y2Marker = fY2;
                                canvas.DrawLine(cmarker, ystartmarker, x2marker, y2Marker, this.MarkersPaint);
                            }
                        } // for i
                        canvas.Restore();
                    }// horizontal
                    else
                    {
                        /*
                         * VERTICAL
                         */
                        canvas.Save();
                        canvas.ClipRect(fX1, fY1, fX2, fY2);
                        canvas.DrawLine(this.fX2, this.fY1, this.fX2, this.fY2, this.MarkersPaint);
                        for (int i = (int)gridAxes.MinVisibleValue; i < gridAxes.MaxVisibleValue; i++)
                        {
                            if (i == 0 || i % gridAxes.MarkersFrequencyPerUnit == 0)
                            {
                                float xmarker = fX1;
                                // Flipped as in the axis drawing: with fY1 = 10, fH = 400 and an
                                // offset of 80, the line sits at y = 330.
                                float cmarker = fY1 + (this.fH - ((EC2BaseAxes)this.pEAxesDefinitions[h]).GetCoordinateForMarkers(i));
                                float x2marker = fX2;
                                float ymarker = cmarker;
                                canvas.DrawLine(xmarker, cmarker, x2marker, ymarker, this.MarkersPaint);
                            }
                        }
                        canvas.Restore();
                    }
                }
            }
        }
    }
}
