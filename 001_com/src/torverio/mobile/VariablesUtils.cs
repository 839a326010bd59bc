/*
 * Holds values shared across the app: two requirement names, ready-made durations, default image
 * paths, one integer, and a set of icon paths that can switch between two looks. The
 * VariablesUtils fields are never written by this code. The IconsHelper fields start on the
 * standard look, and ChangeIconsForThema overwrites all of them together when given "Vita" or
 * "ObvaZa". Every field is static, so a change made anywhere is seen by each later reader in the
 * process. All paths are relative and use backslash separators.
 */
using System;

namespace com.torverio.mobile
{
    public static class VariablesUtils
    {

        /// <summary>
        /// These two are const, so their text is compiled into each caller and a change needs
        /// callers rebuilt. The fields below are ordinary static fields read at run time, and since
        /// none is readonly, any assignment to them changes the value for all code.
        /// </summary>
        public const string REQUIREMENT_PAYMENT = "PAYMENT";
        public const string REQUIREMENT_EDITPET = "EDITPET";
        /// <summary>
        /// Durations run from 10 seconds up to 24 hours. For example, ts_minutes_5 is 300 seconds
        /// and ts_hours_4 is 14400 seconds. Callers read the field each time, so replacing one
        /// affects every later use.
        /// </summary>
        public static TimeSpan ts_seconds_10 = TimeSpan.FromSeconds(10);
        public static TimeSpan ts_seconds_15 = TimeSpan.FromSeconds(15);
        public static TimeSpan ts_seconds_30 = TimeSpan.FromSeconds(30);
        public static TimeSpan ts_minutes_5 = TimeSpan.FromMinutes(5);
        public static TimeSpan ts_hours_1 = TimeSpan.FromHours(1);
        public static TimeSpan ts_hours_4 = TimeSpan.FromHours(4);
        public static TimeSpan ts_hours_24 = TimeSpan.FromHours(24);
        /// <summary>
        /// Fixed paths under a Default folder, in the same style as the IconsHelper paths.
        /// ChangeIconsForThema does not touch them, so they stay the same under either look.
        /// </summary>
        public static string DefaultPetImage = "Resources\\Default\\default_pet.png";
        public static string DefaultUserImage = "Resources\\Default\\default_user.png";

        /// <summary>
        /// Equals the file name of DefaultPetImage with its folder and extension removed.
        /// </summary>
        public static string DefaultPetImageID = "default_pet";

        /// <summary>
        /// A plain mutable static int that starts at 5; nothing here changes it.
        /// </summary>
        public static int InxBLE = 5;

    }


    /// <summary>
    /// Image paths that the rest of the app reads by field name. Each starts on the standard look
    /// and is overwritten in place by ChangeIconsForThema rather than computed on demand.
    /// </summary>
    public static class IconsHelper
    {
        // Activity icons
        public static string confirm = "Resources\\Icons\\selected.png";

        // Map icons
        public static string user_pin = "Resources\\MapElements\\user_pin.png";
        /// <summary>
        /// The pin fields all live in one MapElements folder and differ only by file name, so the
        /// themed set needs the same names under its own MapElements folder.
        /// </summary>
        public static string renronix_pin = "Resources\\MapElements\\pin.png";
        public static string pin_animated = "Resources\\MapElements\\pin_animated.png";
        public static string pin_animated_activating = "Resources\\MapElements\\pin_animated_activating.png";
        public static string pin_animated_live = "Resources\\MapElements\\pin_animated_live.png";
        public static string pin_animated_live_dog_user = "Resources\\MapElements\\pin_animated_live_dog_user.png";
        public static string pin_animated_live_cat_user = "Resources\\MapElements\\pin_animated_live_cat_user.png";
        public static string pin_animated_home_dog = "Resources\\MapElements\\pin_animated_home_dog.png";
        public static string pin_animated_home_cat = "Resources\\MapElements\\pin_animated_home_cat.png";

        /// <summary>
        /// Each area kind has an off and an on image whose file names differ only by the _off or
        /// _on suffix. There are four kinds, giving eight fields.
        /// </summary>
        public static string energy_saving_area_home_off = "Resources\\Icons\\SafeZoneWiFi\\home_off.png";
        public static string energy_saving_area_home_on = "Resources\\Icons\\SafeZoneWiFi\\home_on.png";
        public static string energy_saving_area_mountain_off = "Resources\\Icons\\SafeZoneWiFi\\mountain_off.png";
        public static string energy_saving_area_mountain_on = "Resources\\Icons\\SafeZoneWiFi\\mountain_on.png";
        public static string energy_saving_area_office_off = "Resources\\Icons\\SafeZoneWiFi\\office_off.png";
        public static string energy_saving_area_office_on = "Resources\\Icons\\SafeZoneWiFi\\office_on.png";
        public static string energy_saving_area_sea_off = "Resources\\Icons\\SafeZoneWiFi\\sea_off.png";
        public static string energy_saving_area_sea_on = "Resources\\Icons\\SafeZoneWiFi\\sea_on.png";

        // Cards
        public static string news_placeholder = "Resources\\Images\\news_placeholder.png";

        /// <summary>
        /// Switches every image path below between the standard set ("Vita") and the "ObvaZa"
        /// set. The names are compared exactly and case-sensitively. Any other name, including null
        /// or an empty string, leaves all paths as they are. Only these fields change, so code that
        /// copied a path earlier keeps the old one; read IconsHelper at the point of use.
        /// </summary>
        public static void ChangeIconsForThema(string themaName)
        {
            // Restores the standard paths, which is also how the app returns from ObvaZa. Every
            // value here equals its field's initializer except confirm. That field starts as
            // Resources\Icons\selected.png and becomes Resources\Buttons\confirm_icon.png, so it
            // only shows the Buttons image after this branch has run at least once.
            if (themaName == "Vita")
            {
                // Activity icons
                IconsHelper.confirm = "Resources\\Buttons\\confirm_icon.png";

                // Map icons
                IconsHelper.user_pin = "Resources\\MapElements\\user_pin.png";
                IconsHelper.renronix_pin = "Resources\\MapElements\\pin.png";
                IconsHelper.pin_animated = "Resources\\MapElements\\pin_animated.png";
                IconsHelper.pin_animated_activating = "Resources\\MapElements\\pin_animated_activating.png";
                IconsHelper.pin_animated_live = "Resources\\MapElements\\pin_animated_live.png";
                IconsHelper.pin_animated_live_dog_user = "Resources\\MapElements\\pin_animated_live_dog_user.png";
                IconsHelper.pin_animated_live_cat_user = "Resources\\MapElements\\pin_animated_live_cat_user.png";
                IconsHelper.pin_animated_home_dog = "Resources\\MapElements\\pin_animated_home_dog.png";
                IconsHelper.pin_animated_home_cat = "Resources\\MapElements\\pin_animated_home_cat.png";

                IconsHelper.energy_saving_area_home_off = "Resources\\Icons\\SafeZoneWiFi\\home_off.png";
                IconsHelper.energy_saving_area_home_on = "Resources\\Icons\\SafeZoneWiFi\\home_on.png";
                IconsHelper.energy_saving_area_mountain_off = "Resources\\Icons\\SafeZoneWiFi\\mountain_off.png";
                IconsHelper.energy_saving_area_mountain_on = "Resources\\Icons\\SafeZoneWiFi\\mountain_on.png";
                IconsHelper.energy_saving_area_office_off = "Resources\\Icons\\SafeZoneWiFi\\office_off.png";
                IconsHelper.energy_saving_area_office_on = "Resources\\Icons\\SafeZoneWiFi\\office_on.png";
                IconsHelper.energy_saving_area_sea_off = "Resources\\Icons\\SafeZoneWiFi\\sea_off.png";
                IconsHelper.energy_saving_area_sea_on = "Resources\\Icons\\SafeZoneWiFi\\sea_on.png";

                // Cards
                IconsHelper.news_placeholder = "Resources\\Images\\news_placeholder.png";
            }

            // A separate if rather than else-if; only one of the two names can match. Each path is
            // the standard one with a ObvaZa folder inserted after Resources, e.g.
            // Resources\MapElements\pin.png becomes Resources\ObvaZa\MapElements\pin.png. Any
            // field added to this class needs a line in both branches, or switching looks leaves
            // it on the previous look.
            if (themaName == "ObvaZa")
            {
                // Activity icons
                IconsHelper.confirm = "Resources\\ObvaZa\\Buttons\\confirm_icon.png";

                // Map icons
                IconsHelper.user_pin = "Resources\\ObvaZa\\MapElements\\user_pin.png";
                // Same file name as the standard renronix_pin, so callers that compare or cache by
                // file name alone cannot tell the two looks apart.
                IconsHelper.renronix_pin = "Resources\\ObvaZa\\MapElements\\pin.png";
                IconsHelper.pin_animated = "Resources\\ObvaZa\\MapElements\\pin_animated.png";
                IconsHelper.pin_animated_activating = "Resources\\ObvaZa\\MapElements\\pin_animated_activating.png";
                IconsHelper.pin_animated_live = "Resources\\ObvaZa\\MapElements\\pin_animated_live.png";
                IconsHelper.pin_animated_live_dog_user = "Resources\\ObvaZa\\MapElements\\pin_animated_live_dog_user.png";
                IconsHelper.pin_animated_live_cat_user = "Resources\\ObvaZa\\MapElements\\pin_animated_live_cat_user.png";
                IconsHelper.pin_animated_home_dog = "Resources\\ObvaZa\\MapElements\\pin_animated_home_dog.png";
                IconsHelper.pin_animated_home_cat = "Resources\\ObvaZa\\MapElements\\pin_animated_home_cat.png";

                // The SafeZoneWiFi subfolder keeps its place under Icons. The ObvaZa set therefore
                // needs the full Icons\SafeZoneWiFi tree inside Resources\ObvaZa for these eight
                // paths to resolve.
                IconsHelper.energy_saving_area_home_off = "Resources\\ObvaZa\\Icons\\SafeZoneWiFi\\home_off.png";
                IconsHelper.energy_saving_area_home_on = "Resources\\ObvaZa\\Icons\\SafeZoneWiFi\\home_on.png";
                IconsHelper.energy_saving_area_mountain_off = "Resources\\ObvaZa\\Icons\\SafeZoneWiFi\\mountain_off.png";
                IconsHelper.energy_saving_area_mountain_on = "Resources\\ObvaZa\\Icons\\SafeZoneWiFi\\mountain_on.png";
                IconsHelper.energy_saving_area_office_off = "Resources\\ObvaZa\\Icons\\SafeZoneWiFi\\office_off.png";
                IconsHelper.energy_saving_area_office_on = "Resources\\ObvaZa\\Icons\\SafeZoneWiFi\\office_on.png";
                IconsHelper.energy_saving_area_sea_off = "Resources\\ObvaZa\\Icons\\SafeZoneWiFi\\sea_off.png";
                IconsHelper.energy_saving_area_sea_on = "Resources\\ObvaZa\\Icons\\SafeZoneWiFi\\sea_on.png";

                // Cards
                IconsHelper.news_placeholder = "Resources\\ObvaZa\\Images\\news_placeholder.png";
            }
        }
    }

}
