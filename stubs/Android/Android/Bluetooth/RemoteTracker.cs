// Stand-in for a pet tracker near the phone: a Bluetooth LE device that advertises its name, serves its GATT services and answers what the app writes to them; the host puts it in range.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Java.Util;

namespace Android.Bluetooth
{
	public sealed class RemoteTracker
	{
		const string DataService = "b3ad0051-67ba-a4ea-2d8a-328fc521ab34";
		const string WalkPointsCharacteristic = "00000061-0000-1000-8000-00805f9b34fb";
		const string ActivityCharacteristic = "00000062-0000-1000-8000-00805f9b34fb";
		const string TorchSoundCharacteristic = "00000090-0000-1000-8000-00805f9b34fb";
		const string UartService = "6e400001-b5a3-f393-e0a9-e50e24dcca9e";
		const string CommandCharacteristic = "6e400002-b5a3-f393-e0a9-e50e24dcca9e";
		const string ReplyCharacteristic = "6e400003-b5a3-f393-e0a9-e50e24dcca9e";

		static readonly List<RemoteTracker> inRange = new List<RemoteTracker>();
		static int count;

		readonly List<BluetoothGatt> connections = new List<BluetoothGatt>();

		RemoteTracker(string serial)
		{
			int number = Interlocked.Increment(ref count);
			Serial = serial;
			Name = "K4_" + serial.ToUpperInvariant();
			Device = new BluetoothDevice(this, "C4:7A:00:00:" + (number / 256).ToString("X2") + ":" + (number % 256).ToString("X2"), Name);
			uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			WalkPoints = new[]
			{
				new WalkPoint(now - 180, 45.4655f, 9.1905f),
				new WalkPoint(now - 120, 45.4661f, 9.1913f),
				new WalkPoint(now - 60, 45.4668f, 9.1921f),
			};
			IsOn = true;
		}

		internal string Serial { get; private set; }

		/// <summary>The name it advertises.</summary>
		internal string Name { get; private set; }

		internal bool IsOn { get; private set; }

		/// <summary>The points of the walk it recorded (time, place), oldest first.</summary>
		public WalkPoint[] WalkPoints { get; private set; }

		/// <summary>The Wi-Fi networks it sees: BSSID then name.</summary>
		internal string[] AccessPoints { get; } = { "a4:2b:b0:10:20:30Home", "a4:2b:b0:40:50:60Garden" };

		/// <summary>The lines of its own log.</summary>
		public string[] LogLines { get; } = { "GPS fix 45.4668,9.1921 sat 7", "LORA tx ok", "BATTERY 80%" };

		internal BluetoothDevice Device { get; private set; }

		internal bool IsAdvertising { get { lock (inRange) return IsOn && inRange.Contains(this); } }

		/// <summary>A tracker, switched on, comes into range (one already there with that serial goes away first).</summary>
		public static RemoteTracker PutInRange(string serial)
		{
			TakeOutOfRange(serial);
			var tracker = new RemoteTracker(serial);
			lock (inRange)
				inRange.Add(tracker);
			return tracker;
		}

		/// <summary>The tracker leaves the range: its connections drop.</summary>
		public static void TakeOutOfRange(string serial)
		{
			List<RemoteTracker> leaving;
			lock (inRange)
			{
				leaving = inRange.Where(t => string.Equals(t.Serial, serial, StringComparison.OrdinalIgnoreCase)).ToList();
				inRange.RemoveAll(leaving.Contains);
			}
			foreach (RemoteTracker tracker in leaving)
				Post(0, tracker.DropConnections);
		}

		/// <summary>The trackers whose advertisements the phone hears.</summary>
		internal static List<RemoteTracker> Advertising()
		{
			lock (inRange)
				return inRange.Where(t => t.IsOn).ToList();
		}

		internal static RemoteTracker AdvertisingAt(string address)
		{
			return Advertising().FirstOrDefault(t => t.Device.Address == address);
		}

		/// <summary>Its GATT table, as a client that discovers it gets it.</summary>
		internal IList<BluetoothGattService> NewServices()
		{
			return new List<BluetoothGattService>
			{
				new BluetoothGattService(UUID.FromString(DataService),
					new BluetoothGattCharacteristic(UUID.FromString(WalkPointsCharacteristic), GattProperty.Write | GattProperty.Notify),
					new BluetoothGattCharacteristic(UUID.FromString(ActivityCharacteristic), GattProperty.Read | GattProperty.Notify),
					new BluetoothGattCharacteristic(UUID.FromString(TorchSoundCharacteristic), GattProperty.Read | GattProperty.Notify)),
				new BluetoothGattService(UUID.FromString(UartService),
					new BluetoothGattCharacteristic(UUID.FromString(CommandCharacteristic), GattProperty.Write),
					new BluetoothGattCharacteristic(UUID.FromString(ReplyCharacteristic), GattProperty.Notify)),
			};
		}

		internal bool Accept(BluetoothGatt gatt)
		{
			lock (connections)
			{
				if (!IsAdvertising)
					return false;
				connections.Add(gatt);
				return true;
			}
		}

		internal void Leave(BluetoothGatt gatt)
		{
			lock (connections)
				connections.Remove(gatt);
		}

		/// <summary>What a read finds: no activity counted yet (zero time), torch and sound off.</summary>
		internal byte[] Read(BluetoothGattCharacteristic characteristic)
		{
			return characteristic.Uuid.ToString() == ActivityCharacteristic ? new byte[8] : new byte[13];
		}

		/// <summary>Answers a write: walk points newer than the time written; each command on the command characteristic answered on the reply one.</summary>
		internal void Written(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, byte[] value)
		{
			string uuid = characteristic.Uuid.ToString();
			if (uuid == WalkPointsCharacteristic && value != null && value.Length >= 4)
			{
				uint since = BitConverter.ToUInt32(value, 0);
				int delay = 0;
				foreach (WalkPoint point in WalkPoints.Where(p => p.Time > since))
				{
					byte[] bytes = BitConverter.GetBytes(point.Time).Concat(BitConverter.GetBytes(point.Lat)).Concat(BitConverter.GetBytes(point.Lng)).ToArray();
					Post(delay += 50, () => gatt.Notify(characteristic, bytes));
				}
			}
			else if (uuid == CommandCharacteristic && value != null)
			{
				string command = Encoding.UTF8.GetString(value).TrimEnd('\0');
				if (command == "H1705")
					Post(300, TurnOff);
				else if (command == "D1705W")
					Reply(gatt, AccessPoints.Select(a => "AP:" + a).Concat(new[] { "AP:OK" }));
				else
					Reply(gatt, new[] { "OK " + command }.Concat(LogLines));
			}
		}

		void Reply(BluetoothGatt gatt, IEnumerable<string> lines)
		{
			BluetoothGattCharacteristic reply = gatt.Services.SelectMany(s => s.Characteristics).First(c => c.Uuid.ToString() == ReplyCharacteristic);
			int delay = 100;
			foreach (string line in lines)
			{
				byte[] bytes = Encoding.UTF8.GetBytes(line + "\r\n");
				Post(delay += 100, () => gatt.Notify(reply, bytes));
			}
		}

		/// <summary>Switched off: it stops advertising and its connections drop.</summary>
		void TurnOff()
		{
			IsOn = false;
			DropConnections();
		}

		void DropConnections()
		{
			List<BluetoothGatt> dropped;
			lock (connections)
				dropped = connections.ToList();
			foreach (BluetoothGatt gatt in dropped)
				gatt.Dropped();
		}

		public struct WalkPoint
		{
			public WalkPoint(uint time, float lat, float lng)
			{
				Time = time;
				Lat = lat;
				Lng = lng;
			}

			public uint Time { get; private set; }
			public float Lat { get; private set; }
			public float Lng { get; private set; }
		}

		// The phone's Bluetooth thread: scan results, GATT answers and the trackers' own doings
		// come from it, in the order they are due.
		static readonly List<Tuple<DateTime, long, Action>> due = new List<Tuple<DateTime, long, Action>>();
		static long posted;
		static Thread thread;

		internal static void Post(int delayMilliseconds, Action action)
		{
			lock (due)
			{
				due.Add(Tuple.Create(DateTime.UtcNow.AddMilliseconds(delayMilliseconds), ++posted, action));
				due.Sort((a, b) => a.Item1 != b.Item1 ? a.Item1.CompareTo(b.Item1) : a.Item2.CompareTo(b.Item2));
				if (thread == null)
				{
					thread = new Thread(Run) { IsBackground = true, Name = "Bluetooth" };
					thread.Start();
				}
				Monitor.Pulse(due);
			}
		}

		static void Run()
		{
			while (true)
			{
				Action action;
				lock (due)
				{
					while (due.Count == 0 || due[0].Item1 > DateTime.UtcNow)
						Monitor.Wait(due, due.Count == 0 ? Timeout.InfiniteTimeSpan : TimeSpan.FromTicks(Math.Max(0, (due[0].Item1 - DateTime.UtcNow).Ticks)));
					action = due[0].Item3;
					due.RemoveAt(0);
				}
				action();
			}
		}
	}
}
