/*
 * Draws a numeric chart axis: the base axis class does the layout and marker drawing, and this
 * subclass supplies the label for each marker and the pixel offset of a value, with labels looked
 * up in the model's Items and otherwise formatted from the number.
 */
using com.zalvono.ui.android.controls.Charting;
using com.zalvono.ui.Widgets.Charting;
using Android.Graphics;

namespace com.zalvono.ui.android.controls
{
    public class EC2NumericAxes : EC2BaseAxes
    {
        #region PROPERTIES

        public override IC2Axes AxesDefinition
        {
            get
            {
                return this.pAxesDefinition;
            }
            set
            {
                this.pAxesDefinition = (C2NumericAxes)value;
            }
        }
        #endregion
        #region METHODS
        public override void DrawMarkers(Canvas canvas)
        {
            base.DrawMarkers(canvas);
        }

        public override bool IsLastElementIndex(int i)
        {
            return i == ((C2NumericAxes)this.pAxesDefinition).Items.Count - 1;
        }
        public override string GetTextToShowOnMarker(int i)
        {
            if (((C2NumericAxes)this.pAxesDefinition).Items.ContainsKey(i))
            {
                return ((C2NumericAxes)this.pAxesDefinition).Items[i];
            }
            else
            {
                // With negative numbers hidden, a missing index is labelled by its absolute value:
                // -3 shows "3".
                if (!this.pAxesDefinition.NegativeNumbersVisible && i < 0)
                {
                    return ((i * -1).ToString() ?? "");
                }
                else
                {
                    return (i.ToString() ?? "");
                }
            }
        }

        public override float GetCoordinateByValue(object value)
        {
            // Maps a value to pixels from the axis start. Example: 2 px per unit, MinVisibleValue
            // 10, value 25 gives 30. The cast unboxes, so value must be a boxed float.
            return this.UnityValueInPx * ((float)value - AxesDefinition.MinVisibleValue);
        }
        #endregion
    }
}
