// Stand-in for Laerdal.Dfu.Bindings.Android.DfuBaseService: the Nordic DFU library's service (the update itself runs from DfuServiceInitiator.Start).
using Android.App;
using Android.Content;
using Android.OS;

namespace Laerdal.Dfu.Bindings.Android
{
	public abstract class DfuBaseService : Service
	{
		/// <summary>The activity the progress notification opens.</summary>
		protected abstract Java.Lang.Class NotificationTarget { get; }

		public override IBinder OnBind(Intent intent) { return null; }
	}
}
