using System.Collections.Generic;

namespace com.zalvono.ui.badge.shortcutbadger.android
{
    /// <summary>
    /// Describes the behavior which an implementation of a <see cref="ShortcutBadger"/> should provide.
    /// </summary>
    internal interface IShortcutBadger
    {
        /// <summary>
        /// Gets the launchers supported.
        /// </summary>
        /// <returns>The launchers supported.</returns>
        IEnumerable<string> SupportLaunchers { get; }

        /// <summary>
        /// Executes the badge with the specified count
        /// </summary>
        /// <param name="badgeCount">The badge count.</param>
        void ExecuteBadge(int badgeCount);
    }
}
