/*
 * Wraps a Java object through JNI so managed code can read and change a brush reference and an
 * array of vector points. Every call goes through the static _members table, which every instance
 * shares and which finds Java constructors, methods and fields by their name-and-signature
 * strings. The public constructor creates and binds the Java peer. The Brush accessors and
 * GetPoints/SetPoints call Java getter and setter methods, while the Points property reads and
 * writes the Java field directly. Object results come back as local references, and the wrapper or
 * array that is returned takes ownership of them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0
{

	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFilePath']"
	[global::Android.Runtime.Register("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFilePath", DoNotGenerateAcw = true)]
	public sealed class PESDKFilePath : global::Java.Lang.Object
	{
		/// <summary>
		/// Hides the inherited class_ref so this type reports its own Java class handle, taken from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so JNI calls on this instance
		/// resolve against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base uses for this peer; it comes from the same source as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, paired with ThresholdClass.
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
		internal PESDKFilePath (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFilePath']/constructor[@name='PESDKFilePath' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFilePath ()
			: base (
				IntPtr.Zero,
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor receives a zero handle, so a nonzero Handle here means a Java
			// peer is already bound. Returning early avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the no-argument "()V" constructor, keyed to the
				// runtime type of this wrapper.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// TransferLocalRef hands the local reference to this wrapper as its handle. This
				// has to happen before FinishCreateInstance, because that call runs the Java
				// constructor on this.
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Java field 'brush' type: 'veltalix.elbero.android.serializer._3._0._0.PESDKFileBrushFace'
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileBrushFace Brush {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFilePath']/method[@name='getBrush' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBrush", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileBrushFace;", "")]
			get {
				try {
					// Calls getBrush non-virtually, so the method as declared on this class runs.
					// The local reference it returns passes to the wrapper made by GetObject.
					global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBrush.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileBrushFace;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileBrushFace> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFilePath']/method[@name='setBrush' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.serializer._3._0._0.PESDKFileBrushFace']]"
			[global::Android.Runtime.Register ("setBrush", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileBrushFace;)V", "")]
			set {
				const string __id = "setBrush.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileBrushFace;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Brush is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed value reachable until setBrush has returned, so its handle
					// cannot be released while Java still uses it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Java field 'points' type: 'veltalix.elbero.android.serializer._3._0._0.PESDKFileVector[]'
		[global::Android.Runtime.Register ("points")]
		public global::System.Collections.Generic.IList<global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector>  Points {
			get {
				// Reads the Java field itself rather than calling getPoints. It wraps the returned
				// array as an IList and takes ownership of the local reference.
				return global::Android.Runtime.JavaArray<global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector>.FromJniHandle (_members.InstanceFields.GetObjectValue ("points.[Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the managed list into a new local Java array reference for the field
				// write.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("points.[Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The field holds its own reference once it is set, so the local one is
					// deleted here, even if SetValue throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFilePath']/method[@name='getPoints' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPoints", "()[Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", "")]
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector[] GetPoints ()
		{
			try {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPoints.()[Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", this, null);
				// Converts the Java array returned by getPoints into a managed PESDKFileVector
				// array and takes the local reference. Unlike the Points property, this goes
				// through the Java method.
				return (global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector[]) global::Android.Runtime.JNIEnv.GetArray (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.serializer._3._0._0']/class[@name='PESDKFilePath']/method[@name='setPoints' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.serializer._3._0._0.PESDKFileVector[]']]"
		[global::Android.Runtime.Register ("setPoints", "([Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", "")]
		public unsafe void SetPoints (global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector[] value)
		{
			const string __id = "setPoints.([Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V";
			// Builds a Java array from the managed elements to pass as the one argument.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (value != null) {
					// After the call, copies the Java array back into the caller's array, so any
					// element Java replaced shows up in value.
					global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
					// The local array reference is freed only on this non-null path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps the managed array and its elements reachable until the Java call and the
				// copy-back are done.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// One table per class, built from the Java class name and this managed type. The
		/// constructor and every accessor above resolve their JNI IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFilePath", typeof (PESDKFilePath));
	}
}
