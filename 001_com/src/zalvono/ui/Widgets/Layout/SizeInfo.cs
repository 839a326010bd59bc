/*
 * Pairs a unit type with a nullable double value that starts as null.
 */
using System;

namespace com.zalvono.ui.Widgets.Layout
{
    [Serializable]
    public class SizeInfo
    {
        public UnitType UnitType { get; set; }
        public double? Value { get; set; }
    }
}
