/*
 * Turns accelerometer readings into a GAngle and raises them as events. The constructor maps the
 * sensitivity to a SensorDelay and only then registers with the system SensorManager, so readings
 * start at construction. Each accelerometer event with at least three values rewrites the shared
 * GAngle, raises HWSensorChanged with the raw values, then HWOrientationChanged with the angle;
 * ChangeSensitivity re-registers at the new delay.
 */
using System;
using com.zalvono.hardware;
using Android.Hardware;
using com.zalvono.hardware.android.Managers;

using com.zalvono.hardware.Base;

namespace com.zalvono.hardware.android.Managers
{
    /// <summary>
    /// Accelerometer listener. It registers with the sensor manager as soon as it is built and
    /// unregisters when it is disposed.
    /// </summary>
    public class EMotionManager : Java.Lang.Object, ISensorEventListener
    {
        public event HWSensorChangedEventHandler HWSensorChanged;

        public event HWOrientationChangedEventHandler HWOrientationChanged;

        /// <summary>
        /// Created once in the constructor and rewritten in place by OnSensorChanged, so every
        /// HWOrientationChanged event carries this same object.
        /// </summary>
        private GAngle pAngle;

        public GAngle Angle
        {
            get { return this.pAngle; }
            private set
            {
                if (this.pAngle != value)
                {
                    this.pAngle = value;
                }
            }
        }

        private SensorDelay pDelay = SensorDelay.Normal;

        public EMotionManager(EnumMotionSensitivity sensitivity)
        {
            pAngle = new GAngle();
            // SetSensitivity must run before InitMotionManager, because registration reads pDelay;
            // in the other order the listener would start at Normal whatever the sensitivity.
            SetSensitivity(sensitivity);
            InitMotionManager();
        }

        Android.Hardware.SensorManager mSensorManager;
        Android.Hardware.Sensor mSensor;

        private void InitMotionManager()
        {
            mSensorManager = (Android.Hardware.SensorManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.SensorService);
            mSensor = mSensorManager.GetDefaultSensor(Android.Hardware.SensorType.Accelerometer);
            mSensorManager.RegisterListener(this, mSensor, pDelay);
        }

        private void SetSensitivity(EnumMotionSensitivity sensitivity)
        {
            // Low and any unlisted value fall back to Normal, the slowest of the four delays used
            // here; Best asks for Fastest.
            switch (sensitivity)
            {
                case EnumMotionSensitivity.Low:
                    pDelay = SensorDelay.Normal;
                    break;
                case EnumMotionSensitivity.Medium:
                    pDelay = SensorDelay.Ui;
                    break;
                case EnumMotionSensitivity.High:
                    pDelay = SensorDelay.Game;
                    break;
                case EnumMotionSensitivity.Best:
                    pDelay = SensorDelay.Fastest;
                    break;
                default:
                    pDelay = SensorDelay.Normal;
                    break;
            }
        }

        public void ChangeSensitivity(EnumMotionSensitivity sensitivity)
        {
            SetSensitivity(sensitivity);
            // Removes the registration made at the old delay, then registers again with the pDelay
            // just set.
            mSensorManager.UnregisterListener(this);
            mSensorManager.RegisterListener(this, mSensor, pDelay);
        }


        public void StartUpdate()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                mSensorManager.UnregisterListener(this);
            }
            base.Dispose(disposing);
        }


        public void OnAccuracyChanged(Sensor sensor, [Android.Runtime.GeneratedEnum] SensorStatus accuracy)
        {

        }

        public void OnSensorChanged(SensorEvent e)
        {
            if (e.Sensor.Type == SensorType.Accelerometer)
            {
                // Values are in m/s2 acceleration

                if (e.Values.Count < 3) 
                {
                    return;
                }

                // Each axis is divided by standard gravity and scaled so one g maps to π/2: a
                // reading of 9.80665 gives about 1.571, 0 gives 0, and -4.9 gives about -0.785;
                // the scale is linear, so readings above one g exceed π/2.
                pAngle.X = (e.Values[0] / SensorManager.GravityEarth) * (Math.PI / 2.0d);
                pAngle.Y = (e.Values[1] / SensorManager.GravityEarth) * (Math.PI / 2.0d);
                pAngle.Z = (e.Values[2] / SensorManager.GravityEarth) * (Math.PI / 2.0d);
            
                if (this.HWSensorChanged != null)
                {
                    // Raw values and the event timestamp go out unchanged, before the orientation
                    // event.
                    this.HWSensorChanged(this, e.Timestamp, e.Values);
                }

                if (this.HWOrientationChanged != null)
                {
                    this.HWOrientationChanged(this, pAngle);
                }
            }
        }

    }
}
