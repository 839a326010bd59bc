/*
 * Wraps a Java object with radial focus settings, the type that PESDKFileRadialFocus.Options reads
 * and writes. It holds a blur radius and a gradient radius as primitive doubles, and start and end
 * points as PESDKFileVector objects. Each accessor calls the matching Java getter or setter
 * non-virtually through the shared _members table. The doubles travel by value, so they are never
 * null and involve no references; the vector properties pass object handles and send null as a
 * zero handle. The public constructor creates and binds the Java peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0
{

	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusOptions']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileRadialFocusOptions", DoNotGenerateAcw=true)]
	public sealed class PESDKFileRadialFocusOptions : global::Java.Lang.Object
	{
		/// <summary>
		/// Hides the base class_ref so that lookups return this class's Java handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base this class's member table for resolving JNI calls on the instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this binding, matching class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass.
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
		internal PESDKFileRadialFocusOptions (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusOptions']/constructor[@name='PESDKFileRadialFocusOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileRadialFocusOptions ()
			: base (
				IntPtr.Zero,
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base constructor means the peer exists, so construction
			// stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the no-argument constructor.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The wrapper adopts the local reference as its handle before FinishCreateInstance
				// runs the constructor on this.
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Java field 'blurRadius' type: 'double'
		public unsafe double BlurRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusOptions']/method[@name='getBlurRadius' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBlurRadius", "()D", "")]
			get {
				try {
					// The Java double comes back as a plain value, so no reference is created and
					// nothing needs releasing.
					double __ret = _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getBlurRadius.()D", this, null);
					return __ret;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusOptions']/method[@name='setBlurRadius' and count(parameter)=1 and parameter[1][@type='double']]"
			[global::Android.Runtime.Register ("setBlurRadius", "(D)V", "")]
			set {
				const string __id = "setBlurRadius.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The double goes straight into the argument slot: setting 2.5 passes 2.5 to
					// setBlurRadius, with no boxing and no null case. For the same reason nothing
					// has to be kept alive afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Java field 'end' type: 'veltalix.elbero.android.serializer._3._0._0.PESDKFileVector'
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector End {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusOptions']/method[@name='getEnd' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEnd", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", "")]
			get {
				try {
					// Non-virtual call to getEnd. The returned local reference is owned by the
					// PESDKFileVector wrapper that GetObject produces.
					global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEnd.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusOptions']/method[@name='setEnd' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.serializer._3._0._0.PESDKFileVector']]"
			[global::Android.Runtime.Register ("setEnd", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", "")]
			set {
				const string __id = "setEnd.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null End is sent as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the vector wrapper reachable until setEnd has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Java field 'gradientRadius' type: 'double'
		public unsafe double GradientRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusOptions']/method[@name='getGradientRadius' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGradientRadius", "()D", "")]
			get {
				try {
					// Read by value just like BlurRadius, through getGradientRadius.
					double __ret = _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getGradientRadius.()D", this, null);
					return __ret;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusOptions']/method[@name='setGradientRadius' and count(parameter)=1 and parameter[1][@type='double']]"
			[global::Android.Runtime.Register ("setGradientRadius", "(D)V", "")]
			set {
				const string __id = "setGradientRadius.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the double directly, for example 10.0 reaches setGradientRadius as
					// 10.0.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Java field 'start' type: 'veltalix.elbero.android.serializer._3._0._0.PESDKFileVector'
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector Start {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusOptions']/method[@name='getStart' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStart", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", "")]
			get {
				try {
					// Non-virtual call to getStart. The wrapper takes ownership of the local
					// reference.
					global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStart.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusOptions']/method[@name='setStart' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.serializer._3._0._0.PESDKFileVector']]"
			[global::Android.Runtime.Register ("setStart", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", "")]
			set {
				const string __id = "setStart.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Start is sent as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the vector wrapper reachable for the length of the setStart call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Member table for this class, shared by all its instances and used by the constructor and
		/// every accessor above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileRadialFocusOptions", typeof (PESDKFileRadialFocusOptions));
	}
}
