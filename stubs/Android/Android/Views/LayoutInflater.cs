// Stand-in for Android.Views.LayoutInflater: builds views from layout resources (there are none here; it is only handed to OnCreateView).
namespace Android.Views
{
	public class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		readonly Android.Content.Context context;

		protected LayoutInflater(Android.Content.Context context) { this.context = context; }

		public Android.Content.Context Context { get { return context; } }

		public static LayoutInflater From(Android.Content.Context context) { return new LayoutInflater(context); }
	}
}
