// Stand-in for Android.Bluetooth.LE.ScanSettings: how a scan runs.
namespace Android.Bluetooth.LE
{
	public sealed class ScanSettings : Java.Lang.Object
	{
		ScanSettings() { }

		public ScanMode ScanMode { get; private set; }

		public ScanCallbackType CallbackType { get; private set; }

		public sealed class Builder : Java.Lang.Object
		{
			readonly ScanSettings settings = new ScanSettings { CallbackType = ScanCallbackType.AllMatches };

			public Builder SetScanMode(ScanMode scanMode)
			{
				settings.ScanMode = scanMode;
				return this;
			}

			public Builder SetCallbackType(ScanCallbackType callbackType)
			{
				settings.CallbackType = callbackType;
				return this;
			}

			/// <summary>
			/// Same object every call, so later setters alter it, unlike Android.
			/// </summary>
			public ScanSettings Build() { return settings; }
		}
	}
}
