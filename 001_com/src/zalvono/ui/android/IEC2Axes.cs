using System;

using Android.Graphics;

using com.zalvono.ui.android.controls;
using com.zalvono.ui.android.controls.Charting;
using com.zalvono.ui.Widgets.Charting;

namespace com.zalvono.ui.android
{
    public interface IEC2Axes
    {
        /// <summary>
        /// Axes
        /// </summary>
        IC2Axes AxesDefinition { get; set; }

        /// <summary>
        /// Corresponde al calcolo dell'area utile della chart 
        /// (Spazio meno axes).
        /// <para>ATTENTION: This values are ONLY valid for horizontal axes</para>
        /// </summary>
        void CalculateClipArea(EC2ChartViewer chartV, Canvas frame);

        void Draw(Canvas c);

        /// <summary>
        /// Paint di disegno
        /// </summary>
        Paint Paint { get; set; }

        float Size { get; }
        Paint MarkersPaint { get; set; }
        Paint MarkersTextPaint { get; set; }

        void DrawMarkers(Canvas c);
        /// <summary>
        /// Coordinates are looked up by chart, series and value index, with an extra int
        /// ValueOffset.
        /// </summary>
        float GetCoordinateXByValue(EC2BaseChart Chart, IC2DataSerie Serie, int Index, int ValueOffset);
        float GetCoordinateYByValue(EC2BaseChart Chart, IC2DataSerie Serie, int Index, int ValueOffset);
        float UnityValueInPx { get; set; }

        float GetCoordinateZeroOnYByValue();
        float GetCoordinateZeroOnXByValue();
        float GetCoordinateByValue(object value);

        /// <summary>
        /// Shift and zoom methods take a float distance and an invalidateNeeded flag, and report
        /// the outcome as a bool.
        /// </summary>
        bool ShiftValueDown(float pxValue, bool invalidateNeeded);

        bool ShiftValueUp(float pxValue, bool invalidateNeeded);

        bool ZoomIn(float distanceValue, bool invalidateNeeded);

        bool ZoomOut(float distanceValue, bool invalidateNeeded);
    }
}
