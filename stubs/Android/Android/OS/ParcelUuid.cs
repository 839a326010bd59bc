// Stand-in for Android.OS.ParcelUuid: a UUID as a device reports it.
namespace Android.OS
{
	public sealed class ParcelUuid : Java.Lang.Object
	{
		public ParcelUuid(Java.Util.UUID uuid) { Uuid = uuid; }

		public Java.Util.UUID Uuid { get; private set; }
	}
}
