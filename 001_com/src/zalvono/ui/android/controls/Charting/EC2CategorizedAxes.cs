/*
 * Axis whose positions are the entries of a categorized definition's Items map: position i is the
 * i-th key, and its label is the value stored under that key. DrawMarkers snapshots the keys and
 * then delegates to the base drawing, which calls the label and last-element overrides.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets.Charting;
using System.Collections.Generic;
using System.Linq;

namespace com.zalvono.ui.android.controls.Charting
{
    class EC2CategorizedAxes : EC2BaseAxes
    {
        /// <summary>
        /// Key snapshot taken in DrawMarkers. IsLastElementIndex dereferences it, so a DrawMarkers
        /// call must come first.
        /// </summary>
        public List<string> keys;

        public override IC2Axes AxesDefinition
        {
            get
            {
                return this.pAxesDefinition;
            }
            set
            {
                // The cast makes any definition that is not a C2CategorizedAxes fail at assignment
                // with InvalidCastException.
                this.pAxesDefinition = (C2CategorizedAxes)value;
            }
        }

        public override void DrawMarkers(Canvas canvas)
        {
            this.keys = ((C2CategorizedAxes)this.pAxesDefinition).Items.Keys.ToList();
            base.DrawMarkers(canvas);
        }

        public override string GetTextToShowOnMarker(int i)
        {
            string value = "";
            // Indices outside the keys, including negative ones, get an empty label, which the
            // base drawing skips.
            if (i >= 0 && this.keys != null && i < this.keys.Count)
            {
                value = ((C2CategorizedAxes)this.pAxesDefinition).Items[this.keys[i]];
            }
            return value;
        }

        public override bool IsLastElementIndex(int i)
        {
            return i == this.keys.Count - 1;
        }

        /// <summary>
        /// Looks for the value's position first among the keys, then among the labels, and returns
        /// that position's pixel offset. The third key at 50 px per unit with minimum 0 gives 100.
        /// Unknown values map to 0, and a non-string value fails the cast.
        /// </summary>
        public override float GetCoordinateByValue(object value)
        {
            if (((C2CategorizedAxes)this.pAxesDefinition).Items.ContainsKey((string)value))
            {
                for (int index = 0; index < ((C2CategorizedAxes)this.pAxesDefinition).Items.Count; index++)
                {
                    if (((C2CategorizedAxes)this.pAxesDefinition).Items.Keys.ToArray()[index].Equals(value))
                    {
                        return this.UnityValueInPx * (index - this.AxesDefinition.MinVisibleValue);
                    }
                }
            }
            if (((C2CategorizedAxes)this.pAxesDefinition).Items.Values.Contains((string)value))
            {
                for (int index = 0; index < ((C2CategorizedAxes)this.pAxesDefinition).Items.Count; index++)
                {
                    if (((C2CategorizedAxes)this.pAxesDefinition).Items.Values.ToArray()[index].Equals(value))
                    {
                        return this.UnityValueInPx * (index - this.AxesDefinition.MinVisibleValue);
                    }
                }
            }
            return 0;
        }
    }
}
