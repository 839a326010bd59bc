// The start: runs the app as the Android host would, with standard input as the touch screen.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;

namespace Example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string api = Environment.GetEnvironmentVariable("API_URL") ?? "http://127.0.0.1:5080";
			var host = new Host { Out = Console.Out };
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
						if (part.Length < 2 || !host.Tap(part[1], part.Length > 2 ? int.Parse(part[2]) : 0)) Console.WriteLine("no widget " + (part.Length > 1 ? part[1] : "") + " on the screen");
						break;
					case "swipe":
						if (part.Length < 2 || !host.Swipe(part.Length > 2 ? part[1] : null, part[part.Length - 1])) Console.WriteLine("no widget " + (part.Length > 2 ? part[1] : "") + " on the screen, or no direction left|right|up|down");
						break;
					case "longpress":
						if (part.Length < 2 || !host.LongPress(part[1])) Console.WriteLine("no widget " + (part.Length > 1 ? part[1] : "") + " on the screen");
						break;
					case "drag":
						float[] move = part.Length > 2 ? part[2].Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(v => float.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray() : new float[0];
						if (move.Length < 2 || !host.Drag(part[1], move[0], move[1], move.Length > 3 ? move[2] : float.NaN, move.Length > 3 ? move[3] : float.NaN)) Console.WriteLine("no widget " + (part.Length > 1 ? part[1] : "") + " on the screen");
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
					case "push":
						if (part.Length < 2) Console.WriteLine("push JSON");
						else host.Push(line.Trim().Substring(4).Trim());
						break;
					case "notification":
						Console.WriteLine(host.TapNotification() ?? "no notification");
						break;
					case "bluetooth":
						if (part.Length > 1 && (part[1] == "on" || part[1] == "off")) host.SwitchBluetooth(part[1] == "on");
						else if (part.Length < 2 || (part[1] != "allow" && part[1] != "deny") || !host.AnswerBluetoothPrompt(part[1] == "allow")) Console.WriteLine("bluetooth on|off, or allow|deny the system's prompt");
						break;
					case "permission":
						if (part.Length > 1 && part[1] == "revoke") host.RevokePermissions();
						else if (part.Length < 2 || (part[1] != "allow" && part[1] != "deny")) Console.WriteLine("permission allow|deny (the system's prompt), permission revoke");
						else if (!host.AnswerPermissionPrompt(part[1] == "allow")) Console.WriteLine("no permission prompt shows");
						break;
					case "wifi":
						if (part.Length > 2 && part[1] == "join") { string[] net = part[2].Split(' '); host.Wifi(net[0], net.Length > 1 ? net[1] : null); }
						else if (part.Length == 2 && part[1] == "leave") host.Wifi(null, null);
						else Console.WriteLine("wifi join SSID [BSSID], wifi leave");
						break;
					case "position":
						string[] at = part.Length > 2 ? (part[1] + " " + part[2]).Split(' ') : new string[0];
						if (at.Length == 2) host.MovePhone(double.Parse(at[0], System.Globalization.CultureInfo.InvariantCulture), double.Parse(at[1], System.Globalization.CultureInfo.InvariantCulture));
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
						Console.WriteLine("commands: tap NAME [N], swipe [NAME] left|right|up|down, longpress NAME, drag NAME DX DY [X Y], type NAME TEXT, back, show, wait SECONDS, push JSON, notification, bluetooth on|off|allow|deny, permission allow|deny|revoke, wifi join SSID [BSSID], wifi leave, position LAT LNG, pick [PATH], tracker SERIAL [away], quit");
						break;
				}
			}
		}
	}
}
