// Stand-in for Android.Bluetooth.LE.ScanFilter: which advertisements a scan keeps.
namespace Android.Bluetooth.LE
{
	public sealed class ScanFilter : Java.Lang.Object
	{
		ScanFilter(string deviceName) { DeviceName = deviceName; }

		public string DeviceName { get; private set; }

		/// <summary>
		/// Only the device name can be set here.
		/// </summary>
		public sealed class Builder : Java.Lang.Object
		{
			string deviceName;

			public Builder SetDeviceName(string deviceName)
			{
				this.deviceName = deviceName;
				return this;
			}

			public ScanFilter Build() { return new ScanFilter(deviceName); }
		}
	}
}
