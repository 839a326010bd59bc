using System.Collections.Generic;
using Android.Content;

namespace com.zalvono.ui.badge.shortcutbadger.android
{
    /// <summary>
    /// Badger for launchers that listen to the common BADGE_COUNT_UPDATE broadcast. Subclasses for
    /// other launchers override ExecuteBadge and name their launchers in SupportLaunchers.
    /// </summary>
    class BaseShortcutBadger : IShortcutBadger
    {
        protected Context pContext;

        public BaseShortcutBadger(Context context)
        {
            pContext = context;
        }

        public virtual IEnumerable<string> SupportLaunchers
        {
            get { return new List<string>(); }
        }

        /// <summary>
        /// Sends the count with the app's package and launcher activity. An app without a launcher
        /// activity gets no badge.
        /// </summary>
        public virtual void ExecuteBadge(int badgeCount)
        {
            Intent launchIntent = pContext.PackageManager.GetLaunchIntentForPackage(pContext.PackageName);
            if (launchIntent == null || launchIntent.Component == null) return;
            Intent intent = new Intent("android.intent.action.BADGE_COUNT_UPDATE");
            intent.PutExtra("badge_count", badgeCount);
            intent.PutExtra("badge_count_package_name", pContext.PackageName);
            intent.PutExtra("badge_count_class_name", launchIntent.Component.ClassName);
            pContext.SendBroadcast(intent);
        }
    }
}
