/*
 * Numeric notification codes, grouped into regions for general device events, fast tracking,
 * geofence, proximity, default requests, SMS problems, WiFi geofence and WiFi safe places. Every
 * member has an explicit number, so values stay fixed when members are added and can be matched
 * directly against incoming codes.
 */
namespace com.torverio.mobile
{
    public enum NotificationCodes
    {
        #region "General codes"
        GENERAL = 0,
        NOTIFICATION_POWERING_OFF = 1,
        NOTIFICATION_DETACHED = 2,
        NOTIFICATION_REATTACHED = 3,
        NOTIFICATION_JUST_UPGRADED = 4,
        NOTIFICATION_INSIDE_FENCE = 5,
        NOTIFICATION_OUTSIDE_FENCE = 6,
        #endregion
        #region "FastTracking codes"
        /// <summary>
        /// Fast-tracking codes run from 7 to 15.
        /// </summary>
        NOTIFICATION_RENRONIX_FIRST_CALL = 7,

        NOTIFICATION_TIMEOUT_FIRST_CALL = 8,
        NOTIFICATION_TIMEOUT_NOFT_RENRONIX_CONNECTION = 9,
        NOTIFICATION_TIMEOUT_FT_RENRONIX_CONNECTION = 10,
        NOTIFICATION_TIMEOUT_NOFT_RENRONIX_FIX = 11,
        NOTIFICATION_TIMEOUT_FT_RENRONIX_FIX = 12,
        NOTIFICATION_TIMEOUT_APP_CALL = 13,
        NOTIFICATION_FT_ACTIVATION_REQ = 14,
        NOTIFICATION_FT_ACTIVATED = 15,
        #endregion
        #region "Geofence codes"
        /// <summary>
        /// Geofence codes start at 17; no member has the value 16, so casting 16 yields an unnamed
        /// value.
        /// </summary>
        NOTIFICATION_TIMEOUT_GF_RENRONIX_CONNECTION = 17,
        NOTIFICATION_TIMEOUT_NOGF_RENRONIX_FIX = 18,
        NOTIFICATION_TIMEOUT_GF_RENRONIX_FIX = 19,
        NOTIFICATION_GF_ACTIVATION_REQ = 20,
        NOTIFICATION_GF_ACTIVATED = 21,
        NOTIFICATION_NOGF_ACTIVATION_ERROR = 22,
        NOTIFICATION_GF_COLLAR_DETACHED = 23,
        NOTIFICATION_GF_OUTGEOFENCE = 24,
        #endregion
        #region "Proximity codes"
        NOTIFICATION_PT_ACTIVATION_REQ = 25,
        NOTIFICATION_PT_AUGMENTATION_REQ = 26,
        #endregion
        #region "Default Request codes"
        NOTIFICATION_DEFAULT_REQ = 27,
        #endregion


        #region "GF Not GPS codes"
        /// <summary>
        /// Sits outside the geofence region but continues the numbering at 28.
        /// </summary>
        NOTIFICATION_TIMEOUT_GF_RENRONIX_FIX_NOGPS = 28,
        #endregion

        NOTIFICATION_FT_WAITING_GPS = 29,

        /// <summary>
        /// The four SMS-related codes take 30 to 33.
        /// </summary>
        NOTIFICATION_SMS_EARLY_REQUEST = 30,
        NOTIFICATION_SMS_LIMIT_REACHED = 31,
        NOTIFICATION_SMS_NETWORK_PROBLEM = 32,
        NOTIFICATION_SMS_SIM_SUSPENDED = 33,

        NOTIFICATION_TIMEOUT_NOWIFI_RENRONIX_FIX = 34,
        #region GF WIFI
        /// <summary>
        /// WiFi geofence codes 35 to 37 follow the WiFi fix timeout at 34.
        /// </summary>
        NOTIFICATION_GFWIFI_ACTIVATED = 35,
        NOTIFICATION_GFWIFI_OUTGEOFENCE = 36,
        NOTIFICATION_TIMEOUT_GFWIFI_RENRONIX_CONNECTION = 37,
        #endregion
        #region SafePlaces WIFI
        NOTIFICATION_HOMEWIFI_IN = 38,
        NOTIFICATION_HOMEWIFI_OUT = 39,
        #endregion
        /// <summary>
        /// Codes from 1001 up form a separate range, apart from the 0 to 39 block, so low codes can
        /// grow up to 1000 without clashing.
        /// </summary>
        NOTIFICATION_TEMPERATURE_LOW = 1001,
        NOTIFICATION_BATTERY_LOW = 1002,
        NOTIFICATION_POSITION = 1003,
        NOTIFICATION_TEMPERATURE_HIGH = 1004,
        NOTIFICATION_TEST = 1005,
        NOTIFICATION_POSITION_LBS = 1006
    }
}
