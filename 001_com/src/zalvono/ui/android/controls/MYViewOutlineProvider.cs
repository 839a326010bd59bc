using Android.Graphics;
using Android.Views;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Outline of a panel: a rectangle with the style's corner radius, in pixels. It casts the
    /// view's shadow only while the style's box shadow is active.
    /// </summary>
    public class MYViewOutlineProvider : ViewOutlineProvider
    {
        public double CornerRadius { get; set; }

        public Shadow BoxShadow { get; set; }

        public override void GetOutline(View view, Outline outline)
        {
            outline.SetRoundRect(0, 0, view.Width, view.Height, (float)CornerRadius);
            outline.Alpha = (BoxShadow != null && BoxShadow.Active) ? 1f : 0f;
        }
    }
}
