using System;
using System.IO;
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

	public void Dispose()
	{
		Server.Stop();
	}
}

[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<AppFixture> { }
