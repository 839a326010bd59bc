/*
 * Wraps a Java object that holds four radial blur settings: a blur radius and a gradient radius as
 * boxed Java doubles, and start and end points as PESDKFileVector objects. Each accessor goes
 * through the shared _members table and calls the matching Java getter or setter non-virtually.
 * The radii are Java.Lang.Double objects rather than primitive doubles, so either can be null;
 * this sets the class apart from PESDKFileRadialFocusOptions, whose radii are plain doubles.
 * Getters hand the returned local reference to the wrapper they return. Setters send a zero handle
 * for null and keep the argument reachable until the call finishes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0
{

	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusBlurOptions']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileRadialFocusBlurOptions", DoNotGenerateAcw=true)]
	public sealed class PESDKFileRadialFocusBlurOptions : global::Java.Lang.Object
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
		/// Gives the base this class's member table so JNI calls on the instance resolve here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this binding, from the same source as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass in _members.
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
		internal PESDKFileRadialFocusBlurOptions (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusBlurOptions']/constructor[@name='PESDKFileRadialFocusBlurOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileRadialFocusBlurOptions ()
			: base (
				IntPtr.Zero,
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a handle, the method returns without creating
			// another Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the no-argument constructor.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The wrapper adopts the local reference as its handle; this must come before
				// FinishCreateInstance runs the constructor on this.
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Java field 'blurRadius' type: 'java.lang.Double'
		public unsafe global::Java.Lang.Double BlurRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusBlurOptions']/method[@name='getBlurRadius' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBlurRadius", "()Ljava/lang/Double;", "")]
			get {
				try {
					// getBlurRadius returns a boxed java.lang.Double. GetObject wraps it and takes
					// ownership of the local reference.
					global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBlurRadius.()Ljava/lang/Double;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusBlurOptions']/method[@name='setBlurRadius' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
			[global::Android.Runtime.Register ("setBlurRadius", "(Ljava/lang/Double;)V", "")]
			set {
				const string __id = "setBlurRadius.(Ljava/lang/Double;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Because the argument is an object, null is sent as a zero handle and a value
					// such as new Java.Lang.Double(4.0) is passed by its handle, not as a
					// primitive.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Double wrapper reachable until setBlurRadius has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Java field 'end' type: 'veltalix.elbero.android.serializer._3._0._0.PESDKFileVector'
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector End {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusBlurOptions']/method[@name='getEnd' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEnd", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", "")]
			get {
				try {
					// Non-virtual call to getEnd. The returned local reference passes to the
					// PESDKFileVector wrapper.
					global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEnd.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusBlurOptions']/method[@name='setEnd' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.serializer._3._0._0.PESDKFileVector']]"
			[global::Android.Runtime.Register ("setEnd", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", "")]
			set {
				const string __id = "setEnd.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null End is sent as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the vector wrapper reachable for the length of the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Java field 'gradientRadius' type: 'java.lang.Double'
		public unsafe global::Java.Lang.Double GradientRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusBlurOptions']/method[@name='getGradientRadius' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGradientRadius", "()Ljava/lang/Double;", "")]
			get {
				try {
					// Same boxed-Double path as BlurRadius, reading getGradientRadius instead.
					global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGradientRadius.()Ljava/lang/Double;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusBlurOptions']/method[@name='setGradientRadius' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
			[global::Android.Runtime.Register ("setGradientRadius", "(Ljava/lang/Double;)V", "")]
			set {
				const string __id = "setGradientRadius.(Ljava/lang/Double;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the gradient radius on the Java side by sending a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument reachable until setGradientRadius returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Java field 'start' type: 'veltalix.elbero.android.serializer._3._0._0.PESDKFileVector'
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector Start {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusBlurOptions']/method[@name='getStart' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStart", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", "")]
			get {
				try {
					// Non-virtual call to getStart. The wrapper takes ownership of the returned
					// local reference.
					global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStart.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFileRadialFocusBlurOptions']/method[@name='setStart' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.serializer._3._0._0.PESDKFileVector']]"
			[global::Android.Runtime.Register ("setStart", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", "")]
			set {
				const string __id = "setStart.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Start is sent as a zero handle, the same as End.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the vector wrapper reachable until setStart has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Member table for this class, shared by all its instances and built from its Java class
		/// name and managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileRadialFocusBlurOptions", typeof (PESDKFileRadialFocusBlurOptions));
	}
}
