// Stand-in for Android.Bluetooth.GattProperty: what a characteristic allows.
using System;

namespace Android.Bluetooth
{
	[Flags]
	public enum GattProperty
	{
		Read = 0x02,
		Write = 0x08,
		Notify = 0x10,
		Indicate = 0x20,
	}
}
