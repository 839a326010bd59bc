using Android.Content;

namespace com.zalvono.ui.badge.shortcutbadger.android
{
    /// <summary>
    /// Shows a count on the app's launcher icon.
    /// </summary>
    public static class ShortcutBadger
    {
        public static void SetBadge(Context context, int badgeCount)
        {
            new BaseShortcutBadger(context).ExecuteBadge(badgeCount);
        }

        /// <summary>
        /// A count of 0 removes the badge.
        /// </summary>
        public static void ClearBadge(Context context)
        {
            SetBadge(context, 0);
        }
    }
}
