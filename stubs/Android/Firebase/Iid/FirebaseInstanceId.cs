// Stand-in for Firebase.Iid.FirebaseInstanceId: the instance id; no token is ever issued.
namespace Firebase.Iid
{
	public sealed class FirebaseInstanceId : Java.Lang.Object
	{
		FirebaseInstanceId() { }

		public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

		public string Token { get { return null; } }
	}
}
