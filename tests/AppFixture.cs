using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Android.App;
using Example;
using Server;
using Xunit;

/// <summary>
/// One running app per test run, as on a phone: the backend stand-in on a free loopback port and
/// the start program's host, with a fresh data folder. Tests share it in one sequential collection.
/// </summary>
public sealed class AppFixture : IDisposable
{
	public BackendServer Server { get; }
	public Host Host { get; }
	public string Api { get; }

	public AppFixture()
	{
		Server = new BackendServer(FreePort());
		Server.Start();
		Api = "http://127.0.0.1:" + Server.Port;
		HostBridge.DataDirectory = Path.Combine(Path.GetTempPath(), "app-tests-" + Guid.NewGuid().ToString("N"));
		Host = new Host();
		Host.Start(Api);
	}

	public static int FreePort()
	{
		var probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		return port;
	}

	/// <summary>Runs the app until the front page is of that type.</summary>
	public bool WaitForPage(string pageName, double seconds = 15)
	{
		return Host.RunUntil(() => Host.Page != null && Host.Page.GetType().Name == pageName, seconds);
	}

	/// <summary>Reopens the app logged in, on the dashboard (logging in with the seed account if needed).</summary>
	public void StartLoggedIn()
	{
		Host.Relaunch();
		Assert.True(Host.RunUntil(() => Host.Page != null && (Host.Page.GetType().Name == "vcDashboard" || Host.Page.GetType().Name == "vcLogin"), 20), Host.Show());
		if (Host.Page.GetType().Name == "vcLogin")
		{
			Host.Type("tbUsername", "test@example.com");
			Host.Type("tbPassword", "test1234");
			Host.Tap("btnLogin");
			Assert.True(Host.RunUntil(() => Host.Page != null && (Host.Page.GetType().Name == "vcOnBoarding" || Host.Page.GetType().Name == "vcDashboard"), 20), Host.Show());
			for (int i = 0; i < 30 && Host.Page?.GetType().Name == "vcOnBoarding"; i++)
			{
				Host.Tap("btnNext");
				Host.Run(0.5);
			}
			Assert.True(WaitForPage("vcDashboard"), Host.Show());
		}
		AllowPermissions();
	}

	/// <summary>
	/// As the user does once per install (or after taking the app's permissions back): allows each permission the app asks
	/// for in the system's prompt, and says yes to the app's own questions before them (location, Bluetooth), until none comes
	/// (waiting longer while the app does not yet hold what the dashboard asks for, as the next question may take a while).
	/// </summary>
	public void AllowPermissions()
	{
		string[] dashboard = { "android.permission.POST_NOTIFICATIONS", "android.permission.ACCESS_FINE_LOCATION", "android.permission.BLUETOOTH_SCAN" };
		Func<bool> allHeld = () => dashboard.All(p => Host.Application.PackageManager.CheckPermission(p, Host.Application.PackageName) == Android.Content.PM.Permission.Granted);
		while (Host.RunUntil(() => Host.PermissionPrompt != null || Host.Show().Contains("evo_permission_gps_required_text") || Host.Show().Contains("evo_ble_permission_denied"), allHeld() ? 0.5 : 5))
		{
			if (!Host.AnswerPermissionPrompt(true))
				Assert.True(Host.Tap("btnConfirm"), Host.Show());
		}
	}

	/// <summary>Logs out and reopens the app on the login page.</summary>
	public void StartLoggedOut()
	{
		Host.CloseAll();
		com.torverio.mobile.KMCore.GetClient().KMSession.LogoutProc();
		Host.Relaunch();
		Assert.True(WaitForPage("vcLogin", 20), Host.Show());
	}

	/// <summary>
	/// Swipes up on the screen (or on the list named by swipeOn), as the user scrolls, until the widget sits in the
	/// screen's upper three quarters, clear of the bars at the bottom, or (at the end of the page) for at most six swipes.
	/// </summary>
	public void ScrollTo(string name, int n = 0, string swipeOn = null)
	{
		Host.Run(0.3);
		int height = Android.Views.WindowManagerStandIn.HeightPixels;
		for (int i = 0; i < 6 && (Y(name, n) >= height * 3 / 4 || Y(name, n) < height / 8); i++)
		{
			Assert.True(Host.Swipe(swipeOn, Y(name, n) < height / 8 ? "down" : "up"), Host.Show());
			Host.Run(0.3);
		}
		Assert.True(Host.OnScreen(Host.Find(name, n)), Host.Show());
	}

	/// <summary>Pulls the dashboard's top panel down, with a tap on its handle, when its button is not on the screen.</summary>
	public void OpenTopPanel(string button)
	{
		// Once the panel has finished sliding (after a pet switch, or back from a prompt).
		Host.Run(1);
		if (!Host.OnScreen(Host.Find(button)))
			Assert.True(Host.Tap("panelMover"), Host.Show());
		Assert.True(Host.RunUntil(() => Host.OnScreen(Host.Find(button)), 15), Host.Show());
		// Once it has finished sliding down.
		Host.Run(1);
	}

	/// <summary>The height of the middle of the widget's place on the screen.</summary>
	int Y(string name, int n)
	{
		var view = (Android.Views.View)Host.Find(name, n).NativeControl;
		int[] at = new int[2];
		view.GetLocationInWindow(at);
		return at[1] + view.Height / 2;
	}

	public void Dispose()
	{
		Server.Stop();
	}
}

[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<AppFixture> { }

/// <summary>
/// Runs a class's tests in the order they are written. The tests share one process, which a phone
/// would end between some of them; a test that needs what only a fresh process holds comes first.
/// </summary>
public class WrittenOrder : Xunit.Sdk.ITestCaseOrderer
{
	public System.Collections.Generic.IEnumerable<T> OrderTestCases<T>(System.Collections.Generic.IEnumerable<T> testCases) where T : Xunit.Abstractions.ITestCase
		=> testCases.OrderBy(t => t.TestMethod.Method.ToRuntimeMethod().MetadataToken);
}
