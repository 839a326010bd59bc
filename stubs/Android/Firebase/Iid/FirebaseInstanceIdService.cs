// Stand-in for Firebase.Iid.FirebaseInstanceIdService: the service told when the instance id token changes (it never does here).
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.Iid
{
	public class FirebaseInstanceIdService : Service
	{
		public override IBinder OnBind(Intent intent) { return null; }

		public virtual void OnTokenRefresh() { }
	}
}
