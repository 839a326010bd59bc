/*
 * Wraps a Java class that is built from a settings holder. The public constructor passes an
 * ISettingsHolderInterface to the matching Java constructor, and the internal constructor wraps an
 * existing Java reference. It exposes no other methods, fields or properties, so its only use from
 * managed code is construction.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.UI.Adjustment {

	/// <summary>
	/// DoNotGenerateAcw=true because the Java class already exists; no Java wrapper class is
	/// produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/adjustment/INIT", DoNotGenerateAcw=true)]
	public sealed class INIT : global::Java.Lang.Object {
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
		/// Used when an existing Java reference of this class needs a managed peer. The transfer
		/// value decides who owns that reference.
		/// </summary>
		internal INIT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.adjustment']/class[@name='INIT']/constructor[@name='INIT' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.SettingsHolderInterface']]"
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)V", "")]
		public unsafe INIT (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface stateHandler) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no new instance is
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null stateHandler reaches the Java constructor as null. A non-null one must be
				// a Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new global::Java.Interop.JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				// The signature string must be identical in both creation calls and must match the
				// Java constructor. SetHandle takes the local reference between allocation and the
				// constructor run.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)V", this, __args);
			} finally {
				// Keeps stateHandler reachable until the Java constructor has returned and no
				// longer needs its handle.
				global::System.GC.KeepAlive (stateHandler);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/ui/adjustment/INIT", typeof (INIT));
	}
}
