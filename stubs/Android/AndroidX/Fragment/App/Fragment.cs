// Stand-in for AndroidX.Fragment.App.Fragment: a piece of an activity's screen; its FragmentManager moves it through the lifecycle.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace AndroidX.Fragment.App
{
	public class Fragment : Java.Lang.Object
	{
		// Lifecycle states, in order.
		internal const int Initializing = 0, Created = 1, Started = 2, Resumed = 3;

		internal int State;

		public Fragment() { }

		protected Fragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public FragmentActivity Activity { get; internal set; }

		public Context Context { get { return Activity; } }

		public Bundle Arguments { get; set; }

		public bool RetainInstance { get; set; }

		public View View { get; internal set; }

		/// <summary>The id of the container view it was added to (0 when added with no container).</summary>
		public int Id { get; internal set; }

		public string Tag { get; internal set; }

		public bool IsAdded { get { return Activity != null; } }

		public virtual void OnCreate(Bundle savedInstanceState) { }

		public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }

		public virtual void OnStart() { }

		public virtual void OnResume() { }

		public virtual void OnPause() { }

		public virtual void OnStop() { }

		public virtual void OnDestroy() { }

		public virtual void OnLowMemory() { }

		public virtual void OnSaveInstanceState(Bundle outState) { }
	}
}
