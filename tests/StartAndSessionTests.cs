/*
 * Tests drive the Android app through the shared "app" fixture's host: they type and tap controls
 * by name, read the screen as text from Show, and wait with RunUntil. To provoke each path, they
 * edit the in-process backend's Store, often under lock(Store). Tests in the collection share one
 * app, one backend and one settings store. So a test that changes the Store, saved settings,
 * BaseAppData or the client's session puts them back in finally, often ending with LogoutProc.
 * LaterStartNotificationTests instead run the start program as separate processes, each sharing a
 * private data directory across its starts.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using com.torverio.mobile;
using com.zalvono.ui;
using Xunit;

/// <summary>Start, push, background loop, BLE upload, splash, update prompt, login, re-login, forced password change, first data load.</summary>
[Collection("app")]
public class StartAndSessionTests
{
	/// <summary>
	/// Shared across every test in the "app" collection, so state left here is seen by the next
	/// test.
	/// </summary>
	readonly AppFixture app;

	public StartAndSessionTests(AppFixture app) { this.app = app; }

	Server.Store Store { get { return app.Server.Store; } }

	/// <summary>
	/// Looks the seed account up on each access; First throws if no user has that email.
	/// </summary>
	Server.Store.User User { get { return Store.Users.First(u => u.Email == "test@example.com"); } }

	static KMClient Client { get { return KMCore.GetClient(); } }

	static NotificationManager Notifications { get { return (NotificationManager)Application.Context.GetSystemService(Context.NotificationService); } }

	/// <summary>
	/// Polls the whole screen text until it contains the given text; returns false once the timeout
	/// in seconds passes.
	/// </summary>
	bool Shows(string text, double seconds = 15) { return app.Host.RunUntil(() => app.Host.Show().Contains(text), seconds); }

	/// <summary>
	/// Only types and taps; callers wait for the result themselves with Shows or WaitForPage.
	/// </summary>
	void Login(string password)
	{
		app.Host.Type("tbUsername", "test@example.com");
		app.Host.Type("tbPassword", password);
		app.Host.Tap("btnLogin");
	}

	/// <summary>Opens the app logged in and waits until the push service's token for this install is registered, so the notification channels exist.</summary>
	void StartRegistered()
	{
		app.StartLoggedIn();
		// The channel check is what makes later assertions on Posted channel ids meaningful.
		Assert.True(app.Host.RunUntil(() => User.Token != null && Notifications.GetNotificationChannel(FBNotificationManager.VITA_CHANNEL_ID) != null, 10));
	}

	[Fact]
	public void LaunchThatBringsTheTaskToFrontKeepsTheRunningScreen()
	{
		app.StartLoggedIn();
		app.Host.Run(1);
		BaseView page = app.Host.Page;
		app.Host.Application.StartActivity(new Intent(app.Host.Application, typeof(MainActivity)).AddFlags(ActivityFlags.BroughtToFront));
		app.Host.Run(1);
		// Assert.Same checks identity, so a recreated page of the same type would fail.
		Assert.Same(page, app.Host.Page);
	}

	[Fact]
	public void PushIsShownOnTheChannelOfItsType()
	{
		StartRegistered();
		app.Host.Push("{\"title\":\"Rex\",\"text\":\"Rex left home\",\"notification_type\":\"MAP_EXIT\"}");
		// Each push is read back from index 0, so the test relies on the newest posted
		// notification being first.
		Notification n = Notifications.Posted[0];
		Assert.Equal(FBNotificationManager.VITA_CHANNEL_ID, n.ChannelId);
		Assert.Equal("Rex left home", n.Extras.GetString(Notification.ExtraText));
		app.Host.Push("{\"text\":\"Rex barks\",\"notification_type\":\"DOG_SOUND\"}");
		n = Notifications.Posted[0];
		Assert.Equal(FBNotificationManager.ALERT_CHANNEL_ID, n.ChannelId);
		Assert.NotNull(n.Sound);
		// A social message carries conversation and message ids and lands on the social channel.
		app.Host.Push("{\"text\":\"Hi\",\"notification_type\":\"SOCIAL_MESSAGE\",\"conversation_id\":1,\"message_id\":\"m1\",\"datetime_utc\":\"2024-03-02T10:00:00Z\"}");
		Assert.Equal(FBNotificationManager.SOCIAL_CHANNEL_ID, Notifications.Posted[0].ChannelId);
	}

	[Fact]
	public void TappedPostNotificationOpensThePostOnTheNextStart()
	{
		StartRegistered();
		// The post must belong to the logged-in user for the popup to open it.
		int post = Store.Posts.First(p => p.Owner == User.Id).Id;
		// The tap opens the latest message, not one that came before it.
		app.Host.Push("{\"title\":\"Rex\",\"text\":\"Rex left home\",\"notification_type\":\"MAP_EXIT\"}");
		app.Host.Push("{\"title\":\"Rex\",\"text\":\"New post\",\"notification_type\":\"POST_NEW\",\"post_id\":\"" + post + "\"}");
		try
		{
			// TapNotification returns the tapped notification's title and text joined as "title:
			// text".
			Assert.Equal("Rex: New post", app.Host.TapNotification());
			app.Host.Run(1);
			// The running app stays on the dashboard; the post only opens after Relaunch.
			Assert.Equal("vcDashboard", app.Host.Page.GetType().Name);
			app.Host.Relaunch();
			Assert.True(app.WaitForPage("vcVitaPostPopup"), app.Host.Show());
		}
		finally
		{
			// Resets the saved dashboard layer so later tests do not start on the layer this test
			// left.
			ZALVONOApplication.GetInstance().SettingsManager.SaveParam("LastShowLayer", DashboardLayers.DLPosition.ToString());
		}
	}

	[Fact]
	public void NotificationDataInTheLaunchIntentChoosesTheDashboardLayer()
	{
		app.StartLoggedIn();
		try
		{
			// The "default" extra holds the notification JSON; ACTIVITY_GOAL must select the
			// activity layer of the dashboard.
			app.Host.Application.StartActivity(new Intent(app.Host.Application, typeof(MainActivity)).PutExtra("default", "{\"notification_type\":\"ACTIVITY_GOAL\"}"));
			Assert.True(app.Host.RunUntil(() => app.Host.Show().Contains("vcDashboard + vcDashboardActivity"), 10), app.Host.Show());
		}
		finally
		{
			ZALVONOApplication.GetInstance().SettingsManager.SaveParam("LastShowLayer", DashboardLayers.DLPosition.ToString());
		}
	}

	[Fact]
	public void NotificationTappedInTheBackgroundBringsTheRunningAppBack()
	{
		StartRegistered();
		BaseView page = app.Host.Page;
		Assert.True(app.Host.Home());
		Assert.Equal(enumApplicationState.asBackground, ZALVONOApplication.GetInstance().CurrentApplicationState);
		app.Host.Push("{\"title\":\"Rex\",\"text\":\"Rex is home\",\"notification_type\":\"MAP_ENTER\"}");
		Assert.Equal("Rex: Rex is home", app.Host.TapNotification());
		app.Host.Run(1);
		Assert.Same(page, app.Host.Page);
		Assert.Equal(enumApplicationState.asForeground, ZALVONOApplication.GetInstance().CurrentApplicationState);
	}

	[Fact]
	public void PushTokenIsRegisteredOnlyWhileLoggedIn()
	{
		app.StartLoggedOut();
		// With the token cleared while logged out, two seconds of running must not register a new
		// one; logging in must.
		lock (Store) User.Token = null;
		app.Host.Run(2);
		Assert.Null(User.Token);
		app.StartLoggedIn();
		Assert.True(app.Host.RunUntil(() => User.Token != null, 10));
	}

	[Fact]
	public void BackgroundLoopBringsServerChangesAndSendsTheUserPosition()
	{
		app.StartLoggedIn();
		Assert.True(app.Host.Tap("btnPosition"));
		// The position goes out at most every five minutes: the last one sent (by an earlier test) is that long ago.
		Client.UserLocationSentDateTime = System.DateTime.Now.AddMinutes(-6);
		// The test waits until the server's stored latitude equals the 45.1 sent here.
		app.Host.MovePhone(45.1, 9.2);
		Server.Store.Pet rex = Store.Pets.First(p => p.Id == 10);
		// Renamed only on the server; the new name must reach the screen within 25 seconds with no
		// user action.
		lock (Store) rex.Name = "Rexy";
		try
		{
			Assert.True(Shows("tvPetName (TextView): Rexy", 25), app.Host.Show());
			Assert.True(app.Host.RunUntil(() => User.Lat == 45.1, 25));
		}
		finally
		{
			lock (Store) rex.Name = "Rex";
			app.Host.MovePhone(45.4642, 9.1900);
		}
	}

	[Fact]
	public void UnreachableServerIsReportedOnTheDashboard()
	{
		app.StartLoggedIn();
		// With the server stopped, FastRefresh forces an immediate round trip, which must put the
		// network alert on the dashboard; finally restarts the server for later tests.
		app.Server.Stop();
		try
		{
			Client.FastRefresh();
			Assert.True(Shows("tvNotification (TextView): alert_task_netunavailable_title", 10), app.Host.Show());
		}
		finally
		{
			app.Server.Start();
		}
	}

	[Fact]
	public void WalkPointsTheTrackerSendsOverBluetoothAreUploaded()
	{
		Server.Store.Tracker tracker = Store.Trackers.First(t => t.Serial == "EVO0000001");
		Server.Store.Pet rex = Store.Pets.First(p => p.Id == 10);
		// Tracker type "5" with an RfCountry set makes the client classify the pet as ktDOG;
		// finally reverts both and waits for ktEVO so later tests see the usual type.
		lock (Store) { tracker.Type = "5"; rex.RfCountry = 1; }
		try
		{
			app.StartLoggedIn();
			Assert.True(app.Host.RunUntil(() => Client.KMPetRenronix.PetRenronixColl.First().RenronixType == enumRenronixType.ktDOG, 30), app.Host.Show());
			// The last walk point of the tracker put in range must be uploaded: its time becomes
			// LastWalk and a stored position matches within 0.001 degrees of latitude.
			var walk = app.Host.PutTrackerInRange("EVO0000001").WalkPoints.Last();
			Assert.True(app.Host.RunUntil(() => tracker.LastWalk == walk.Time, 40), app.Host.Show());
			Assert.Contains(tracker.Positions, p => p.Time == walk.Time && System.Math.Abs(p.Lat - walk.Lat) < 0.001);
		}
		finally
		{
			app.Host.TakeTrackerAway("EVO0000001");
			lock (Store) { tracker.Type = "3"; rex.RfCountry = null; }
			Assert.True(app.Host.RunUntil(() => Client.KMPetRenronix.PetRenronixColl.First().RenronixType == enumRenronixType.ktEVO, 30));
		}
	}

	[Fact]
	public void ATrackerHeardCloseByPutsThePetAtThePhone()
	{
		app.StartLoggedIn();
		Assert.True(app.Host.Tap("btnPosition"));
		app.Host.PutTrackerInRange("EVO0000001");
		try
		{
			PetRenronixState rex = Client.KMPetRenronix.PetRenronixColl.First().State;
			// A tracker heard over Bluetooth near the phone places the pet at the phone's own
			// coordinates, shown as under five metres.
			Assert.True(app.Host.RunUntil(() => rex.Latitude == Client.UserLocationLatitude && rex.Longitude == Client.UserLocationLongitude, 40), app.Host.Show());
			Assert.True(Shows("tvDistance (TextView): < 5m"), app.Host.Show());
		}
		finally
		{
			app.Host.TakeTrackerAway("EVO0000001");
		}
	}

	[Fact]
	public void SplashLogsInWithTheSavedLoginWhenNothingIsCached()
	{
		app.StartLoggedIn();
		// With the cached data deleted, the relaunch must fall back to the saved login and reach
		// onboarding.
		RenronixDataStoreManager.DeleteAllData(ZALVONOApplication.GetInstance().SettingsManager);
		app.Host.Relaunch();
		Assert.True(app.WaitForPage("vcOnBoarding"), app.Host.Show());
	}

	[Fact]
	public void SplashOpensTheLoginWindowWhenTheSavedLoginIsRefused()
	{
		app.StartLoggedIn();
		RenronixDataStoreManager.DeleteAllData(ZALVONOApplication.GetInstance().SettingsManager);
		// The saved login now carries the old password, so the server refuses it and the login
		// window opens; finally restores the password and logs the client out.
		lock (Store) Store.SetPassword(User, Server.Store.Sha256("changed"), Server.Store.Md5("changed"));
		try
		{
			app.Host.Relaunch();
			Assert.True(app.WaitForPage("vcLogin"), app.Host.Show());
		}
		finally
		{
			lock (Store) Store.SetPassword(User, Server.Store.Sha256("test1234"), Server.Store.Md5("test1234"));
			Client.KMSession.LogoutProc();
		}
	}

	[Fact]
	public void SplashOffersARetryWhileTheServerIsUnreachable()
	{
		app.StartLoggedOut();
		app.Server.Stop();
		try
		{
			app.Host.Relaunch();
			// The server is restarted before btnConfirm is tapped, so the retry succeeds and
			// reaches the login page.
			Assert.True(Shows("alert_task_error_text"), app.Host.Show());
		}
		finally
		{
			app.Server.Start();
		}
		app.Host.Tap("btnConfirm");
		Assert.True(app.WaitForPage("vcLogin"), app.Host.Show());
	}

	[Fact]
	public void SplashAppliesTheServerDictionary()
	{
		app.StartLoggedOut();
		TextDictionary previous = ZALVONOApplication.GetInstance().CurrentDictionary;
		lock (Store)
		{
			// Serves a JSON dictionary as file 9007; dictionary_url points the app's download at
			// that file id, and the relaunch must apply its entry to tvForgotPassword.
			Store.Files[9007] = new Server.Store.FileItem { Type = "application/json", Data = System.Text.Encoding.UTF8.GetBytes("{\"languages\":[{\"culture_id\":\"en-EN\",\"entries\":[{\"view_name\":\"vcLogin\",\"entry_name\":\"forgot_psw\",\"translated_text\":\"Forgot your password?\"}]}]}") };
			Store.BaseApp["dictionary_url_active"] = 1;
			Store.BaseApp["dictionary_url"] = app.Api + "/v2/vita/UDDownloadFileV2.php?file_id=9007&file_format=small";
		}
		try
		{
			app.Host.Relaunch();
			Assert.True(app.WaitForPage("vcLogin"), app.Host.Show());
			Assert.True(app.Host.RunUntil(() => ((com.zalvono.ui.android.controls.ETextView)app.Host.Find("tvForgotPassword").NativeControl).Text == "Forgot your password?", 5));
		}
		finally
		{
			lock (Store)
			{
				Store.BaseApp["dictionary_url_active"] = 0;
				Store.BaseApp["dictionary_url"] = "";
			}
			// The client keeps the values in BaseAppData, so resetting only the Store would leave
			// the dictionary URL active.
			BaseAppData.DictionaryURLActive = 0;
			BaseAppData.DictionaryURL = "";
			ZALVONOApplication.GetInstance().SetDictionary(previous);
		}
	}

	[Fact]
	public void NewerStoreVersionOffersAnUpdateThatCanBeSkipped()
	{
		app.StartLoggedOut();
		// A store version of 99999 is above the app's, so the splash offers an update; btnCancel
		// skips it to the login page.
		lock (Store) Store.BaseApp["app_store_version_android"] = 99999;
		try
		{
			app.Host.Relaunch();
			Assert.True(Shows("app_new_version_request"), app.Host.Show());
			app.Host.Tap("btnCancel");
			Assert.True(app.WaitForPage("vcLogin"), app.Host.Show());
		}
		finally
		{
			lock (Store) Store.BaseApp["app_store_version_android"] = 0;
			BaseAppData.AppStoreVersionAndroid = 0;
		}
	}

	[Fact]
	public void VersionBelowTheMinimumOnlyLeadsToTheStore()
	{
		app.StartLoggedOut();
		lock (Store)
		{
			Store.BaseApp["app_store_version_android"] = 99999;
			// A minimum version of 99999 makes the update mandatory: the prompt has no btnCancel.
			Store.BaseApp["app_min_version_android"] = 99999;
		}
		try
		{
			app.Host.Relaunch();
			Assert.True(Shows("app_new_version_mandatory"), app.Host.Show());
			Assert.Null(app.Host.Find("btnCancel"));
		}
		finally
		{
			lock (Store)
			{
				Store.BaseApp["app_store_version_android"] = 0;
				Store.BaseApp["app_min_version_android"] = 0;
			}
			BaseAppData.AppStoreVersionAndroid = BaseAppData.AppMinVersionAndroid = 0;
		}
	}

	[Fact]
	public void DashboardAsksToUpdateAfterLoadingTheBaseData()
	{
		app.StartLoggedIn();
		lock (Store) Store.BaseApp["app_store_version_android"] = 99999;
		try
		{
			app.Host.Relaunch();
			// Logged in, the prompt must appear after the dashboard has loaded, not on the splash.
			Assert.True(Shows("vcDashboard") && Shows("app_new_version_request"), app.Host.Show());
			app.Host.Tap("btnCancel");
		}
		finally
		{
			lock (Store) Store.BaseApp["app_store_version_android"] = 0;
			BaseAppData.AppStoreVersionAndroid = 0;
		}
	}

	[Fact]
	public void LoginErrorsAreShownByCode()
	{
		app.StartLoggedOut();
		// An empty password fails locally with mail_psw_not_valid; a wrong one shows the server's
		// code RETURN_INVALID_LOGIN as text.
		Login("");
		Assert.True(Shows("mail_psw_not_valid"), app.Host.Show());
		app.Host.Tap("btnConfirm");
		Login("wrong");
		Assert.True(Shows("RETURN_INVALID_LOGIN"), app.Host.Show());
		app.Host.Tap("btnConfirm");
		// A forced reset turns a correct login into RETURN_FORGOT_PASSWORD_NEEDED, and confirming
		// it opens the forgot-password page.
		User.ForcePasswordReset = true;
		try
		{
			Login("test1234");
			Assert.True(Shows("RETURN_FORGOT_PASSWORD_NEEDED"), app.Host.Show());
			app.Host.Tap("btnConfirm");
			Assert.True(app.WaitForPage("vcForgotPassword"), app.Host.Show());
		}
		finally
		{
			User.ForcePasswordReset = false;
		}
	}

	[Fact]
	public void ExpiredSessionLogsInAgainSilently()
	{
		app.StartLoggedIn();
		string old = Client.KMSession.AppCode;
		lock (Store) Store.ExpireSessions();
		Client.FastRefresh();
		// Recovery needs a new AppCode and a session stored again on the server; the saved
		// AppSettings must hold the same code.
		Assert.True(app.Host.RunUntil(() => Client.KMSession.AppCode != old && Store.Sessions.Count > 0, 25), app.Host.Show());
		Assert.Equal(Client.KMSession.AppCode, Client.KMSession.AppSettings.AppCode);
		Assert.Equal("vcDashboard", app.Host.Page.GetType().Name);

		// A fast launch with codes the server no longer knows logs in the same way.
		old = Client.KMSession.AppCode;
		lock (Store) Store.ExpireSessions();
		app.Host.Relaunch();
		// Page is read with ?. because no page may exist while the relaunch is under way.
		Assert.True(app.Host.RunUntil(() => Client.KMSession.IsLogged && Client.KMSession.AppCode != old && app.Host.Page?.GetType().Name == "vcDashboard", 25), app.Host.Show());
	}

	[Fact]
	public void ForcedPasswordChangeSavesTheNewPasswordAndLoadsThePets()
	{
		app.StartLoggedOut();
		User.ForceChangePwd = true;
		try
		{
			Login("test1234");
			Assert.True(app.WaitForPage("vcForceChangePwd"), app.Host.Show());
			app.Host.Type("txtOldPsw", "wrong");
			app.Host.Type("txtNewPsw1", "Newpass123");
			app.Host.Type("txtNewPsw2", "Newpass123");
			app.Host.Tap("btnSave");
			// A wrong old password is refused with missing_field_desc and no change is saved.
			Assert.True(Shows("missing_field_desc"), app.Host.Show());
			app.Host.Tap("btnConfirm");
			app.Host.Type("txtOldPsw", "test1234");
			app.Host.Tap("btnSave");
			Assert.True(Shows("psw_change_ok"), app.Host.Show());
			app.Host.Tap("btnConfirm");
			Assert.True(app.WaitForPage("vcOnBoarding"), app.Host.Show());
			// The server hash, the client's saved PasswordHash and the cleared ForceChangePwd flag
			// all confirm the change took.
			Assert.Equal(Server.Store.Sha256("Newpass123"), User.Sha256);
			Assert.Equal(User.Sha256, Client.KMSession.AppSettings.PasswordHash);
			Assert.False(User.ForceChangePwd);
		}
		finally
		{
			User.ForceChangePwd = false;
			lock (Store) Store.SetPassword(User, Server.Store.Sha256("test1234"), Server.Store.Md5("test1234"));
			Client.KMSession.LogoutProc();
		}
	}

	[Fact]
	public void AccountWithoutPetsOpensTheNoPetHome()
	{
		app.StartLoggedOut();
		Server.Store.Pet rex = Store.Pets.First(p => p.Id == 10);
		Server.Store.Tracker tracker = Store.Trackers.First(t => t.Serial == "EVO0000001");
		lock (Store)
		{
			// Owner 0 and no tracker owner leave the account with no pets, which must open
			// vcFirstWithoutPet.
			rex.Owner = 0;
			tracker.Owner = null;
		}
		try
		{
			Login("test1234");
			Assert.True(app.WaitForPage("vcFirstWithoutPet"), app.Host.Show());
		}
		finally
		{
			lock (Store)
			{
				rex.Owner = 1;
				tracker.Owner = 1;
			}
			Client.KMSession.LogoutProc();
		}
	}

	[Fact]
	public void PendingRegistrationStepOpensTheRegistrationWindow()
	{
		app.StartLoggedOut();
		// A pending EDITPET step opens the registration window; finally also clears the
		// fast-launch block this path sets.
		lock (Store) User.RegistrationRequirements = "EDITPET";
		try
		{
			Login("test1234");
			Assert.True(app.WaitForPage("vcRegistrationProcess"), app.Host.Show());
		}
		finally
		{
			lock (Store) User.RegistrationRequirements = "";
			RenronixDataStoreManager.SetBlockFastLaunchForRegistration(ZALVONOApplication.GetInstance().SettingsManager, false);
			Client.KMSession.LogoutProc();
		}
	}

	[Fact]
	public void TrackerWithoutPetOpensThePetProfileToCreate()
	{
		app.StartLoggedOut();
		Server.Store.Tracker free = Store.Trackers.First(t => t.Serial == "EVO0000002");
		// A tracker owned by user 1 but with no pet must open the pet profile editor with that
		// serial selected.
		lock (Store) free.Owner = 1;
		try
		{
			Login("test1234");
			Assert.True(app.WaitForPage("vcPetProfileEdit"), app.Host.Show());
			Assert.Equal("EVO0000002", Client.WorkSpace.SelectedPetRenronixForProfile.RenronixSerial);
		}
		finally
		{
			lock (Store) free.Owner = null;
			Client.KMSession.LogoutProc();
		}
	}
}

/// <summary>A tapped notification, and the menu's question while notifications are refused, over starts of the start program, each a process of its own, on one backend stand-in.</summary>
public class LaterStartNotificationTests
{
	[Fact]
	public void OnALaterStartAServiceNotificationOpensTheTrackersSubscriptionPage()
	{
		// Each test here starts its own backend on a free port and stops it in finally.
		var server = new Server.BackendServer(AppFixture.FreePort());
		server.Start();
		try
		{
			// A fresh temporary data directory per test: its starts share state with each other
			// but not with other tests.
			string api = "http://127.0.0.1:" + server.Port, data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "app-start-" + System.Guid.NewGuid().ToString("N"));
			StartProgramTests.RunExample(api, data, StartProgramTests.FirstStart);
			// The second start receives a SERVICE_EXPIRING push and taps it; the third start must
			// act on it.
			StartProgramTests.RunExample(api, data, "wait 5\npush {\"title\":\"EVO0000001\",\"text\":\"renew\",\"notification_type\":\"SERVICE_EXPIRING\",\"renronix_serial\":\"EVO0000001\",\"service_action\":\"renew\"}\nnotification\nwait 2\nquit\n");
			string later = StartProgramTests.RunExample(api, data, "wait 8\nquit\n");
			// Exactly one output line may hand a login URL to another app; splitting "to another
			// app: <action> <url>" on spaces gives the URL at index 4.
			string page = later.Split('\n').Select(l => l.Trim()).Single(l => l.StartsWith("to another app: " + Intent.ActionView + " " + api + "/site/login?")).Split(' ')[4];
			using (var client = new System.Net.Http.HttpClient())
				Assert.Contains("Device EVO0000001: not paid.", client.GetStringAsync(page).Result);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void WithNotificationsRefusedTheMenuAsksUntilTheUserSaysNo()
	{
		var server = new Server.BackendServer(AppFixture.FreePort());
		server.Start();
		try
		{
			string api = "http://127.0.0.1:" + server.Port, data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "app-start-" + System.Guid.NewGuid().ToString("N"));
			// Opens the menu and prints the screen, reused by each start below.
			const string menu = "tap btnMenu\nwait 3\nshow\n";
			// The first dashboard's system prompt refused: the menu asks, "yes" hands the app's notification settings to the system, and a push is not shown.
			string first = StartProgramTests.RunExample(api, data, StartProgramTests.FirstStart.Replace("wait 3\npermission allow", "wait 3\npermission deny")
				.Replace("quit\n", menu + "tap btnConfirm\nwait 1\npush {\"title\":\"Rex\",\"text\":\"Rex left home\",\"notification_type\":\"MAP_EXIT\"}\nnotification\nquit\n"));
			Assert.Contains("tvTitle (TextView): alert_notif_titolo_menu", first);
			Assert.Contains("to another app: android.settings.APP_NOTIFICATION_SETTINGS", first);
			Assert.Contains("no notification", first);
			// Asked again on a later start; "no" is kept, and the start after it does not ask.
			Assert.Contains("tvTitle (TextView): alert_notif_titolo_menu", StartProgramTests.RunExample(api, data, "wait 8\npermission deny\nwait 2\n" + menu + "tap btnCancel\nwait 1\nquit\n"));
			// The "no" from the previous start is kept: the menu opens without the notification
			// question.
			string later = StartProgramTests.RunExample(api, data, "wait 8\npermission deny\nwait 2\n" + menu + "quit\n");
			Assert.Contains(" + vcDashboardMenu", later);
			Assert.DoesNotContain("alert_notif_titolo_menu", later);
		}
		finally
		{
			server.Stop();
		}
	}
}
