/*
 * Declares a button view that is an EPanel with nothing of its own: each of the three standard
 * view constructors calls the matching base constructor and then an init step that does nothing.
 */
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace com.zalvono.ui.android.controls
{
    public class EButton : EPanel
    {
        public EButton(Context context) : base(context)
        {
            InitEButton(context);
        }
        public EButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitEButton(context);
        }
        public EButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitEButton(context);
        }

        private void InitEButton(Context context)
        {
            
        }
    }
}
