/*
 * Names the pieces of app content the app can open, such as legal pages, help, the shop, tutorials
 * and purchase links. No member has an explicit number, so each value is its position counted from
 * 0. Inserting or reordering members shifts every later value.
 */
namespace com.torverio.mobile
{
    public enum AppContent
    {
        TERMS_AND_CONDITIONS,
        PRIVACY_AND_POLICY,
        SHOP,
        HELP,
        HELP_FAQ,
        HOW_CALCULATE_ACTIVITY,
        HOW_CALCULATE_ACTIVITY_CAT,
        TELEFONICA_TEST_LINK,
        INSTRUCTION_MANUAL,
        STORIES_POLICY,
        SUPPORT_TOOL,
        FAUNA_LIFE,
        WHAT_IS_HEALTH_RATE,
        TUTORIAL_BATTERY_LIFETIME,
        TUTORIAL_ENERGY_SAVING_AREA,
        TUTORIAL_GPS_SERVICE,
        TUTORIAL_LOCALISATION_WITHOUT_GPS,
        TUTORIAL_FIRMWARE_UPDATE,
        TUTORIAL_GEOFENCE,
        TUTORIAL_LIVE_TRACKING,
        TUTORIAL_VIRTUAL_LEASH,
        TUTORIAL_LIGHT,
        TUTORIAL_LIGHT_SOUND,
        TUTORIAL_LOCATION_HISTORY,
        TUTORIAL_ACTIVITY_HISTORY,
        TUTORIAL_COMMUNITY,
        ELDARIX_LINK,
        BUY_PRODUCT_GPS,
        BUY_PRODUCT_QRTAG,
        FIND_MICROCHIP_NUMBER,
        CAT_SAFETY_TERMS
    }
}
