/*
 * Device action codes starting at 1; geofence WiFi is 7, which skips 5 and 6.
 */
namespace com.torverio.mobile
{
    public enum enumRenronixAction
    {
        kaNormal = 1,
        kaActivateFastTraking = 2,
        kaActivateGeofence = 3,
        kaActivateProximity = 4,
        kaActivateGeofenceWIFI = 7
    }
}
