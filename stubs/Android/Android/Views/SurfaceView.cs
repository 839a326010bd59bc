// Stand-in for Android.Views.SurfaceView: a view with a surface for video or camera frames (no frames here).
using Android.Content;

namespace Android.Views
{
	public class SurfaceView : View
	{
		ISurfaceHolder holder;

		public SurfaceView(Context context) : base(context) { }

		public SurfaceView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		public ISurfaceHolder Holder { get { return holder ?? (holder = new SurfaceHolder()); } }

		sealed class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
		{
			public Surface Surface { get; } = new Surface(null);
		}
	}
}
