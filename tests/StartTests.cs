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
}
