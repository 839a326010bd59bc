/*
 * Callback receiving Android GnssStatus updates when satellite status changes.
 */
namespace com.zalvono.ui.android.controls.Services
{
    public delegate void OnMySatelliteStatusChangedDelegate(Android.Locations.GnssStatus status);
}
