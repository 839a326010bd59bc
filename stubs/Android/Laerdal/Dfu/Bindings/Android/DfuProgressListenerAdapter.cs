// Stand-in for Laerdal.Dfu.Bindings.Android.DfuProgressListenerAdapter: hears a firmware update's progress.
namespace Laerdal.Dfu.Bindings.Android
{
	/// <summary>
	/// Only five callbacks exist here; the library's connection and validation events have none.
	/// </summary>
	public class DfuProgressListenerAdapter : Java.Lang.Object
	{
		public virtual void OnDfuProcessStarted(string deviceAddress) { }

		public virtual void OnProgressChanged(string deviceAddress, int percent, float speed, float avgSpeed, int currentPart, int partsTotal) { }

		public virtual void OnDfuCompleted(string deviceAddress) { }

		public virtual void OnDfuAborted(string deviceAddress) { }

		public virtual void OnError(string deviceAddress, int error, int errorType, string message) { }
	}
}
