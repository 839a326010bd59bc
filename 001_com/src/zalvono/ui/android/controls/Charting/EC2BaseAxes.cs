/*
 * Lays out one chart axis as a pixel rectangle, draws its baseline, tick marks and labels, and
 * holds the visible value range that panning and zooming move. CalculateClipArea must run first
 * for the current frame. It fills the rectangle fields and the pixels-per-unit factor that
 * DrawMarkers, the shift and zoom methods and the coordinate helpers all read. The visible range
 * lives on the axes definition, so a shift or zoom here changes what every reader of that
 * definition sees. Subclasses supply the value mapping, the marker labels and the last-marker test
 * through the virtual members.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets.Charting;

namespace com.zalvono.ui.android.controls.Charting
{
    public class EC2BaseAxes : IEC2Axes
    {
        /// <summary>
        /// Definition behind AxesDefinition, whose getter and setter read and write this same
        /// field.
        /// </summary>
        public IC2Axes pAxesDefinition;
        private Paint pPaint;
        /// <summary>
        /// Pixels per unit of value along the axis length, set by CalculateClipArea. Every
        /// value-to-pixel conversion and every shift or zoom step multiplies or divides by it.
        /// </summary>
        private float pUnityValueInPx;
        private Paint pMarkerPaint;
        private Paint pMarkersTextPaint;
        /// <summary>
        /// Axis band rectangle in canvas pixels: corners X1,Y1 and X2,Y2, width W and height H.
        /// CalculateClipArea fills it and the drawing code reads it.
        /// </summary>
        internal float fX1;
        internal float fY1;
        internal float fX2;
        internal float fY2;
        internal float fW;
        internal float fH;

        public EC2BaseAxes()
        {
        }

        /// <summary>
        /// Places the axis band inside the frame. A vertical axis takes its own scaled Size as
        /// width, and the frame height less the space the viewer reports for the opposite near and
        /// far ends as height. A horizontal axis swaps these roles. Example: a 1000×600 frame with
        /// scaled near 50 and far 20, vertical, gives fH = 530 and fY1 = deltaY + 20.
        /// </summary>
        public void CalculateClipArea(EC2ChartViewer chartV, Canvas frame)
        {
            iDeviceInfo di = ZALVONOApplication.GetInstance().DeviceInfo;
            // Net margin offset is left minus right here, and top minus bottom on the next line,
            // scaled to device units. Margins 10 and 4 shift the band by the scaled value of 6.
            float deltaX = (float)di.LayoutMeasureX(this.AxesDefinition.Margin.Left - this.AxesDefinition.Margin.Right);
            float deltaY = (float)di.LayoutMeasureY(this.AxesDefinition.Margin.Top - this.AxesDefinition.Margin.Bottom);
            float oppositeNearSize = (float)di.LayoutMeasureX(chartV.GetOppositeNearSize(this));
            float oppositeFarSize = (float)di.LayoutMeasureY(chartV.GetOppositeFarSize(this));
            // The unity value is the band length divided by the visible range, so 400 px over
            // 0..10 gives 40 px per unit. Equal bounds make that float division infinite or NaN.
            if (this.AxesDefinition.Orientation == AxesOrientation.Vertical)
            {
                this.fW = (float)di.LayoutMeasureX(this.AxesDefinition.Size);
                this.fH = frame.Height - oppositeNearSize - oppositeFarSize;
                this.fY1 = 0 + deltaY + oppositeFarSize;
                this.fY2 = this.fY1 + this.fH;
                // Near puts a vertical axis at the left edge; otherwise its right edge meets the
                // frame's right edge.
                if (this.AxesDefinition.Alignment == AxesAlignment.Near)
                {
                    this.fX1 = 0 + deltaX;
                }
                else
                {
                    this.fX1 = frame.Width - this.fW + deltaX;
                }
                this.fX2 = this.fX1 + this.fW;
                // unity value
                this.pUnityValueInPx = this.fH / (AxesDefinition.MaxVisibleValue - AxesDefinition.MinVisibleValue);
            }
            else
            {
                // Same layout with the roles swapped: height is the scaled definition Size, and
                // width is the frame width less the opposite sizes.
                this.fH = (float)di.LayoutMeasureY(this.Size);
                this.fW = frame.Width - oppositeNearSize - oppositeFarSize;
                this.fX1 = 0 + deltaX + oppositeNearSize;
                this.fX2 = this.fX1 + this.fW;
                if (this.AxesDefinition.Alignment == AxesAlignment.Near)
                {
                    // Near alignment on a horizontal axis puts it at the bottom of the frame,
                    // not at the top.
                    this.fY1 = frame.Height - this.fH + deltaY;
                }
                else
                {
                    this.fY1 = 0 + deltaY;
                }
                this.fY2 = this.fY1 + this.fH;
                // unity value
                this.pUnityValueInPx = this.fW / (AxesDefinition.MaxVisibleValue - AxesDefinition.MinVisibleValue);
            }
        }

        /// <summary>
        /// Does nothing; axis drawing happens in DrawMarkers.
        /// </summary>
        public void Draw(Canvas canvas)
        {
        }

        /// <summary>
        /// Draws the axis line, ticks and labels for each integer value from the truncated visible
        /// minimum up to, but not including, the visible maximum. A value gets a marker when it is
        /// 0, a multiple of MarkersFrequencyPerUnit, or the last element as reported by
        /// IsLastElementIndex.
        /// </summary>
        public virtual void DrawMarkers(Canvas canvas)
        {
            iDeviceInfo di = ZALVONOApplication.GetInstance().DeviceInfo;
            if (this.pAxesDefinition.Orientation == AxesOrientation.Horizontal)
            {
                /*
                 * HORIZONTAL
                 */
                canvas.DrawLine(this.fX1, this.fY1, this.fX2, this.fY1, this.MarkersPaint);
                // Example: visible 0..10 with frequency 2 marks 0, 2, 4, 6 and 8; 10 is excluded
                // by the strict bound.
                for (int i = (int)this.pAxesDefinition.MinVisibleValue; i < this.pAxesDefinition.MaxVisibleValue; i++)
                {
                    if (i == 0 || i % this.pAxesDefinition.MarkersFrequencyPerUnit == 0 || IsLastElementIndex(i))
                    {
                        // Marker x is the axis start plus the value's pixel offset. Value 3 at 40
                        // px per unit from minimum 0 gives fX1 + 120.
                        float cmarker = fX1 + GetCoordinateForMarkers(i);
                        float ystartmarker = fY1;
                        float x2marker = cmarker;
                        float y2Marker = fY1 + pAxesDefinition.MarkersLength;

                        string textToShowOnMarker = this.GetTextToShowOnMarker(i);
                        // In this branch both the label and the tick are drawn only when the label
                        // text is non-empty.
                        if (!string.IsNullOrEmpty(textToShowOnMarker))
                        {
                            // The label is centred on the marker horizontally. Vertically it is
                            // offset by half the gap between the scaled axis size and the text
                            // height, so a 40 px band with 12 px text puts it at fY1 + 14.
                            float xText = cmarker - UISupport.GetTextWidth(textToShowOnMarker, this.MarkersTextPaint) / 2;
                            float yText = ystartmarker + (((float)di.LayoutMeasureY(this.pAxesDefinition.Size))
                                - UISupport.GetTextHeight(GetTextToShowOnMarker(i), 0, 1, MarkersTextPaint, false)) / 2;

                            canvas.DrawText(this.GetTextToShowOnMarker(i), xText, yText, this.MarkersTextPaint);
                            canvas.DrawLine(cmarker, ystartmarker, x2marker, y2Marker, this.MarkersPaint);
                        }
                    }
                }

            } // horizontal

            else
            {
                /*
                 * VERTICAL
                 */
                canvas.DrawLine(this.fX2, this.fY1, this.fX2, this.fY2, this.MarkersPaint);
                // The vertical axis line runs along the band's right edge fX2, and ticks extend
                // MarkersLength leftward from it.
                for (int i = (int)this.pAxesDefinition.MinVisibleValue; i < this.pAxesDefinition.MaxVisibleValue; i++)
                {
                    if (i == 0 || i % this.pAxesDefinition.MarkersFrequencyPerUnit == 0 || IsLastElementIndex(i))
                    {
                        float xmarker = fX2 - pAxesDefinition.MarkersLength;
                        // Canvas y grows downward, so the offset is measured up from the band
                        // bottom. With fY1 = 10, fH = 400 and an offset of 80, the tick sits at y
                        // = 330.
                        float cmarker = fY1 + (this.fH - GetCoordinateForMarkers(i));
                        float x2marker = fX2;
                        float ymarker = cmarker;
                        canvas.DrawLine(xmarker, cmarker, x2marker, ymarker, this.MarkersPaint);

                        string testToDrawOnMarker = this.GetTextToShowOnMarker(i);
                        if (!string.IsNullOrEmpty(testToDrawOnMarker))
                        {
                            float xText = 0;
                            // LeftSide starts the label at the tick's left end; any other setting
                            // right-aligns the label so it ends there.
                            if (pAxesDefinition.MarkerTextHorizonalAlignment == MarkerTextHorizonalAlignment.LeftSide)
                            {
                                xText = fX2 - pAxesDefinition.MarkersLength;
                            }
                            else
                            {
                                xText = fX2 - pAxesDefinition.MarkersLength - UISupport.GetTextWidth(testToDrawOnMarker, this.MarkersTextPaint);
                            }

                            // The y passed to DrawText is the text baseline, so subtracting
                            // MarkersSize and the margin lifts the label above its tick.
                            float yText = cmarker - pAxesDefinition.MarkersSize - AxesDefinition.VerticalTextMarkersMarginInYAxes;
                            canvas.DrawText(testToDrawOnMarker, xText, yText, this.MarkersTextPaint);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The default label is the marker's integer value as text, so 3 gives "3". Subclasses
        /// replace it, and an empty result suppresses the label.
        /// </summary>
        public virtual string GetTextToShowOnMarker(int i)
        {
            return i.ToString() ?? "";
        }

        /// <summary>
        /// Base axes never flag a last element, so only 0 and multiples of the frequency get
        /// markers.
        /// </summary>
        public virtual bool IsLastElementIndex(int i)
        {
            return false;
        }

        #region ICC2Axes Membri di

        public Paint Paint
        {
            get
            {
                return this.pPaint;
            }
            set
            {
                this.pPaint = value;
            }
        }

        /// <summary>
        /// Pans the visible window toward lower values. The pixel distance is converted to value
        /// units with the unity factor, and both bounds move so the window width is kept. Example
        /// at 40 px per unit: 80 px is 2 units, so 3..13 becomes 1..11. If MinValue is 2, the move
        /// is refused and the caller's flag comes back unchanged; a successful move returns true.
        /// </summary>
        public bool ShiftValueDown(float valueInPx, bool invalidateNeeded)
        {
            if ((this.AxesDefinition.MinVisibleValue - valueInPx / this.pUnityValueInPx) >= AxesDefinition.MinValue)
            {
                this.AxesDefinition.MinVisibleValue = this.AxesDefinition.MinVisibleValue - valueInPx / this.pUnityValueInPx;
                this.AxesDefinition.MaxVisibleValue = this.AxesDefinition.MaxVisibleValue - valueInPx / this.pUnityValueInPx;
                return true;
            }
            return invalidateNeeded;
        }

        /// <summary>
        /// Mirror of ShiftValueDown toward higher values, bounded by MaxValue instead of MinValue.
        /// </summary>
        public bool ShiftValueUp(float valueInPx, bool invalidateNeeded)
        {
            if ((this.AxesDefinition.MaxVisibleValue + valueInPx / this.pUnityValueInPx) <= AxesDefinition.MaxValue)
            {
                this.AxesDefinition.MinVisibleValue = this.AxesDefinition.MinVisibleValue + valueInPx / this.pUnityValueInPx;
                this.AxesDefinition.MaxVisibleValue = this.AxesDefinition.MaxVisibleValue + valueInPx / this.pUnityValueInPx;
                return true;
            }
            return invalidateNeeded;
        }

        public float UnityValueInPx
        {
            get
            {
                return this.pUnityValueInPx;
            }
            set
            {
                this.pUnityValueInPx = value;
            }
        }

        /// <summary>
        /// Returns the unscaled definition size; callers convert it with the device layout
        /// measures.
        /// </summary>
        public float Size
        {
            get
            {
                return AxesDefinition.Size;
            }
        }

        /// <summary>
        /// Narrows the range by the same amount at both ends. It refuses a zoom that would make
        /// min meet or pass max, and then hands back the caller's flag unchanged.
        /// </summary>
        public bool ZoomIn(float distanceValue, bool invalidateNeeded)
        {
            // Example at 40 px per unit: a 40 px distance is 1 unit per end, so 0..10 becomes
            // 1..9. The unity factor is not recomputed here; it reflects the new range only after
            // CalculateClipArea runs again.
            if ((this.AxesDefinition.MinVisibleValue + distanceValue / this.pUnityValueInPx) < (this.AxesDefinition.MaxVisibleValue - distanceValue / this.pUnityValueInPx))
            {
                this.AxesDefinition.MinVisibleValue = this.AxesDefinition.MinVisibleValue + distanceValue / this.pUnityValueInPx;
                this.AxesDefinition.MaxVisibleValue = this.AxesDefinition.MaxVisibleValue - distanceValue / this.pUnityValueInPx;
                invalidateNeeded = true;
            }
            return invalidateNeeded;
        }

        /// <summary>
        /// Widens each end on its own. An end moves only if it stays within MinValue or MaxValue,
        /// so at a limit only the other end grows, and the result is true if either end moved.
        /// </summary>
        public bool ZoomOut(float distanceValue, bool invalidateNeeded)
        {
            if ((this.AxesDefinition.MinVisibleValue - distanceValue / this.pUnityValueInPx) >= AxesDefinition.MinValue)
            {
                this.AxesDefinition.MinVisibleValue = this.AxesDefinition.MinVisibleValue - distanceValue / this.pUnityValueInPx;
                invalidateNeeded = true;
            }
            if ((this.AxesDefinition.MaxVisibleValue + distanceValue / this.pUnityValueInPx) <= AxesDefinition.MaxValue)
            {
                this.AxesDefinition.MaxVisibleValue = this.AxesDefinition.MaxVisibleValue + distanceValue / this.pUnityValueInPx;
                invalidateNeeded = true;
            }
            return invalidateNeeded;
        }

        public virtual IC2Axes AxesDefinition
        {
            get
            {
                return this.pAxesDefinition;
            }
            set
            {
                this.pAxesDefinition = value;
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

        /// <summary>
        /// Both series lookups ignore the chart and offset arguments and hand the raw series value
        /// to GetCoordinateByValue.
        /// </summary>
        public float GetCoordinateXByValue(EC2BaseChart Chart, IC2DataSerie Serie, int Index, int ValueOffset)
        {
            return GetCoordinateByValue(Serie.GetXValue<object>(Index));
        }

        public float GetCoordinateYByValue(EC2BaseChart Chart, IC2DataSerie Serie, int Index, int ValueOffset)
        {
            return GetCoordinateByValue(Serie.GetYValue<object>(Index));
        }

        /// <summary>
        /// The base mapping puts every value at offset 0; subclasses turn a value into a pixel
        /// offset from the axis start.
        /// </summary>
        public virtual float GetCoordinateByValue(object value)
        {
            return 0;
        }

        /// <summary>
        /// Pixel offset of a value from the start of the visible range. At 40 px per unit with
        /// minimum 2, value 5 maps to 120 px, and values below the minimum give negative offsets.
        /// </summary>
        public float GetCoordinateForMarkers(float value)
        {
            return pUnityValueInPx * (value - AxesDefinition.MinVisibleValue);
        }

        /// <summary>
        /// Offset of value zero, which the charts use as their baseline. With visible minimum −5 at
        /// 40 px per unit it is 200 px, and a minimum above zero makes it negative. Both zero
        /// helpers compute the same figure.
        /// </summary>
        public float GetCoordinateZeroOnYByValue()
        {
            return pUnityValueInPx * (0 - AxesDefinition.MinVisibleValue);
        }

        public float GetCoordinateZeroOnXByValue()
        {
            return pUnityValueInPx * (0 - AxesDefinition.MinVisibleValue);
        }

        #endregion
    }
}
