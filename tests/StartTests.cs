using Xunit;

[Collection("app")]
public class StartTests
{
	readonly AppFixture app;

	public StartTests(AppFixture app) { this.app = app; }

	[Fact]
	public void LoginWithTheSeedAccountReachesTheDashboard()
	{
		app.StartLoggedOut();
		Assert.True(app.Host.Type("tbUsername", "test@example.com"));
		Assert.True(app.Host.Type("tbPassword", "test1234"));
		Assert.True(app.Host.Tap("btnLogin"));
		Assert.True(app.WaitForPage("vcOnBoarding"), app.Host.Show());
		for (int i = 0; i < 30 && app.Host.Page?.GetType().Name == "vcOnBoarding"; i++)
		{
			app.Host.Tap("btnNext");
			app.Host.Run(0.5);
		}
		Assert.True(app.WaitForPage("vcDashboard"), app.Host.Show());
		Assert.True(app.Host.RunUntil(() => app.Host.Show().Contains("tvPetName (TextView): Rex"), 10), app.Host.Show());
	}
}

public class StartProgramTests
{
	/// <summary>Runs the start program as the README does, with its touch commands on standard input.</summary>
	internal static string RunExample(string api, string dataDir, string commands)
	{
		var info = new System.Diagnostics.ProcessStartInfo("dotnet", System.IO.Path.Combine(System.AppContext.BaseDirectory, "Example.dll"))
		{ RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
		info.Environment["API_URL"] = api;
		info.Environment["APP_DATA_DIR"] = dataDir;
		using (var p = System.Diagnostics.Process.Start(info))
		{
			var output = p.StandardOutput.ReadToEndAsync();
			p.StandardError.ReadToEndAsync();
			p.StandardInput.Write(commands);
			p.StandardInput.Close();
			Assert.True(p.WaitForExit(120000));
			return output.Result;
		}
	}

	/// <summary>
	/// A first start's commands: log in, go through the walkthrough to the dashboard, and allow what the app asks for there
	/// (notifications, then location and Bluetooth after the app's own questions), so that a later start asks nothing.
	/// </summary>
	internal static readonly string FirstStart = "wait 8\ntype tbUsername test@example.com\ntype tbPassword test1234\ntap btnLogin\nwait 10\n" + string.Concat(System.Linq.Enumerable.Repeat("tap btnNext\nwait 0.5\n", 12))
		+ "wait 3\npermission allow\nwait 2\ntap btnConfirm\nwait 2\npermission allow\nwait 2\ntap btnConfirm\nwait 2\npermission allow\nwait 2\nquit\n";

	[Fact]
	public void SecondStartGoesStraightToTheDashboard()
	{
		var server = new Server.BackendServer(AppFixture.FreePort());
		server.Start();
		try
		{
			string api = "http://127.0.0.1:" + server.Port, data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "app-start-" + System.Guid.NewGuid().ToString("N"));
			string first = RunExample(api, data, "wait 8\nshow\ntype tbUsername test@example.com\ntype tbPassword test1234\ntap btnLogin\nwait 10\nshow\nquit\n");
			Assert.Contains("wndLogin / vcLogin", first);
			Assert.Contains("/ vcOnBoarding", first);
			string second = RunExample(api, data, "wait 10\nshow\nquit\n");
			Assert.Contains("ZALVONOWindowActivity / vcDashboard", second);
			Assert.Contains("tvPetName (TextView): Rex", second);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void ALaterStartWithTheServerOutOfReachOpensTheMenuAndShowsAPush()
	{
		var server = new Server.BackendServer(AppFixture.FreePort());
		server.Start();
		string data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "app-start-" + System.Guid.NewGuid().ToString("N"));
		try
		{
			// The first start creates the notification channels on the dashboard.
			string first = RunExample("http://127.0.0.1:" + server.Port, data, FirstStart);
			Assert.Contains("device token received", first);
		}
		finally
		{
			server.Stop();
		}
		// Nothing listens on the port: the cached dashboard shows with its network alert, and the menu opens; the app creates
		// no channels on this start, and a push naming the one the install created is shown.
		string offline = RunExample("http://127.0.0.1:" + AppFixture.FreePort(), data, "wait 8\ntap btnErrorUndo\nwait 1\ntap btnMenu\nwait 3\nshow\npush {\"title\":\"Rex\",\"text\":\"Rex left home\",\"android_channel_id\":\"renronix.evo.vita\"}\nnotification\nquit\n");
		Assert.Contains(" + vcDashboardMenu", offline);
		Assert.Contains("tvFullname (TextView): Test User", offline);
		Assert.Contains("Rex: Rex left home", offline);
	}
}

/// <summary>The system's permission prompt in front of the app, the requests it answers, and grants taken back.</summary>
[Collection("app")]
public class SystemPromptTests
{
	readonly AppFixture app;

	public SystemPromptTests(AppFixture app) { this.app = app; }

	/// <summary>Takes every grant back and starts the app again, logged in, until the dashboard's first system prompt shows.</summary>
	void StartWithNoGrants()
	{
		app.StartLoggedIn();
		app.Host.RevokePermissions();
		app.Host.Relaunch();
		Assert.True(app.Host.RunUntil(() => app.Host.PermissionPrompt != null, 20), app.Host.Show());
	}

	[Fact]
	public void WhileTheSystemPromptShowsTheAppBehindItGetsNoTouch()
	{
		StartWithNoGrants();
		Assert.False(app.Host.Tap("btnMenu"));
		app.Host.Run(1);
		Assert.DoesNotContain("vcDashboardMenu", app.Host.Show());
		app.AllowPermissions();
	}

	[Fact]
	public void ARequestForWhatTheAppHoldsByThenGetsItsResultWithNoPrompt()
	{
		StartWithNoGrants();
		app.AllowPermissions();
		// Two taps before the prompt shows: two requests for the camera; the one allowed grants the other.
		Assert.True(app.Host.Tap("ivPetStoryAdd"));
		Assert.True(app.Host.Tap("ivPetStoryAdd"));
		Assert.True(app.Host.RunUntil(() => System.Array.IndexOf(app.Host.PermissionPrompt ?? new string[0], "CAMERA") >= 0, 5), app.Host.Show());
		Assert.True(app.Host.AnswerPermissionPrompt(true));
		app.Host.Run(1);
		Assert.Null(app.Host.PermissionPrompt);
	}

	[Fact]
	public void TakingTheGrantsBackEndsTheProgram()
	{
		string data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "app-start-" + System.Guid.NewGuid().ToString("N"));
		string output = StartProgramTests.RunExample(app.Api, data, "wait 8\npermission revoke\nwait 8\nshow\nquit\n");
		Assert.Contains("the app's process ended", output);
		Assert.DoesNotContain("wndLogin / vcLogin", output);
	}
}

/// <summary>What show prints: the chosen circle of a group, the payment page's address, a widget under a view that takes its touch.</summary>
[Collection("app")]
public class ShowTests
{
	readonly AppFixture app;

	public ShowTests(AppFixture app) { this.app = app; }

	[Fact]
	public void TheChosenCircleOfAGroupIsSelected()
	{
		app.StartLoggedOut();
		Assert.True(app.Host.Tap("tvForgotPassword"));
		Assert.True(app.WaitForPage("vcForgotPassword"), app.Host.Show());
		Assert.Contains("circleEmail (Circle): selected", app.Host.Show());
		Assert.True(app.Host.Tap("circleSMS"));
		Assert.True(app.Host.RunUntil(() => app.Host.Show().Contains("circleSMS (Circle): selected") && !app.Host.Show().Contains("circleEmail (Circle): selected"), 5), app.Host.Show());
	}

	[Fact]
	public void ThePaymentPageShowsTheAddressItLoaded()
	{
		var server = new Server.BackendServer(AppFixture.FreePort());
		server.Start();
		try
		{
			System.Linq.Enumerable.First(server.Store.Users, u => u.Email == "test@example.com").RegistrationRequirements = "PAYMENT";
			string api = "http://127.0.0.1:" + server.Port, data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "app-start-" + System.Guid.NewGuid().ToString("N"));
			string output = StartProgramTests.RunExample(api, data, "wait 8\ntype tbUsername test@example.com\ntype tbPassword test1234\ntap btnLogin\nwait 10\nshow\nquit\n");
			Assert.Contains("wbWebBuyNewPackage (WebBrowser): " + api + "/site/login?", output);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void AWidgetUnderTheAppsDialogIsMarked()
	{
		app.StartLoggedIn();
		try
		{
			app.Host.SwitchBluetooth(false);
			Assert.True(app.Host.RunUntil(() => app.Host.Show().Contains("btnVita (Button) [under dialogDoubleButton]"), 15), app.Host.Show());
			Assert.True(app.Host.Tap("btnCancel"));
		}
		finally
		{
			app.Host.SwitchBluetooth(true);
		}
	}
}
