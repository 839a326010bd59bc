// Stand-in for Laerdal.Dfu.Bindings.Android.DfuProgressListenerAdapter: hears a firmware update's progress.
namespace Laerdal.Dfu.Bindings.Android
{
	public class DfuProgressListenerAdapter : Java.Lang.Object
	{
		public virtual void OnDfuProcessStarted(string deviceAddress) { }

		public virtual void OnProgressChanged(string deviceAddress, int percent, float speed, float avgSpeed, int currentPart, int partsTotal) { }

		public virtual void OnDfuCompleted(string deviceAddress) { }
	}
}
