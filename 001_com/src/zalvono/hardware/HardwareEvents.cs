/*
 * Defines a motion-sensitivity level and the delegate signatures for orientation, sensor and
 * incoming-call notifications. They are split over two namespaces: the base hardware namespace,
 * and its android.Managers child, which declares HW-prefixed twins of the orientation and sensor
 * delegates with the same parameters.
 */
using System.Collections.Generic;

using Android.Hardware;

using Android.Content;
using com.zalvono.hardware.Base;
using Android.Content.Res;
using System.Net.NetworkInformation;


using static Android.Media.AudioRecord;
using Android.Runtime;

namespace com.zalvono.hardware
{
    public enum EnumMotionSensitivity
    {
        Low = 0,
        Medium = 1,
        High = 2,
        /// <summary>
        /// Best is 1000 rather than 3, so the values are not contiguous; a loop from 0 to 3 would
        /// miss it, but a numeric comparison still ranks it above High.
        /// </summary>
        Best = 1000
    }

    public delegate void OrientationChangedEventHandler(object sender, GAngle orientation);
    public delegate void SensorChangedEventHandler(object sender, long unixtimestamp, IList<float> values);
}

namespace com.zalvono.hardware.android.Managers
{
    public delegate void HWOrientationChangedEventHandler(object sender, GAngle angle);
    public delegate void HWSensorChangedEventHandler(object sender, long unixtimestamp, IList<float> values);
    public delegate void PlatformIncomingCallEventHandler(object sender, PhoneCallData angle);
}
