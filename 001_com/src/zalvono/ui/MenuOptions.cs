/*
 * Menu appearance settings with shared presets. Default is created once and always returned as the
 * same instance. Full and Large also reuse one instance each but reset MenuWidth on every read:
 * Full to the current device width and Large to 300. Other changes made to a returned preset are
 * seen by every later reader.
 */
using System;

namespace com.zalvono.ui
{
    public class MenuOptions
    {
        public bool ShowShadow { get; set; }
        public Int32 MenuWidth { get; set; }

        public MenuOptions()
        {
            this.ShowShadow = true;
            this.MenuWidth = 300;
        }

        static MenuOptions pDefault;
        public static MenuOptions Default
        {
            get
            {
                if (pDefault == null)
                {
                    pDefault = new MenuOptions();
                }
                return pDefault;
            }
        }



        static MenuOptions pFull;
        public static MenuOptions Full
        {
            get
            {
                if (pFull == null)
                {
                    pFull = new MenuOptions();
                }

                pFull.MenuWidth = (int)(ZALVONOApplication.GetInstance().DeviceInfo.Width);

                return pFull;
            }
        }

        static MenuOptions pLarge;
        public static MenuOptions Large
        {
            get
            {
                if (pLarge == null)
                {
                    pLarge = new MenuOptions();
                }
                pLarge.MenuWidth = 300;

                return pLarge;
            }
        }

    }
}
