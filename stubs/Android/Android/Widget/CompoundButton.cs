// Stand-in for Android.Widget.CompoundButton: a button with a checked state that a click toggles.
using System;
using Android.Content;

namespace Android.Widget
{
	public abstract class CompoundButton : Button
	{
		bool isChecked;
		IOnCheckedChangeListener listener;

		protected CompoundButton(Context context) : base(context) { }

		protected CompoundButton(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		protected CompoundButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual bool Checked
		{
			get { return isChecked; }
			set
			{
				if (isChecked == value)
					return;
				isChecked = value;
				if (listener != null)
					listener.OnCheckedChanged(this, value);
			}
		}

		public void SetOnCheckedChangeListener(IOnCheckedChangeListener l) { listener = l; }

		public override bool PerformClick()
		{
			Checked = !Checked;
			return base.PerformClick();
		}

		public interface IOnCheckedChangeListener : Android.Runtime.IJavaObject
		{
			void OnCheckedChanged(CompoundButton buttonView, bool isChecked);
		}
	}
}
