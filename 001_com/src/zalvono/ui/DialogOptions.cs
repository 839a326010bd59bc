using System;

namespace com.zalvono.ui
{
    /// <summary>
    /// How a custom-widget dialog is shown: centred (default) or at the bottom, with an optional
    /// slide-in, or stretched over the whole screen.
    /// </summary>
    public class DialogOptions
    {
        public VerticalAlignment VerticalAlignment { get; set; }
        public bool Animated { get; set; }
        public double AnimationDurationInSec { get; set; }
        /// <summary>
        /// True keeps the hardware back button from dismissing the dialog.
        /// </summary>
        public bool BackButtonHardwareDisable { get; set; }
        /// <summary>
        /// Backdrop behind the dialog; null gives the window's default.
        /// </summary>
        public ARGBColor DialogBackgroundColor { get; set; }

        public DialogOptions()
        {
            VerticalAlignment = VerticalAlignment.Center;
        }

        /// <summary>
        /// A new options object for a dialog that fills the screen.
        /// </summary>
        public static DialogOptions Stretch
        {
            get { return new DialogOptions() { VerticalAlignment = VerticalAlignment.Stretch }; }
        }
    }
}
