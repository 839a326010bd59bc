// The start: runs the app as the Android host would, with standard input as the touch screen.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string api = Environment.GetEnvironmentVariable("API_URL") ?? "http://127.0.0.1:5080";
			var host = new Host();
			host.Start(api);

			var lines = new BlockingCollection<string>();
			new Thread(() => { string l; while ((l = Console.ReadLine()) != null) lines.Add(l); lines.CompleteAdding(); }) { IsBackground = true }.Start();
			while (true)
			{
				host.Run(0.1);
				string line;
				if (lines.IsCompleted || !lines.TryTake(out line))
				{
					if (lines.IsCompleted)
						Environment.Exit(0);
					continue;
				}
				string[] part = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
				if (part.Length == 0)
					continue;
				switch (part[0])
				{
					case "tap":
						if (part.Length < 2 || !host.Tap(part[1])) Console.WriteLine("no widget " + (part.Length > 1 ? part[1] : ""));
						break;
					case "type":
						if (part.Length < 2 || !host.Type(part[1], part.Length > 2 ? part[2] : "")) Console.WriteLine("no text field " + (part.Length > 1 ? part[1] : ""));
						break;
					case "back":
						host.Back();
						break;
					case "show":
						host.Run(0.2);
						Console.Write(host.Show());
						break;
					case "wait":
						host.Run(part.Length > 1 ? double.Parse(part[1], System.Globalization.CultureInfo.InvariantCulture) : 1);
						break;
					case "tracker":
						if (part.Length < 2) Console.WriteLine("tracker SERIAL [away]");
						else if (part.Length > 2 && part[2] == "away") host.TakeTrackerAway(part[1]);
						else host.PutTrackerInRange(part[1]);
						break;
					case "quit":
						Environment.Exit(0);
						break;
					default:
						Console.WriteLine("commands: tap NAME, type NAME TEXT, back, show, wait SECONDS, tracker SERIAL [away], quit");
						break;
				}
			}
		}
	}
}
