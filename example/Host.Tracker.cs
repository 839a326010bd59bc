// The start: the host's part for a tracker near the phone: it brings a tracker into Bluetooth range or takes it away.
using Android.Bluetooth;

namespace Example
{
	public partial class Host
	{
		/// <summary>A tracker with that serial, switched on, comes into the phone's Bluetooth range (its walk points, networks and log lines are its own).</summary>
		public RemoteTracker PutTrackerInRange(string serial) { return RemoteTracker.PutInRange(serial); }

		/// <summary>The tracker leaves the phone's Bluetooth range.</summary>
		public void TakeTrackerAway(string serial) { RemoteTracker.TakeOutOfRange(serial); }
	}
}
