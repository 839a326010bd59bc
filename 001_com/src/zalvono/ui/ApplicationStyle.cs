/*
 * Holds app-wide look settings: a default font family and weight, whether and how the status bar
 * is shown, and the length and two colours of a loading effect. Only the installed-font list holds
 * logic: it is created on first use.
 */
namespace com.zalvono.ui
{
    public class ApplicationStyle
    {
        private FontDefinitionCollection pInstalledFonts;
        public string DefaultFontFamily { get; set; }
        public enumFontWeights DefaultFontWeight { get; set; }
        public bool ShowStatusBar { get; set; }
        public bool ShiftStatusBar { get; set; }
        public ARGBColor StatusBarBackColor { get; set; }
        public StatusBarStyle StatusBarStyle { get; set; }
        public int LoadingEffectDurationMilliseconds { get; set; }
        public ARGBColor LoadingEffectColor1 { get; set; }
        public ARGBColor LoadingEffectColor2 { get; set; }

        /// <summary>
        /// Defaults: the status bar is shown and shifted, and the loading effect lasts two seconds.
        /// The two colours differ only in their first component (255 versus 200).
        /// </summary>
        public ApplicationStyle()
        {
            this.ShowStatusBar = true;
            this.ShiftStatusBar = true;
            this.LoadingEffectDurationMilliseconds = 2000;
            this.LoadingEffectColor1 = new ARGBColor(255, 230, 230, 230);
            this.LoadingEffectColor2 = new ARGBColor(200, 230, 230, 230);
        }

        public FontDefinitionCollection InstalledFonts
        {
            get
            {
                // Created on first read, so callers never get null and every later read returns
                // the same collection.
                if(pInstalledFonts == null)
                {
                    pInstalledFonts = new FontDefinitionCollection();
                }
                return pInstalledFonts;
            }
        }
    }
}
