// Stand-in for Android.OS.PowerManager: wake locks that only keep their held state.
namespace Android.OS
{
	public sealed class PowerManager : Java.Lang.Object
	{
		public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) { return new WakeLock(); }

		/// <summary>The app is not on the battery-optimisation allow list.</summary>
		public bool IsIgnoringBatteryOptimizations(string packageName) { return false; }

		public sealed class WakeLock : Java.Lang.Object
		{
			int count;

			internal WakeLock() { }

			public bool IsHeld { get { return count > 0; } }

			bool referenceCounted = true;

			public void SetReferenceCounted(bool value) { referenceCounted = value; }

			public void Acquire() { count = referenceCounted ? count + 1 : 1; }

			public void Release()
			{
				if (count == 0)
					throw new Java.Lang.RuntimeException("WakeLock under-locked");
				count = referenceCounted ? count - 1 : 0;
			}
		}
	}
}
