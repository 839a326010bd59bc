// Stand-in for Java.Lang.Throwable: as in Xamarin, a System.Exception that is also a Java peer.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static long nextHandle;

		IntPtr handle;

		public Throwable() { SetHandle(IntPtr.Zero, JniHandleOwnership.DoNotTransfer); }

		public Throwable(string message) : base(message) { SetHandle(IntPtr.Zero, JniHandleOwnership.DoNotTransfer); }

		public Throwable(string message, Throwable cause) : base(message, cause) { SetHandle(IntPtr.Zero, JniHandleOwnership.DoNotTransfer); }

		/// <summary>
		/// Made from a handle, Message is .NET's default text here, whereas Xamarin reads the
		/// message and cause from the Java exception.
		/// </summary>
		protected Throwable(IntPtr javaReference, JniHandleOwnership transfer) { SetHandle(javaReference, transfer); }

		public IntPtr Handle { get { return handle; } }

		public virtual JniPeerMembers JniPeerMembers { get { return null; } }

		protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }

		protected virtual Type ThresholdType { get { return GetType(); } }

		public JniObjectReference PeerReference { get { return new JniObjectReference(handle); } }

		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			handle = value != IntPtr.Zero ? value : new IntPtr(System.Threading.Interlocked.Increment(ref nextHandle));
		}

		public virtual void PrintStackTrace() { Console.Error.WriteLine(ToString()); }

		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

		protected virtual void Dispose(bool disposing) { }
	}
}
