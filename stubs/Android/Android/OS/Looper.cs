// Stand-in for Android.OS.Looper: a thread's message queue; the host runs the main one.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
	public sealed class Looper : Java.Lang.Object
	{
		static readonly Looper main = new Looper();
		[ThreadStatic] static Looper mine;

		readonly List<KeyValuePair<DateTime, Action>> queue = new List<KeyValuePair<DateTime, Action>>();

		public Thread Thread { get; private set; }

		public static Looper MainLooper { get { return main; } }

		public static Looper MyLooper() { return mine; }

		/// <summary>Makes the calling thread the main thread (the host calls this once).</summary>
		public static void PrepareMainLooper()
		{
			main.Thread = System.Threading.Thread.CurrentThread;
			mine = main;
		}

		public static void Prepare()
		{
			if (mine == null)
				mine = new Looper { Thread = System.Threading.Thread.CurrentThread };
		}

		public bool IsCurrentThread { get { return Thread == System.Threading.Thread.CurrentThread; } }

		internal void Enqueue(Action action, TimeSpan delay)
		{
			lock (queue)
			{
				DateTime when = DateTime.UtcNow + delay;
				int i = queue.Count;
				while (i > 0 && queue[i - 1].Key > when)
					i--;
				queue.Insert(i, new KeyValuePair<DateTime, Action>(when, action));
				Monitor.PulseAll(queue);
			}
		}

		internal void Remove(Action action)
		{
			lock (queue)
				queue.RemoveAll(e => e.Value == action);
		}

		/// <summary>Runs every message that is due now; returns how many ran.</summary>
		public int RunPending()
		{
			int count = 0;
			while (true)
			{
				Action next = null;
				lock (queue)
				{
					if (queue.Count > 0 && queue[0].Key <= DateTime.UtcNow)
					{
						next = queue[0].Value;
						queue.RemoveAt(0);
					}
				}
				if (next == null)
					return count;
				next();
				count++;
			}
		}

		/// <summary>Runs the queue until the given time has passed.</summary>
		public void RunFor(TimeSpan span)
		{
			DateTime end = DateTime.UtcNow + span;
			while (true)
			{
				RunPending();
				TimeSpan left = end - DateTime.UtcNow;
				if (left <= TimeSpan.Zero)
					return;
				lock (queue)
				{
					TimeSpan wait = left;
					if (queue.Count > 0)
					{
						TimeSpan due = queue[0].Key - DateTime.UtcNow;
						if (due < wait)
							wait = due;
					}
					if (wait > TimeSpan.Zero)
						Monitor.Wait(queue, wait);
				}
			}
		}
	}
}
