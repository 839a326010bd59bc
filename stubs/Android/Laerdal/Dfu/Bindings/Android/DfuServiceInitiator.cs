// Stand-in for Laerdal.Dfu.Bindings.Android.DfuServiceInitiator: collects an update's settings; Start sends the file to a tracker in range and reports the update to the registered listeners.
using System.IO;
using Android.Bluetooth;
using Android.Content;

namespace Laerdal.Dfu.Bindings.Android
{
	public sealed class DfuServiceInitiator : Java.Lang.Object
	{
		readonly string deviceAddress;
		string zip;

		public DfuServiceInitiator(string deviceAddress) { this.deviceAddress = deviceAddress; }

		public DfuServiceInitiator SetDeviceName(string name) { return this; }

		public DfuServiceInitiator SetKeepBond(bool keepBond) { return this; }

		public DfuServiceInitiator SetUnsafeExperimentalButtonlessServiceInSecureDfuEnabled(bool enable) { return this; }

		public DfuServiceInitiator SetPrepareDataObjectDelay(long delay) { return this; }

		public DfuServiceInitiator SetZip(string path)
		{
			zip = path;
			return this;
		}

		public DfuServiceInitiator SetForeground(bool foreground) { return this; }

		public DfuServiceInitiator SetDisableNotification(bool disableNotification) { return this; }

		/// <summary>
		/// With the device in range and the file there, the update starts, goes on in ten parts
		/// of the file, half a second each, and completes; otherwise nothing is reported. It stops
		/// when the device leaves.
		/// </summary>
		public DfuServiceController Start(Context context, Java.Lang.Class service)
		{
			var controller = new DfuServiceController();
			RemoteTracker tracker = RemoteTracker.AdvertisingAt(deviceAddress);
			if (tracker == null || zip == null || !File.Exists(zip))
				return controller;
			long size = new FileInfo(zip).Length;
			RemoteTracker.Post(200, () => DfuServiceListenerHelper.Raise(l => l.OnDfuProcessStarted(deviceAddress)));
			for (int part = 1; part <= 10; part++)
			{
				int percent = part * 10;
				RemoteTracker.Post(200 + part * 500, () =>
				{
					if (!controller.IsAborted && tracker.IsAdvertising)
						DfuServiceListenerHelper.Raise(l => l.OnProgressChanged(deviceAddress, percent, size / 10f / 100, size / 10f / 100, 1, 1));
				});
			}
			RemoteTracker.Post(5400, () =>
			{
				if (!controller.IsAborted && tracker.IsAdvertising)
					DfuServiceListenerHelper.Raise(l => l.OnDfuCompleted(deviceAddress));
			});
			return controller;
		}
	}
}
