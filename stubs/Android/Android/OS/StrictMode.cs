// Stand-in for Android.OS.StrictMode: VM policies are accepted and not enforced.
namespace Android.OS
{
	public sealed class StrictMode : Java.Lang.Object
	{
		public static void SetVmPolicy(VmPolicy policy) { }

		public sealed class VmPolicy : Java.Lang.Object
		{
			VmPolicy() { }

			public sealed class Builder : Java.Lang.Object
			{
				public VmPolicy Build() { return new VmPolicy(); }
			}
		}
	}
}
