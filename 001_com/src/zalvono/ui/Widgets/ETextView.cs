using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using com.zalvono.ui.ZALVONOApplicationState;
using com.zalvono.ui.ZALVONOSensorDevice;
using com.zalvono.ui.Debug;
using Android.Graphics;
using Android.App;
using Android.OS;
using com.zalvono.ui.Scan;
using Java.Interop;
using com.zalvono.ui.RFID;

#if __MonoCS__
using BarcodeLib;
using SDKTemplate.Exemple;
#endif

using StringBuilder = System.Text.StringBuilder;
using com.zalvono.ui.Compatibility;

namespace com.zalvono.ui.Widgets
{
    public class ETextViewGetTextOccupationSizeResult
    {
        public double Size { get; set; }  // Large of the text
        public string Key { get; set; }  // Key Widget
    }

    public class ETextViewGetTextOccupationHeightResult : ETextViewGetTextOccupationSizeResult
    {
    }

    public class ETextViewGetTextOccupationWidthResult : ETextViewGetTextOccupationSizeResult
    {
    }
}
