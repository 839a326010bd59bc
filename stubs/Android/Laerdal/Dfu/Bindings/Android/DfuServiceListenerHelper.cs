// Stand-in for Laerdal.Dfu.Bindings.Android.DfuServiceListenerHelper: registers progress listeners (no update reports progress here).
using Android.Content;

namespace Laerdal.Dfu.Bindings.Android
{
	public sealed class DfuServiceListenerHelper : Java.Lang.Object
	{
		DfuServiceListenerHelper() { }

		public static void RegisterProgressListener(Context context, DfuProgressListenerAdapter listener) { }
	}
}
