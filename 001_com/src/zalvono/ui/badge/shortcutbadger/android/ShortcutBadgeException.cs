using System;

namespace com.zalvono.ui.badge.shortcutbadger.android
{
    /// <summary>
    /// Shortcut badge exception.
    /// </summary>
    public class ShortcutBadgeException : Exception
    {

		/// <summary>
		/// Initializes a new instance of the <see cref="ShortcutBadgeException"/> class.
		/// </summary>
		/// <param name="message">Message.</param>
        public ShortcutBadgeException(string message)
            :base(message)
        {
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="ShortcutBadgeException"/> class.
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="innerException">Inner exception.</param>
        public ShortcutBadgeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
