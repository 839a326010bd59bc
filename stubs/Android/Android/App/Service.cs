// Stand-in for Android.App.Service: a background component; started and bound services live in this process's registry and run their callbacks on the main queue.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	public abstract class Service : ContextWrapper
	{
		static readonly Dictionary<Type, Service> running = new Dictionary<Type, Service>();
		static readonly Dictionary<IServiceConnection, Service> connections = new Dictionary<IServiceConnection, Service>();

		bool started;
		int lastStartId;

		protected Service() { }

		protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public abstract IBinder OnBind(Intent intent);

		public virtual void OnCreate() { }

		public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) { return StartCommandResult.Sticky; }

		public virtual void OnDestroy() { }

		/// <summary>Shows the notification for as long as the service runs in the foreground.</summary>
		public void StartForeground(int id, Notification notification) { ((NotificationManager)GetSystemService(NotificationService)).Notify(id, notification); }

		/// <summary>
		/// The type is ignored in this stub; Android checks it against the service's manifest
		/// entry.
		/// </summary>
		public void StartForeground(int id, Notification notification, Android.Content.PM.ForegroundService foregroundServiceType) { StartForeground(id, notification); }

		static void OnMain(Action action) { new Handler(Looper.MainLooper).Post(action); }

		static Service Running(Type type, bool create)
		{
			Service s;
			lock (running)
			{
				if (running.TryGetValue(type, out s) || !create)
					return s;
				running[type] = s = (Service)Activator.CreateInstance(type, true);
			}
			s.OnCreate();
			return s;
		}

		static void DestroyIfUnused(Service s)
		{
			lock (running)
			{
				if (s.started || connections.ContainsValue(s) || !running.Remove(s.GetType()))
					return;
			}
			s.OnDestroy();
		}

		internal static IEnumerable<Type> RunningTypes() { lock (running) return running.Keys.ToList(); }

		internal static ComponentName Start(Context context, Intent intent)
		{
			if (intent.ComponentType == null)
				return null;
			OnMain(() =>
			{
				Service s = Running(intent.ComponentType, true);
				s.started = true;
				s.OnStartCommand(intent, 0, ++s.lastStartId);
			});
			return new ComponentName(context, intent.ComponentType);
		}

		internal static bool Stop(Intent intent)
		{
			Service s = intent.ComponentType == null ? null : Running(intent.ComponentType, false);
			if (s == null)
				return false;
			OnMain(() =>
			{
				s.started = false;
				DestroyIfUnused(s);
			});
			return true;
		}

		internal static bool BindTo(Context context, Intent intent, IServiceConnection conn, Bind flags)
		{
			if (intent.ComponentType == null)
				return false;
			OnMain(() =>
			{
				Service s = Running(intent.ComponentType, (flags & Bind.AutoCreate) != 0);
				if (s == null)
					return;
				lock (running)
					connections[conn] = s;
				// A null from OnBind still reaches OnServiceConnected here; Android calls
				// OnNullBinding instead.
				conn.OnServiceConnected(new ComponentName(context, intent.ComponentType), s.OnBind(intent));
			});
			return true;
		}

		internal static void Unbind(IServiceConnection conn)
		{
			OnMain(() =>
			{
				Service s;
				lock (running)
				{
					// An unknown connection is ignored here; Android's unbindService throws
					// IllegalArgumentException for it.
					if (!connections.Remove(conn, out s))
						return;
				}
				DestroyIfUnused(s);
			});
		}
	}
}
