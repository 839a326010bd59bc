// Stand-in for Mono.Android's Java.Lang.Object: the base of every Java peer; here a plain managed object.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly Dictionary<IntPtr, Object> peers = new Dictionary<IntPtr, Object>();
		static long nextHandle = 1;

		IntPtr handle;

		public Object()
		{
			SetHandle(new IntPtr(System.Threading.Interlocked.Increment(ref nextHandle)), JniHandleOwnership.DoNotTransfer);
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle(handle == IntPtr.Zero ? new IntPtr(System.Threading.Interlocked.Increment(ref nextHandle)) : handle, transfer);
		}

		public IntPtr Handle { get { return handle; } }

		public virtual JniPeerMembers JniPeerMembers { get { return null; } }

		protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }

		protected virtual Type ThresholdType { get { return GetType(); } }

		public JniObjectReference PeerReference { get { return new JniObjectReference(handle); } }

		public Class Class { get { return Class.ForType(GetType()); } }

		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			lock (peers)
			{
				if (handle != IntPtr.Zero)
					peers.Remove(handle);
				handle = value;
				if (value != IntPtr.Zero)
					peers[value] = this;
			}
		}

		/// <summary>Finds the managed peer registered under a handle (null when there is none).</summary>
		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (peers)
			{
				Object o;
				return peers.TryGetValue(handle, out o) ? o as T : null;
			}
		}

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return GetObject<T>(handle, transfer);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			lock (peers)
			{
				if (handle != IntPtr.Zero)
					peers.Remove(handle);
			}
		}

		/// <summary>As Java's Object.toString: the class name and the object's own number in hex, so two objects never read alike.</summary>
		public override string ToString() { return GetType().FullName + "@" + handle.ToString("x"); }

		public virtual string ToString(IFormatProvider provider) { return ToString(); }

		// Xamarin's boxing conversions between .NET values and Java objects.
		public static implicit operator Object(bool value) { return new Boolean(value); }

		public static implicit operator Object(int value) { return new Integer(value); }

		public static implicit operator Object(string value) { return value == null ? null : new String(value); }

		public static explicit operator bool(Object value) { return ((Boolean)value).BooleanValue(); }
	}
}
