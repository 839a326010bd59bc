/*
 * Binds a Java class with one type parameter, TYPE, whose only member exposed here is a
 * constructor taking a java.lang.ref.WeakReference. The type parameter is recorded only in an
 * attribute, so the managed class itself is not generic.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace CyraVik.Android.Pesdk.Kotlin_extension {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.kotlin_extension']/class[@name='WeakDelegate']"
	[Register ("ly/elbero/android/pesdk/kotlin_extension/WeakDelegate", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new [] {"TYPE"})]
	public sealed partial class WeakDelegate : global::Java.Lang.Object {
		// JNI class handle, taken from the member table.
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

		// This constructor is required by the XA binding generator
		internal WeakDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Member table that ties the Java class name to WeakDelegate. The constructor resolves
		// through it.
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/kotlin_extension/WeakDelegate", typeof (WeakDelegate));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.kotlin_extension']/class[@name='WeakDelegate']/constructor[@name='WeakDelegate' and count(parameter)=1 and parameter[1][@type='java.lang.ref.WeakReference']]"
		[Register (".ctor", "(Ljava/lang/ref/WeakReference;)V", "")]
		public unsafe WeakDelegate (global::Java.Lang.Ref.WeakReference weakReference) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Handle is already set when this object wraps an existing Java instance. Returning
			// skips creating another Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Only the WeakReference wrapper's handle is passed. A null argument becomes a
				// Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((weakReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) weakReference).Handle);
				// Creates the Java object for this instance's runtime type. SetHandle binds it
				// before FinishCreateInstance runs the one-argument Java constructor.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/ref/WeakReference;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/ref/WeakReference;)V", this, __args);
			} finally {
				// Keeps the WeakReference wrapper alive until the Java constructor has used its
				// handle.
				global::System.GC.KeepAlive (weakReference);
			}
		}

	}
}
