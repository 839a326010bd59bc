/*
 * Exposes a Java class whose only bound member besides its no-argument constructor is a static
 * HashMap field, read through ClassAccessorsMap as a managed IDictionary. The static _members
 * table carries the JNI class reference used both for that field read and for construction; the
 * class is sealed, so no managed subclass can stand behind it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Camera.Events {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera.events']/class[@name='$EventAccessorMap']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/camera/events/$EventAccessorMap", DoNotGenerateAcw=true)]
	public sealed class _EventAccessorMap : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera.events']/class[@name='$EventAccessorMap']/field[@name='classAccessorsMap']"
		[global::Android.Runtime.Register ("classAccessorsMap")]
		public static global::System.Collections.IDictionary ClassAccessorsMap {
			// Reads the static field by name and JNI type on each access and wraps the returned
			// local reference, which the wrapper then owns; the field type in the string must stay
			// HashMap for the lookup to succeed.
			get { return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.StaticFields.GetObjectValue ("classAccessorsMap.Ljava/util/HashMap;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal rather than protected because the class is sealed; the runtime uses it to wrap
		/// an existing Java instance.
		/// </summary>
		internal _EventAccessorMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Class table behind the field read and the constructor; its name string must match the
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/camera/events/$EventAccessorMap", typeof (_EventAccessorMap));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera.events']/class[@name='$EventAccessorMap']/constructor[@name='$EventAccessorMap' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _EventAccessorMap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the peer already has a handle, as when Java
			// created the instance first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
