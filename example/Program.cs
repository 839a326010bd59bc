// The start: runs the app as the Android host would, with standard input as the touch screen.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Example
{
	public static class Program
	{
		/// <summary>
		/// Main never returns normally: it leaves only through Environment.Exit, on quit, on
		/// permission revoke, or once standard input has ended and every line read has been
		/// handled.
		/// </summary>
		public static int Main(string[] args)
		{
			string api = Environment.GetEnvironmentVariable("API_URL") ?? "http://127.0.0.1:5080";
			var host = new Host { Out = Console.Out };
			host.Start(api);

			var lines = new BlockingCollection<string>();
			// Console.ReadLine blocks, so a background thread queues the lines and calls
			// CompleteAdding at the end of input. Because it is a background thread, it does not
			// keep the process alive.
			new Thread(() => { string l; while ((l = Console.ReadLine()) != null) lines.Add(l); lines.CompleteAdding(); }) { IsBackground = true }.Start();
			while (true)
			{
				// Run is called on every pass, whether or not a line is waiting, so the host keeps
				// running between commands.
				host.Run(0.1);
				string line;
				// IsCompleted turns true only after CompleteAdding and once the queue is empty, so
				// every line read is handled before the exit.
				if (lines.IsCompleted || !lines.TryTake(out line))
				{
					if (lines.IsCompleted)
						Environment.Exit(0);
					continue;
				}
				// The split gives at most three parts: the command, one word, and all the rest;
				// for example, wifi join Home AB gives wifi, join and Home AB.
				string[] part = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
				if (part.Length == 0)
					continue;
				// given is the text after the command, and Name splits it into a widget name and
				// the rest, so tap "Log in" 2 gives the name Log in and the rest 2.
				string given = line.Trim().Substring(part[0].Length).Trim(), rest, name = Name(given, out rest);
				// The system's prompt is in front of the app: it takes the touches and keys.
				if (host.PermissionPrompt != null && new[] { "tap", "type", "swipe", "longpress", "drag", "back" }.Contains(part[0]))
				{
					Console.WriteLine("the system's prompt is waiting for permission allow or permission deny; nothing behind it was touched");
					continue;
				}
				switch (part[0])
				{
					case "tap":
						int n = 0;
						// Without N the index stays 0; an N that is not a number is reported and
						// nothing is tapped.
						if (rest != "" && !int.TryParse(rest, out n)) Console.WriteLine("tap NAME [N]: N is a number, not " + rest);
						else if (name == "" || !host.Tap(name, n)) Console.WriteLine("no widget " + name + " on the screen");
						break;
					case "swipe":
						// The last word is the direction and the text before it is the name, so
						// swipe list left gives list; with the direction alone, cut is -1 and the
						// name is null.
						int cut = given.LastIndexOf(' ');
						name = cut < 0 ? null : Name(given.Substring(0, cut).Trim(), out rest);
						if (given == "" || !host.Swipe(name, given.Substring(cut + 1))) Console.WriteLine("no widget " + name + " on the screen, or no direction left|right|up|down");
						break;
					case "longpress":
						if (name == "" || !host.LongPress(name)) Console.WriteLine("no widget " + name + " on the screen");
						break;
					case "drag":
						// Words that are not numbers become NaN and fail the check below. X and Y
						// are passed only when four numbers are given, else NaN, so a lone third
						// number is dropped.
						float[] move = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(v => float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : float.NaN).ToArray();
						if (move.Length < 2 || move.Any(float.IsNaN)) Console.WriteLine("drag NAME DX DY [X Y]: DX, DY, X and Y are numbers");
						else if (!host.Drag(name, move[0], move[1], move.Length > 3 ? move[2] : float.NaN, move.Length > 3 ? move[3] : float.NaN)) Console.WriteLine("no widget " + name + " on the screen");
						break;
					case "type":
						if (name == "" || !host.Type(name, rest)) Console.WriteLine("no text field " + name);
						break;
					case "back":
						host.Back();
						break;
					case "show":
						host.Run(0.2);
						Console.Write(host.Show());
						break;
					case "wait":
						double seconds = 1;
						if (given != "" && !double.TryParse(given, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) Console.WriteLine("wait SECONDS: a number");
						else host.Run(seconds);
						break;
					case "push":
						if (part.Length < 2) Console.WriteLine("push JSON");
						else host.Push(line.Trim().Substring(4).Trim());
						break;
					case "notification":
						Console.WriteLine(host.TapNotification() ?? "no notification");
						break;
					case "home":
						if (!host.Home()) Console.WriteLine("the home screen shows already");
						break;
					case "open":
						if (!host.Open()) Console.WriteLine("the app is in front already");
						break;
					case "date":
						DateTime date;
						if (!DateTime.TryParseExact(given, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) Console.WriteLine("date YYYY-MM-DD");
						else if (!host.SetDate(date)) Console.WriteLine("no date picker open");
						break;
					case "bluetooth":
						// on and off go to SwitchBluetooth, and allow and deny go to
						// AnswerBluetoothPrompt; a false answer from it, like any other word,
						// prints the usage.
						if (part.Length > 1 && (part[1] == "on" || part[1] == "off")) host.SwitchBluetooth(part[1] == "on");
						else if (part.Length < 2 || (part[1] != "allow" && part[1] != "deny") || !host.AnswerBluetoothPrompt(part[1] == "allow")) Console.WriteLine("bluetooth on|off, or allow|deny the system's prompt");
						break;
					case "permission":
						if (part.Length > 1 && part[1] == "revoke")
						{
							// As on a phone, taking a grant back ends the app's process: the program ends with it.
							host.RevokePermissions();
							Console.WriteLine("the app's process ended, as a phone ends it when a grant is taken back; start the program again (it holds no grants)");
							Environment.Exit(0);
						}
						else if (part.Length < 2 || (part[1] != "allow" && part[1] != "deny")) Console.WriteLine("permission allow|deny (the system's prompt), permission revoke");
						else if (!host.AnswerPermissionPrompt(part[1] == "allow")) Console.WriteLine("no permission prompt shows");
						break;
					case "wifi":
						// part[2] holds the SSID and an optional BSSID after a space, so an SSID
						// cannot contain a space itself; leave passes null for both.
						if (part.Length > 2 && part[1] == "join") { string[] net = part[2].Split(' '); host.Wifi(net[0], net.Length > 1 ? net[1] : null); }
						else if (part.Length == 2 && part[1] == "leave") host.Wifi(null, null);
						else Console.WriteLine("wifi join SSID [BSSID], wifi leave");
						break;
					case "position":
						string[] at = given.Split(' ', StringSplitOptions.RemoveEmptyEntries);
						double lat, lng;
						if (at.Length == 2 && double.TryParse(at[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lat) && double.TryParse(at[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lng)) host.MovePhone(lat, lng);
						else Console.WriteLine("position LAT LNG");
						break;
					case "pick":
						if (!host.Pick(part.Length > 1 ? line.Trim().Substring(4).Trim() : null)) Console.WriteLine("no file picker open");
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
						Console.WriteLine("commands: tap NAME [N], swipe [NAME] left|right|up|down, longpress NAME, drag NAME DX DY [X Y], type NAME TEXT, back, show, wait SECONDS, push JSON, notification, home, open, date YYYY-MM-DD, bluetooth on|off|allow|deny, permission allow|deny|revoke, wifi join SSID [BSSID], wifi leave, position LAT LNG, pick [PATH], tracker SERIAL [away], quit");
						break;
				}
			}
		}

		/// <summary>The widget's name at the start of a command's arguments (a word, or a text in quotes as show prints it), and the rest after it.</summary>
		static string Name(string given, out string rest)
		{
			// A leading quote makes the name run to the next quote, else it runs to the first
			// space; an unclosed quote or a single word runs to the end.
			bool quoted = given.StartsWith("\"");
			int end = quoted ? given.IndexOf('"', 1) : given.IndexOf(' ');
			if (end < 0)
				end = given.Length;
			// The one character at end, the closing quote or the space, is skipped. For "Log in"
			// 2, end is 7, rest is 2 and the name is Substring(1, 6), Log in. An empty given gives
			// an empty name and an empty rest.
			rest = end < given.Length ? given.Substring(end + 1).Trim() : "";
			return quoted ? given.Substring(1, end - 1) : given.Substring(0, end);
		}
	}
}
