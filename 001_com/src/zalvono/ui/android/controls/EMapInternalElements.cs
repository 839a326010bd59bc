/*
 * Holds a pair of object references, a native one and its source, given at construction and
 * replaceable later through the public setters.
 */
using System;
using Android.Runtime;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace com.zalvono.ui.android.controls
{
    internal class EMapInternalElements
    {
        public Object Native { get; set; }
        public Object Source { get; set; }

        public EMapInternalElements(Object Native, Object Source)
        {
            this.Native = Native;
            this.Source = Source;
        }
    }
}
