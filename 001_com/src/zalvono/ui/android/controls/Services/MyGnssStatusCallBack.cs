/*
 * Relays each GNSS satellite status update from the Android callback to subscribers of
 * OnMySatelliteStatusChangedEvent after the base handler runs; with no subscribers the update is
 * dropped.
 */
using Android.Locations;
using Android.Runtime;

namespace com.zalvono.ui.android.controls.Services
{
    public class MyGnssStatusCallBack : Android.Locations.GnssStatus.Callback
    {
        #region Events
        public event OnMySatelliteStatusChangedDelegate OnMySatelliteStatusChangedEvent;
        #endregion
        #region Overrides

        public override void OnSatelliteStatusChanged(Android.Locations.GnssStatus status)
        {
            base.OnSatelliteStatusChanged(status);
            OnMySatelliteStatusChangedEvent?.Invoke(status);
        }
        #endregion
    }
}
