// Stand-in for Laerdal.Dfu.Bindings.Android.DfuServiceListenerHelper: registers progress listeners, which hear every update.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Laerdal.Dfu.Bindings.Android
{
	public sealed class DfuServiceListenerHelper : Java.Lang.Object
	{
		static readonly List<DfuProgressListenerAdapter> listeners = new List<DfuProgressListenerAdapter>();

		DfuServiceListenerHelper() { }

		/// <summary>
		/// The context is ignored here; the library uses it to register a local broadcast receiver.
		/// </summary>
		public static void RegisterProgressListener(Context context, DfuProgressListenerAdapter listener)
		{
			lock (listeners)
				listeners.Add(listener);
		}

		public static void UnregisterProgressListener(Context context, DfuProgressListenerAdapter listener)
		{
			lock (listeners)
				listeners.Remove(listener);
		}

		internal static void Raise(Action<DfuProgressListenerAdapter> report)
		{
			List<DfuProgressListenerAdapter> all;
			lock (listeners)
				all = new List<DfuProgressListenerAdapter>(listeners);
			all.ForEach(report);
		}
	}
}
