/*
 * Describes a device screen and converts between layout units and real pixels. Width and Height
 * are layout sizes, HSizeMultiplier and VSizeMultiplier scale them to pixels, and DPI scales font
 * sizes. Each static preset returns a new instance on every read, with DPI and the safe-area
 * heights set to 0. Identity and scaling values are fixed at construction. The safe-area heights,
 * the Transparent multipliers and, through UpdateUserAssignedName, the user-assigned name can
 * change later.
 */
namespace com.zalvono.ui
{
    public class iDeviceInfo
    {
        public enumOperatingSystemBase OperatingSystemBase { get; private set; }
        public string UserAssignedName { get; private set; }        
        public string ModelName { get; private set; }

        public double Width { get; private set; }
        public double Height { get; private set; }
        public double HeightForSafeAreaFooter { get; set; }
        public double HeightForSafeAreaHeader { get; set; }
        
        public double HSizeMultiplier { get; private set; }
        public double VSizeMultiplier { get; private set; }
        

        public double DPI { get; private set; }

        public double TransparentHSizeMultiplier { get; set; }
        public double TransparentVSizeMultiplier { get; set; }
        

        public iDeviceInfo(
            enumOperatingSystemBase OperatingSystemBase,
                string ModelName, string UserAssignedName,
                double Width,
                double Height,
                double HSizeMultiplier,
                double VSizeMultiplier,
                double DPI,
                double HeightForSafeAreaHeader, double HeightForSafeAreaFooter
            )
        {

            initDeviceInfo(OperatingSystemBase,
                ModelName, UserAssignedName,
                Width,
                Height,
                HSizeMultiplier,
                VSizeMultiplier,
                DPI,
                HeightForSafeAreaHeader, HeightForSafeAreaFooter);
        }

        void initDeviceInfo(
            enumOperatingSystemBase OperatingSystemBase,
                string ModelName, string UserAssignedName,
                double Width,
                double Height,
                double HSizeMultiplier,
                double VSizeMultiplier,
                double DPI,
                double HeightForSafeAreaHeader, double HeightForSafeAreaFooter)
        {
            this.OperatingSystemBase = OperatingSystemBase;
            this.ModelName = ModelName;
            this.UserAssignedName = UserAssignedName;
            this.Width = Width;
            this.Height = Height;
            this.HeightForSafeAreaFooter = HeightForSafeAreaFooter;
            this.HeightForSafeAreaHeader = HeightForSafeAreaHeader;
            this.HSizeMultiplier = HSizeMultiplier;
            this.VSizeMultiplier = VSizeMultiplier;
            // The Transparent multipliers start equal to the real ones but have public setters, so
            // they can diverge later; the LayoutMeasure methods keep using the fixed ones.
            this.TransparentHSizeMultiplier = HSizeMultiplier;
            this.TransparentVSizeMultiplier = VSizeMultiplier;
            this.DPI = DPI;
        }
        public static iDeviceInfo Auto
        {
            get
            {
                // Auto has zero width and height, with multipliers of 1.
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "<Auto>", "", 0, 0, 1, 1, 0, 0, 0);
            }
        }

        public static iDeviceInfo Row
        {
            get
            {
                // Row fixes a width of 350 and leaves the height at 0.
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "<Row>", "", 350, 0, 1, 1, 0, 0, 0);
            }
        }

        public static iDeviceInfo iPhone4S
        {
            get
            {
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "iPhone4S", "", 320, 480, 1, 1,0, 0, 0);
            }
        }

        public static iDeviceInfo iPhone4SRetina
        {
            get
            {
                // The Retina presets keep the layout size of their base model but double the
                // multipliers, so 320 layout units map to 640 pixels.
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "iPhone4S Retina", "", 320, 480, 2, 2, 0, 0, 0);
            }

        }

        public static iDeviceInfo iPhone5S
        {
            get
            {
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "iPhone5S", "", 320, 568, 1, 1, 0, 0, 0);
            }

        }

        public static iDeviceInfo iPhone5SMenu
        {
            get
            {
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "iPhone5SMenu", "", 280, 568, 1, 1, 0, 0, 0);
            }

        }


        public static iDeviceInfo iPhone5SRetina
        {
            get
            {
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "iPhone5S Retina", "", 320, 568, 2, 2, 0, 0, 0);
            }

        }

        public static iDeviceInfo iPhone6
        {
            get
            {
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "iPhone6", "", 375, 667, 1, 1, 0, 0, 0);
            }

        }

        public static iDeviceInfo iPhone6Plus
        {
            get
            {
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "iPhone6 Plus", "", 414, 736, 1, 1, 0, 0, 0);
            }

        }

        public static iDeviceInfo iPad
        {
            get
            {
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "iPad", "", 1024, 768, 1, 1, 0, 0, 0);
            }

        }

        public static iDeviceInfo iPadRetina
        {
            get
            {
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "iPad Retina", "", 1024, 768, 2, 2, 0, 0, 0);
            }

        }

        public static iDeviceInfo SamsungGalaxyS4Mini
        {
            get
            {
                // The two Galaxy presets differ only in model name; both map 540 layout units at
                // 1.5 to 810 pixels.
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "Samsung Galaxy S4 Mini", "", 540, 960, 1.5, 1.5, 0, 0, 0);
            }

        }

        public static iDeviceInfo SamsungGalaxyS4
        {
            get
            {
                return new iDeviceInfo(enumOperatingSystemBase.osUnknown, "Samsung Galaxy S4", "", 540, 960, 1.5, 1.5, 0, 0, 0);
            }

        }




        public double LayoutMeasureX(int layoutValue)
        {
            return LayoutMeasureX((double)layoutValue);
        }

        public double LayoutMeasureY(int layoutValue)
        {
            return LayoutMeasureY((double)layoutValue);
        }

        public double LayoutMeasureX(double layoutValue)
        {
            // Scales and truncates toward zero while still returning a double: 101 at 1.5 gives
            // 151.5, returned as 151.
            return (int)((double)layoutValue * HSizeMultiplier);
        }

        public double LayoutMeasureY(double layoutValue)
        {
            return (int)((double)layoutValue * VSizeMultiplier);
        }

        public int InverseLayoutMeasureX(double realPixelValue)
        {
            // Divides and truncates, so a round trip can lose a unit: 151 / 1.5 = 100.67 becomes
            // 100, not 101.
            return (int)((double)realPixelValue / HSizeMultiplier);
        }

        public int InverseLayoutMeasureY(double realPixelValue)
        {
            return (int)((double)realPixelValue / VSizeMultiplier);
        }

        public double FontSizeToPixel(double FontSize)
        {
            // Treats 96 DPI as the one-to-one base, so size 12 at 144 DPI gives 12 * 1.5 = 18
            // pixels; because every preset has DPI 0, presets return 0 here.
            return ((double)FontSize * ((double)DPI / 96d));
        }

        public override string ToString()
        {
            return ModelName;
        }


        /// <summary>
        /// The only way to change UserAssignedName after construction, since its setter is private.
        /// </summary>
        public void UpdateUserAssignedName(string UserAssignedName)
        {
            this.UserAssignedName = UserAssignedName;
        }
    }
}
