// Stand-in for Android.Bluetooth.LE.ScanCallback: hears an LE scan's results.
using System.Collections.Generic;

namespace Android.Bluetooth.LE
{
	public abstract class ScanCallback : Java.Lang.Object
	{
		public virtual void OnScanResult(ScanCallbackType callbackType, ScanResult result) { }
		public virtual void OnBatchScanResults(IList<ScanResult> results) { }
		public virtual void OnScanFailed(ScanFailure errorCode) { }
	}
}
