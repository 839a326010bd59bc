/*
 * A Firebase instance-ID service. When the token is refreshed, it reads the new token, saves it
 * under a settings key and reports it both to the app's services object and to its remote
 * notification service.
 */
using Android.App;
using com.zalvono.ui;
using Java.Lang;
using Org.Json;

namespace com.zalvono.ui
{
	[Service(Exported=false)][IntentFilter(new[] {"com.google.firebase.INSTANCE_ID_EVENT"})]
	public class MyFirebaseIIDService : Firebase.Iid.FirebaseInstanceIdService
	{
		const string TAG = "MyFirebaseIIDService";

		public override void OnTokenRefresh ()
		{
			var refreshedToken = Firebase.Iid.FirebaseInstanceId.Instance.Token;
			SendRegistrationToAppServer (refreshedToken);
		}
		
		void SendRegistrationToAppServer (string token)
		{
			var app = ZALVONOApplication.GetInstance();
			app.SettingsManager.SaveParam("_____firebaseToken", token);
			
			app.Services.NotifyRegisteredForRemoteNotifications(token);
			app.Services.RemoteNotificationsService.NotifyRegisteredForRemoteNotifications(token);
		}
	}
}
