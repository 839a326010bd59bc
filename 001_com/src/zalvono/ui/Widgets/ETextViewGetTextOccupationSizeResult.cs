using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.App;
using Android.OS;
using Java.Interop;

#if __MonoCS__
#endif

using StringBuilder = System.Text.StringBuilder;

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
