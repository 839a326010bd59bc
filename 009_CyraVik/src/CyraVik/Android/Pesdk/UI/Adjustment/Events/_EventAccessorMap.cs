/*
 * Wraps a Java class whose one exposed member is the static HashMap field classAccessorsMap, read
 * here as an IDictionary. Apart from that the class offers only construction. Both the field read
 * and construction go through the shared _members table, which is bound to the Java class name.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.UI.Adjustment.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.adjustment.events']/class[@name='$EventAccessorMap']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/adjustment/events/$EventAccessorMap", DoNotGenerateAcw=true)]
	public sealed class _EventAccessorMap : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.ui.adjustment.events']/class[@name='$EventAccessorMap']/field[@name='classAccessorsMap']"
		[Register ("classAccessorsMap")]
		public static global::System.Collections.IDictionary ClassAccessorsMap {
			// Each read fetches the static field again through JNI and wraps the returned local
			// reference in a JavaDictionary that takes ownership of it. Callers get a new wrapper
			// every time, but each wrapper works on the Java map itself.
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
		/// Internal, so only this assembly and the runtime wrap existing Java references of this
		/// class. The transfer value states who owns the reference.
		/// </summary>
		internal _EventAccessorMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.adjustment.events']/class[@name='$EventAccessorMap']/constructor[@name='$EventAccessorMap']"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _EventAccessorMap () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as when the runtime activates
			// this peer for an instance that Java created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Allocates the Java object, takes ownership of its local reference, and then runs
				// the no-argument Java constructor, in that order.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The field key used by ClassAccessorsMap is resolved through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/ui/adjustment/events/$EventAccessorMap", typeof (_EventAccessorMap));
	}
}
