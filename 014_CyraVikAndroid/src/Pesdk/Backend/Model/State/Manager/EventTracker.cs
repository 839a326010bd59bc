/*
 * Binds an abstract Java EventTracker class, which extends the Settings binding, and exposes its
 * hasNonDefaults query as an overridable property. The getter calls the Java method virtually, and
 * n_HasNonDefaults lets Java reach a managed override. Two constructors create the Java object,
 * one with no arguments and one from a Parcel. EventTrackerInvoker is a concrete type the runtime
 * can use to wrap a Java instance when the managed type is abstract.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventTracker']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/state/manager/EventTracker", DoNotGenerateAcw=true)]
	public abstract partial class EventTracker : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings {

		/// <summary>
		/// JNI lookup table for the EventTracker Java class. It resolves the hasNonDefaults method
		/// and the two constructors.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/state/manager/EventTracker", typeof (EventTracker));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java handle. The invoker and managed subclasses use this constructor
		/// when the runtime wraps a Java object.
		/// </summary>
		protected EventTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_hasNonDefaults;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name through the Register attribute on the HasNonDefaults getter. It
		/// builds the Java-to-managed delegate once and caches it in cb_hasNonDefaults.
		/// </summary>
		static Delegate GetHasNonDefaultsHandler ()
		{
			if (cb_hasNonDefaults == null)
				cb_hasNonDefaults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasNonDefaults);
			return cb_hasNonDefaults;
		}

		/// <summary>
		/// Wraps the borrowed receiver handle and returns the managed property value to Java as a
		/// JNI boolean.
		/// </summary>
		static bool n_HasNonDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventTracker __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasNonDefaults;
		}
#pragma warning restore 0169

		public override unsafe bool HasNonDefaults {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventTracker']/method[@name='hasNonDefaults' and count(parameter)=0]"
			[Register ("hasNonDefaults", "()Z", "GetHasNonDefaultsHandler")]
			get {
				const string __id = "hasNonDefaults.()Z";
				try {
					// No arguments are passed, so a null argument pointer is used. The virtual
					// call returns the result of the most derived Java override.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventTracker']/constructor[@name='EventTracker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EventTracker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means Java already created this object, so the Java constructor
			// must not run again.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object with the no-argument constructor, binds it before
				// FinishCreateInstance, and takes over the local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventTracker']/constructor[@name='EventTracker' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe EventTracker (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to Java as a zero handle. A non-null Parcel is passed by
				// its existing handle, with no copy.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java constructor has returned with
				// its handle.
				global::System.GC.KeepAlive (@in);
			}
		}
	}

	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/state/manager/EventTracker", DoNotGenerateAcw=true)]
	internal partial class EventTrackerInvoker : EventTracker {

		/// <summary>
		/// Separate lookup table keyed to EventTrackerInvoker but naming the same Java class, so
		/// calls resolve against whatever concrete Java object the handle points to.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/state/manager/EventTracker", typeof (EventTrackerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only way to build the invoker: it wraps an existing Java handle and never creates a
		/// new Java object.
		/// </summary>
		public EventTrackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
