// Stand-in for Laerdal.Dfu.Bindings.Android.DfuServiceInitiator: collects an update's settings; Start reports nothing, as no device is in range.
using Android.Content;

namespace Laerdal.Dfu.Bindings.Android
{
	public sealed class DfuServiceInitiator : Java.Lang.Object
	{
		public DfuServiceInitiator(string deviceAddress) { }

		public DfuServiceInitiator SetDeviceName(string name) { return this; }

		public DfuServiceInitiator SetKeepBond(bool keepBond) { return this; }

		public DfuServiceInitiator SetUnsafeExperimentalButtonlessServiceInSecureDfuEnabled(bool enable) { return this; }

		public DfuServiceInitiator SetPrepareDataObjectDelay(long delay) { return this; }

		public DfuServiceInitiator SetZip(string path) { return this; }

		public DfuServiceInitiator SetForeground(bool foreground) { return this; }

		public DfuServiceInitiator SetDisableNotification(bool disableNotification) { return this; }

		public DfuServiceController Start(Context context, Java.Lang.Class service) { return new DfuServiceController(); }
	}
}
