// Stand-in for Android.Widget.EditText: a TextView that takes focus when touched.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class EditText : TextView
	{
		public EditText(Context context) : base(context)
		{
			Focusable = true;
			FocusableInTouchMode = true;
			Clickable = true;
		}

		public EditText(Context context, Android.Util.IAttributeSet attrs) : this(context) { }

		public override bool OnTouchEvent(MotionEvent e)
		{
			if (Enabled && e.ActionMasked == MotionEventActions.Up)
				RequestFocus();
			return base.OnTouchEvent(e);
		}
	}
}
