/*
 * Describes how a window is shown: side menu support, animation, transitions, orientation, status
 * bar and keyboard behaviour. Preset instances are built lazily on first access and then shared,
 * so changing a preset's properties changes it for every window that uses it. Each new instance
 * takes its status bar style and a copy of its status bar color from the application's style at
 * creation time.
 */
namespace com.zalvono.ui
{
    public class WindowOptions
    {
        /// <summary>
        /// Opzioni predifinite globali
        /// </summary>
        public static WindowOptions GlobalDefault { get; set; }

        private static WindowOptions pDEFAULT;
        private static WindowOptions pWITH_SIDE_MENU;
        /// <summary>
        /// Built with the same settings as DEFAULT but kept as a separate instance, so changing one
        /// leaves the other as it is.
        /// </summary>
        public static WindowOptions WITH_SIDE_MENU
        {
            get
            {
                if (WindowOptions.pWITH_SIDE_MENU == null)
                {
                    WindowOptions.pWITH_SIDE_MENU = new WindowOptions();
                    WindowOptions.pWITH_SIDE_MENU.SupportSideMenu = true;
                    WindowOptions.pWITH_SIDE_MENU.Animated = true;
                }
                return WindowOptions.pWITH_SIDE_MENU;
            }
        }
        public static WindowOptions DEFAULT
        {
            get
            {
                if (WindowOptions.pDEFAULT == null)
                {
                    WindowOptions.pDEFAULT = new WindowOptions();
                    WindowOptions.pDEFAULT.SupportSideMenu = true;
                    WindowOptions.pDEFAULT.Animated = true;
                }
                return WindowOptions.pDEFAULT;
            }
        }

        private static WindowOptions pNOANIMATION;
        /// <summary>
        /// Same as DEFAULT except that the window is shown without animation.
        /// </summary>
        public static WindowOptions NOANIMATION
        {
            get
            {
                if (WindowOptions.pNOANIMATION == null)
                {
                    WindowOptions.pNOANIMATION = new WindowOptions();
                    WindowOptions.pNOANIMATION.SupportSideMenu = true;
                    WindowOptions.pNOANIMATION.Animated = false;
                }
                return WindowOptions.pNOANIMATION;
            }
        }
        private static WindowOptions pDIALOG;
        /// <summary>
        /// Animated, but without side menu support.
        /// </summary>
        public static WindowOptions DIALOG
        {
            get
            {
                if (WindowOptions.pDIALOG == null)
                {
                    WindowOptions.pDIALOG = new WindowOptions();
                    WindowOptions.pDIALOG.SupportSideMenu = false;
                    WindowOptions.pDIALOG.Animated = true;
                }
                return WindowOptions.pDIALOG;
            }
        }
        /// <summary>
        /// Drops the cached DEFAULT so the next read builds a fresh one, picking up the
        /// application's current status bar style and color; the other presets keep what they
        /// captured.
        /// </summary>
        public static void ResetDEFAULT()
        {
            WindowOptions.pDEFAULT = null;
        }
        /// <summary>
        /// Requires the application instance and its style to exist, with a non-null status bar
        /// color. The transition types keep their enum's zero value, and the keyboard options stay
        /// false or null.
        /// </summary>
        public WindowOptions()
        {
            this.Animated = true;
            this.SupportSideMenu = true;
            this.ShiftStatusBar = true;
            this.ShowStatusBar = true;
            this.StatusBarStyle = ZALVONOApplication.GetInstance().ApplicationStyle.StatusBarStyle;
            // The color is cloned so editing this window's status bar color leaves the application
            // style untouched.
            this.StatusBarBackColor = ZALVONOApplication.GetInstance().ApplicationStyle.StatusBarBackColor.Clone();
            this.RequestedOrientation = RequestedOrientationType.Portrait;
        }
        /// <summary>
        /// Indica se la finestra supporta la presenza del menu laterale di navigazione
        /// </summary>
        public bool SupportSideMenu
        {
            get;
            set;
        }
        /// <summary>
        /// Indica se la visualizzazione della finestra è con animazione oppure no
        /// </summary>
        public bool Animated
        {
            get;
            set;
        }

        public EnterTransitionType EnterTransitionType
        {
            get;
            set;
        }
        public ExitTransitionType ExitTransitionType
        {
            get;
            set;
        }
        public RequestedOrientationType RequestedOrientation
        {
            get;
            set;
        }
        public bool ShowStatusBar
        {
            get;
            set;
        }
        /// <summary>
        /// Set to true by the constructor, together with ShowStatusBar.
        /// </summary>
        public bool ShiftStatusBar
        {
            get;
            set;
        }
        public StatusBarStyle StatusBarStyle
        {
            get;
            set;
        }
        public ARGBColor StatusBarBackColor
        {
            get;
            set;
        }
        /// <summary>
        /// Indica se la vista deve ingrandirsi quando la tastiera viene visualizzata
        /// </summary>
        public bool ResizeOnKeyboard
        {
            get;
            set;
        }

        /// <summary>
        /// Indica se dopo la visualizzazione della tastiera viene visualizzato il pulsante che consente di chiuderla
        /// </summary>
        public bool ShowKeyboardCloserOverlay
        {
            get;
            set;
        }

        /// <summary>
        /// indica il codice colore Argb della label per chiudere la Tastiera
        /// </summary>
        public ARGBColor KeyboardCloserOverlayBackColor { get; set; }
    }

}
