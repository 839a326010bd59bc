/*
 * Wraps a Java radial-focus object through JNI, extending PESDKFileFocusOptions with one object
 * property, Options, which holds a PESDKFileRadialFocusOptions. The public constructor creates and
 * binds the Java peer. Options calls the Java getOptions and setOptions methods non-virtually
 * through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0
{

	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocus']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileRadialFocus", DoNotGenerateAcw=true)]
	public sealed class PESDKFileRadialFocus : global::CyraVik.Android.Serializer._3._0._0.PESDKFileFocusOptions
	{
		/// <summary>
		/// Hides the base class_ref so that lookups get this subclass's Java class handle rather
		/// than the one for PESDKFileFocusOptions.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this points the base at this class's member table instead of the one
		/// inherited from PESDKFileFocusOptions.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this subclass, taken from _members like class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered with _members, used together with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		// This constructor is NOT invoked by the runtime.
		// That means that you CAN NOT add a new constructor and expect it to be invoked!
		// Adding a non-default constructor is *only* useful for binding cases where you want
		// to be able to use that constructor from managed code.
		internal PESDKFileRadialFocus (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocus']/constructor[@name='PESDKFileRadialFocus' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileRadialFocus ()
			: base (
				IntPtr.Zero,
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle after the base constructor means a peer is already bound, so no
			// second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the no-argument constructor.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The wrapper takes ownership of the new local reference before
				// FinishCreateInstance runs the Java constructor on it.
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Java field 'options' type: 'veltalix.elbero.android.serializer._3._0._0.PESDKFileRadialFocusOptions'
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileRadialFocusOptions Options {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocus']/method[@name='getOptions' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOptions", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileRadialFocusOptions;", "")]
			get {
				try {
					// Calls getOptions non-virtually. The returned local reference passes to the
					// PESDKFileRadialFocusOptions wrapper from GetObject.
					global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOptions.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileRadialFocusOptions;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileRadialFocusOptions> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocus']/method[@name='setOptions' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.serializer._3._0._0.PESDKFileRadialFocusOptions']]"
			[global::Android.Runtime.Register ("setOptions", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileRadialFocusOptions;)V", "")]
			set {
				const string __id = "setOptions.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileRadialFocusOptions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Setting Options to null sends a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the options wrapper reachable until setOptions has returned, so its
					// handle stays valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Static member table for this class, separate from the one its base class uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileRadialFocus", typeof (PESDKFileRadialFocus));
	}
}
