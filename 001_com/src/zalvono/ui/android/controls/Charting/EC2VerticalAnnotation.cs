/*
 * An annotation that adds nothing to EC2BaseAnnotation beyond a parameterless constructor.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets.Charting;

namespace com.zalvono.ui.android.controls.Charting
{
    public class EC2VerticalAnnotation : EC2BaseAnnotation
    {
        public EC2VerticalAnnotation()
            : base()
        {
        }
    }
}
