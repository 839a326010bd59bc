// Stand-in for Android.Renderscripts.RenderScript: the context that allocations and scripts run in (everything runs on the CPU here).
using Android.Content;

namespace Android.Renderscripts
{
	public class RenderScript : Java.Lang.Object
	{
		RenderScript() { }

		public static RenderScript Create(Context ctx) { return new RenderScript(); }

		public void Destroy() { }
	}
}
