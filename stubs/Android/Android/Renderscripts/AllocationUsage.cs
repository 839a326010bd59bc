// Stand-in for Android.Renderscripts.AllocationUsage: what an allocation is used for.
using System;

namespace Android.Renderscripts
{
	[Flags]
	public enum AllocationUsage
	{
		Script = 1,
	}
}
