/*
 * Converts degrees to radians, so 180 degrees gives pi.
 */
using System;

namespace com.zalvono.ui.android.controls
{
    public static class MathSupport
    {
        public static double ToRadian(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }
    }
}
