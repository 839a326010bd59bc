using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// The app's palette. Every member builds a new colour on each read, so a caller may change
    /// the one it gets. The Primary and Secondary families follow the theme chosen by
    /// ChangeColorForThema; the other colours are the same in every theme.
    /// </summary>
    public static class ColorsUtils
    {
        // The two brand triples of the themes, as in the styles of Vita and ObvaZa.
        private static ARGBColor pPrimary = new ARGBColor(255, 57, 65, 55);
        private static ARGBColor pSecondary = new ARGBColor(255, 189, 209, 45);

        public static ARGBColor Primary => pPrimary.WithAlpha(255);
        public static ARGBColor Primary_15 => pPrimary.WithAlpha(15);
        public static ARGBColor Primary_30 => pPrimary.WithAlpha(30);
        public static ARGBColor Primary_120 => pPrimary.WithAlpha(120);
        public static ARGBColor Primary_160 => pPrimary.WithAlpha(160);
        public static ARGBColor Primary_220 => pPrimary.WithAlpha(220);
        /// <summary>
        /// Primary_160 laid over white, as an opaque colour.
        /// </summary>
        public static ARGBColor Primary_160_whitebk => ARGBColor.Interpolate(White, Primary, 160 / 255.0);
        public static ARGBColor Secondary => pSecondary.WithAlpha(255);

        public static ARGBColor White => new ARGBColor(255, 255, 255, 255);
        public static ARGBColor Red => new ARGBColor(255, 231, 76, 60);
        public static ARGBColor Orange => new ARGBColor(255, 245, 166, 35);
        public static ARGBColor Platinum => new ARGBColor(255, 180, 180, 180);
        public static ARGBColor ColorTextLink => Secondary;

        // Map areas: the user's position, the tracker's position radius and the geofences.
        public static ARGBColor LocationUserArea => new ARGBColor(60, 0, 148, 255);
        public static ARGBColor LocationRenronixArea_Outline => Secondary;
        public static ARGBColor LocationRenronixArea_Inside => pSecondary.WithAlpha(60);
        public static ARGBColor ColorGeofence => pSecondary.WithAlpha(80);

        // Activities.
        public static ARGBColor ActivityRun => new ARGBColor(255, 230, 90, 70);
        public static ARGBColor ActivityPlay => new ARGBColor(255, 250, 200, 50);
        public static ARGBColor ActivityWalk => new ARGBColor(255, 120, 190, 90);
        public static ARGBColor ActivityRest => new ARGBColor(255, 90, 160, 210);
        public static ARGBColor ActivitySleep => new ARGBColor(255, 70, 90, 160);
        public static ARGBColor ActivityCalories => new ARGBColor(255, 240, 120, 40);
        public static ARGBColor ActivitySteps_start => new ARGBColor(255, 120, 190, 90);
        public static ARGBColor ActivitySteps_end => new ARGBColor(255, 60, 140, 60);

        // Column charts: the two ends of an active bar's gradient and the inactive bar.
        public static ARGBColor ChartColumActive => Secondary;
        public static ARGBColor ChartColumActive2 => ARGBColor.Interpolate(White, Secondary, 0.5);
        public static ARGBColor ChartColumNotActive => Primary_30;
        /// <summary>
        /// Date format of the day labels of the activity summary charts; it must give a different
        /// text for each of the last 60 days.
        /// </summary>
        public const string BottomActivitySummaryChartDataFormat = "dd MMM";

        // Goal badges.
        public static ARGBColor Badge_Reached => Secondary;
        public static ARGBColor Badge_Almost_Reached => Orange;
        public static ARGBColor Badge_Motivational => ActivityRest;
        public static ARGBColor Badge_Not_Reached => Red;

        /// <summary>
        /// Switches the Primary and Secondary families to the "Vita" or the "ObvaZa" theme (exact
        /// names). Any other name leaves them as they are, as IconsHelper.ChangeIconsForThema does.
        /// </summary>
        public static void ChangeColorForThema(string themaName)
        {
            if (themaName == "Vita")
            {
                pPrimary = new ARGBColor(255, 57, 65, 55);
                pSecondary = new ARGBColor(255, 189, 209, 45);
            }
            if (themaName == "ObvaZa")
            {
                pPrimary = new ARGBColor(255, 30, 54, 79);
                pSecondary = new ARGBColor(255, 118, 204, 208);
            }
        }
    }
}
