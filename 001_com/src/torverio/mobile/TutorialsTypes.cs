/*
 * Tutorial kinds numbered by position from 0. Inserting a member renumbers every later one, so any
 * stored numbers would shift.
 */
namespace com.torverio.mobile
{
	public enum TutorialsTypes
	{
        GPS_SERVICE,
        LOCALISATION_WITHOUT_GPS,
        FIRMWARE_UPDATE,
        BATTERY_LIFETIME,
        SAFE_PLACE_WIFI,
        GEOFENCE,
        LIVE_TRACKING,
        VIRTUAL_LEASH,
        LIGHT,
        LIGHT_SOUND,
        LOCATION_HISTORY,
        HEALTH_RATE,
        ACTIVITY_HISTORY,
        VITA
    }
}
