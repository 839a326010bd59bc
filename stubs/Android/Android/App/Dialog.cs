// Stand-in for Android.App.Dialog: a window over an activity; here it only keeps whether it is showing.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		/// <summary>Stand-in only: the dialogs showing now, oldest first (the host shows and answers them).</summary>
		public static readonly System.Collections.Generic.List<Dialog> Showing = new System.Collections.Generic.List<Dialog>();

		public Dialog(Context context) { Context = context; }

		public Context Context { get; private set; }

		public bool IsShowing { get; private set; }

		/// <summary>Stand-in only: whether back or a touch outside may cancel it.</summary>
		public bool Cancelable { get; private set; } = true;

		public event EventHandler DismissEvent;

		public virtual void SetTitle(string title) { }

		public void SetCancelable(bool flag) { Cancelable = flag; }

		public virtual void Show()
		{
			IsShowing = true;
			lock (Showing)
				Showing.Add(this);
		}

		/// <summary>Hides the dialog; the DismissEvent handlers then run on the main queue.</summary>
		public virtual void Dismiss()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			lock (Showing)
				Showing.Remove(this);
			new Handler(Looper.MainLooper).Post(() => { if (DismissEvent != null) DismissEvent(this, EventArgs.Empty); });
		}
	}
}
