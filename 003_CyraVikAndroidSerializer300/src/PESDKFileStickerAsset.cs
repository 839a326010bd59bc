/*
 * Exposes a Java object as a managed peer whose Identifier, Name, Raster and Svg properties each
 * forward to a Java getter or setter over JNI. All calls go through one static member table bound
 * to the Java class named in the Register attribute, and methods are named by "name.signature"
 * strings. String values are turned into Java strings and back through JNIEnv. Object values are
 * passed as the handles of their managed peers. An instance either wraps an existing Java
 * reference or creates a new Java object with the no-argument constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0 {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerAsset']"
	[global::Android.Runtime.Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileStickerAsset", DoNotGenerateAcw=true)]
	public sealed class PESDKFileStickerAsset : global::Java.Lang.Object
	{

		/// <summary>
		/// One table per class, shared by every instance, that resolves and caches the Java class
		/// and its methods by the JNI name given here. If the name does not match the Java class,
		/// every member call fails when it is first resolved.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileStickerAsset", typeof (PESDKFileStickerAsset));

		/// <summary>
		/// Handle of the Java class reference held by the member table. The new modifier hides the
		/// inherited class_ref so code using this type gets this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes lookups made through the base Object use the methods
		/// of this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java handle to the base Object alongside ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass, taken from the same member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value decides whether this peer
		/// takes ownership of that reference, and GetObject relies on this constructor when it
		/// returns wrapped results.
		/// </summary>
		internal PESDKFileStickerAsset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerAsset']/constructor[@name='PESDKFileStickerAsset' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileStickerAsset () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call may already have bound a handle; returning here keeps a second Java
			// object from being created for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Starts the Java instance for the "()V" constructor. Because the class is sealed,
				// GetType() is always this type.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer takes over the local reference before the Java constructor runs, so it
				// already holds the handle during construction.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object bound above; this has to
				// come after SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerAsset']/method[@name='getIdentifier' and count(parameter)=0]"
		public unsafe string Identifier {
			[Register ("getIdentifier", "()Ljava/lang/String;", "")]
			get {
				try {

					// The call is nonvirtual, so the Java getter of this exact class runs, which
					// matches the class being sealed. The result is a local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIdentifier.()Ljava/lang/String;", this, null);
					// Copies the Java string into a .NET string and releases the local reference,
					// because ownership is transferred.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIdentifier", "(Ljava/lang/String;)V", "")]
			set {
				// Creates a Java string local reference that this setter owns and has to delete.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The single argument sits on the stack, so the call makes no heap allocation
					// for its arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIdentifier.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even if the Java setter throws, so the string's local reference never
					// stays in the JNI local table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerAsset']/method[@name='getName' and count(parameter)=0]"
		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				try {

					// Same path as Identifier: nonvirtual call, then the string is copied out and
					// the local reference is freed.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setName", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerAsset']/method[@name='getRaster' and count(parameter)=0]"
		public unsafe PESDKFileAssetData Raster {
			[Register ("getRaster", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileAssetData;", "")]
			get {
				try {

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRaster.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileAssetData;", this, null);
					// Returns the managed peer for the Java object and takes over the local
					// reference; the result is null when Java returns null.
					return global::Java.Lang.Object.GetObject<PESDKFileAssetData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setRaster", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileAssetData;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a Java null. Any other value passes its peer's
					// handle without copying the object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRaster.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileAssetData;)V", this, __args);
				} finally {
					// Keeps the managed peer from being collected, with its handle, until the Java
					// call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerAsset']/method[@name='getSvg' and count(parameter)=0]"
		public unsafe PESDKFileAssetData Svg {
			[Register ("getSvg", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileAssetData;", "")]
			get {
				try {

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSvg.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileAssetData;", this, null);
					// Handled like Raster: the returned reference is wrapped as a peer of the
					// asset data type.
					return global::Java.Lang.Object.GetObject<PESDKFileAssetData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSvg", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileAssetData;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the Java field; otherwise the peer's handle is passed as is.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSvg.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileAssetData;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}
}
