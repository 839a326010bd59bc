/*
 * Wraps EMotionManager and re-raises its orientation and raw sensor events with itself as sender.
 * The constructor builds the native manager and subscribes to both events, so readings can arrive
 * as soon as construction ends. Setting Sensitivity stores the value and passes it on to the
 * native manager, which re-registers its listener at the matching rate.
 */
using System.Collections.Generic;
using Android.Hardware;
using System.Collections.Generic;
using com.zalvono.hardware.android.Managers;
using com.zalvono.hardware.Base;

namespace com.zalvono.hardware
{
    public class MotionManager
    {
        private EMotionManager pNativeManager;

        public event OrientationChangedEventHandler OrientationChanged;

        public event SensorChangedEventHandler SensorChanged;

        /// <summary>
        /// The field initializer runs before the constructor, so InitAndroid always builds the
        /// native manager with Medium; other levels take effect only through the Sensitivity
        /// setter.
        /// </summary>
        private EnumMotionSensitivity pSensitivity = EnumMotionSensitivity.Medium;

        public EnumMotionSensitivity Sensitivity
        {
            get { return this.pSensitivity; }
            set
            {
                this.pSensitivity = value;
                SetSensitivity();
            }
        }

        public MotionManager()
        {
            this.InitAndroid();
            
        }

        private void SetSensitivity()
        {

            SetAndroidSensitivity();

        }

        private void InitAndroid()
        {
            this.pNativeManager = new com.zalvono.hardware.android.Managers.EMotionManager(pSensitivity);
            this.pNativeManager.HWOrientationChanged += new com.zalvono.hardware.android.Managers.HWOrientationChangedEventHandler(pNativeManager_HWOrientationChanged);
            this.pNativeManager.HWSensorChanged += new com.zalvono.hardware.android.Managers.HWSensorChangedEventHandler(pNativeManager_HWSensorChanged);

        }

        void pNativeManager_HWSensorChanged(object sender, long unixtimestamp, IList<float> values)
        {
            // The null check keeps a reading that arrives with no subscribers from throwing;
            // timestamp and values are forwarded as received.
            if (this.SensorChanged != null)
            {
                this.SensorChanged(this, unixtimestamp, values);
            }
        }

        private void SetAndroidSensitivity()
        {
            this.pNativeManager.ChangeSensitivity(pSensitivity);
        }

        void pNativeManager_HWOrientationChanged(object sender, GAngle angle)
        {
            if (this.OrientationChanged != null)
            {
                this.OrientationChanged(this, angle);
            }
        }

        public void StartUpdate()
        {
            this.pNativeManager.StartUpdate();
        }
    }
}
