/*
 * Device operating status codes. Most modes pair an ON value with a Loading value, while Proximity
 * has one value and power saving sits apart at 18.
 */
namespace com.torverio.mobile
{
    public enum enumOperatingStatus
    {
        osUnknown = 0,
        osNormal = 1,
        osFastTrackingON  = 2,
        osGeofenceON = 3,
        osProximity = 4,
        osFastTrackingLoading = 5,
        osGeofenceLoading = 6,
        osGeofenceWIFION = 7,
        osGeofenceWIFILoading = 8,
        osTourRecordingON = 9,
        osTourRecordingLoading = 10,
        osPowerSavingMode = 18
    }
}
