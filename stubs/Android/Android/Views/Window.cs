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

		public WindowManagerFlags Flags { get; private set; }

		public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { Flags = (Flags & ~mask) | (flags & mask); }

		public void ClearFlags(WindowManagerFlags flags) { Flags &= ~flags; }

		public SoftInput SoftInputMode { get; private set; }

		public void SetSoftInputMode(SoftInput mode) { SoftInputMode = mode; }

		public Android.Graphics.Color StatusBarColor { get; private set; }

		public Android.Graphics.Color NavigationBarColor { get; private set; }

		public void SetStatusBarColor(Android.Graphics.Color color) { StatusBarColor = color; }

		public void SetNavigationBarColor(Android.Graphics.Color color) { NavigationBarColor = color; }

		/// <summary>The focused view of this window's content, if any.</summary>
		public View CurrentFocus
		{
			get
			{
				View f = View.Focused;
				return f != null && ContentView != null && f.RootView == ContentView ? f : null;
			}
		}

		public virtual void SetContentView(View view)
		{
			if (ContentView != null)
				ContentView.DispatchAttached(false);
			// The view becomes the window's root here; on Android it is placed inside the window's
			// own decor view.
			ContentView = view;
			if (view != null)
				view.DispatchAttached(true);
		}
	}
}
