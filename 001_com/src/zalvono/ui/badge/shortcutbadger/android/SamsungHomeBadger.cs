/*
 * A BaseShortcutBadger marked Deprecated that passes its context to the base and reports no
 * supported launchers.
 */
using System.Collections.Generic;
using Android.Content;
using Java.Lang;

namespace com.zalvono.ui.badge.shortcutbadger.android
{
    [Deprecated]
    class SamsungHomeBadger : BaseShortcutBadger
    {
        public SamsungHomeBadger(Context context) : base(context)
        {
        }

        /// <summary>
        /// Gets the supported launchers.
        /// </summary>
        /// <value>The supported launchers.</value>
        public override IEnumerable<string> SupportLaunchers
        {
            // Each read returns a new empty list.
            get
            {
                return new List<string>();
            }
        }
    }
}
