// Stand-in for Android.App.Dialog: a window over an activity; here it only keeps whether it is showing.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog(Context context) { Context = context; }

		public Context Context { get; private set; }

		public bool IsShowing { get; private set; }

		/// <summary>Stand-in only: whether back or a touch outside may cancel it.</summary>
		public bool Cancelable { get; private set; } = true;

		public event EventHandler DismissEvent;

		public virtual void SetTitle(string title) { }

		public void SetCancelable(bool flag) { Cancelable = flag; }

		public virtual void Show() { IsShowing = true; }

		/// <summary>Hides the dialog; the DismissEvent handlers then run on the main queue.</summary>
		public virtual void Dismiss()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			new Handler(Looper.MainLooper).Post(() => { if (DismissEvent != null) DismissEvent(this, EventArgs.Empty); });
		}
	}
}
