/*
 * Declares an EPanel subclass whose constructors and measure and layout overrides all forward
 * straight to EPanel, so it sizes and places children exactly as EPanel does, under its own type.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

using Android.Views;

namespace com.zalvono.ui.android.controls
{
    public class ELinearLayout : EPanel
    {
        public ELinearLayout(Context context) : base(context)
        {
        }
        public ELinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
        public ELinearLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Both overrides only forward their arguments, so any change to sizing or child placement
        /// has to be made here or in EPanel.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
        }
    }
}
