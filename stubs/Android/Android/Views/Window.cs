// Stand-in for Android.Views.Window: an activity's window, holding its content view.
using System;
using Android.Content;

namespace Android.Views
{
	public class Window : Java.Lang.Object
	{
		public Window(Context context) { Context = context; }

		public Context Context { get; private set; }

		public View ContentView { get; private set; }

		public virtual void SetContentView(View view)
		{
			if (ContentView != null)
				ContentView.DispatchAttached(false);
			ContentView = view;
			if (view != null)
				view.DispatchAttached(true);
		}
	}
}
