// Stand-in for Android.Content.PM.PackageInfoFlags.
using System;

namespace Android.Content.PM
{
	/// <summary>
	/// Only the permissions flag is defined here, unlike Android's enum, which has many more.
	/// </summary>
	[Flags]
	public enum PackageInfoFlags
	{
		Permissions = 0x1000,
	}
}
