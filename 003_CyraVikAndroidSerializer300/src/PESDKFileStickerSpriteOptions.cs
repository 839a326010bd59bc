/*
 * Binds a Java options class as a managed peer whose properties each map one Java getter and
 * setter pair over JNI. Properties come in three kinds. Reference properties pass and return
 * managed peers by handle. String properties go through Java strings that have to be created and
 * released. Primitive properties pass bool and double values straight through with nothing to
 * free. Alpha is a boxed Java Float, so unlike Rotation it can be null. Every call runs
 * nonvirtually on this instance through one static member table for the class.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0 {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSpriteOptions']"
	[global::Android.Runtime.Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileStickerSpriteOptions", DoNotGenerateAcw=true)]
	public sealed class PESDKFileStickerSpriteOptions : global::Java.Lang.Object
	{

		/// <summary>
		/// Every property below resolves its method from this table using the "name.signature"
		/// strings. The signature has to match the Java declaration exactly, or the lookup fails on
		/// the first call.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileStickerSpriteOptions", typeof (PESDKFileStickerSpriteOptions));

		/// <summary>
		/// Hides the inherited class_ref and gives the handle of this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points base Object lookups at this class's table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Gives the base Object this class's Java handle; ThresholdType gives the matching
			// managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java options object already exists, for example when the Options getter of
		/// PESDKFileStickerSprite wraps a returned reference.
		/// </summary>
		internal PESDKFileStickerSpriteOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSpriteOptions']/constructor[@name='PESDKFileStickerSpriteOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileStickerSpriteOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base call has already bound a Java handle.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The Java object is allocated first and bound to this peer by SetHandle. The
				// constructor only runs after that, in FinishCreateInstance.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSpriteOptions']/method[@name='getAdjustments' and count(parameter)=0]"
		public unsafe PESDKFileAdjustments Adjustments {
			[Register ("getAdjustments", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileAdjustments;", "")]
			get {
				try {

					// Returns a local reference to the adjustments object, or null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAdjustments.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileAdjustments;", this, null);
					// Reuses or creates the PESDKFileAdjustments peer and frees the local
					// reference.
					return global::Java.Lang.Object.GetObject<PESDKFileAdjustments> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAdjustments", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileAdjustments;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the Java value; otherwise the peer's existing handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAdjustments.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileAdjustments;)V", this, __args);
				} finally {
					// Keeps the adjustments peer alive until setAdjustments returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSpriteOptions']/method[@name='getAlpha' and count(parameter)=0]"
		public unsafe global::Java.Lang.Float Alpha {
			// The signature uses java.lang.Float, a boxed type, so the property can hold null,
			// unlike Rotation.
			[Register ("getAlpha", "()Ljava/lang/Float;", "")]
			get {
				try {

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAlpha.()Ljava/lang/Float;", this, null);
					// A null Java Float comes back as a null Java.Lang.Float. Callers must check
					// for null before reading a float out of it.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAlpha", "(Ljava/lang/Float;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a Java null, so Alpha can be left unset.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAlpha.(Ljava/lang/Float;)V", this, __args);
				} finally {
					// Keeps the Float peer from being collected before the setter has read it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSpriteOptions']/method[@name='getDimensions' and count(parameter)=0]"
		public unsafe PESDKFileDimensions Dimensions {
			[Register ("getDimensions", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileDimensions;", "")]
			get {
				try {

					// Wraps the returned reference as a PESDKFileDimensions peer; null stays null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDimensions.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileDimensions;", this, null);
					return global::Java.Lang.Object.GetObject<PESDKFileDimensions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDimensions", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileDimensions;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null or the peer's handle, passed without copying.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDimensions.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileDimensions;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSpriteOptions']/method[@name='getFlipHorizontally' and count(parameter)=0]"
		public unsafe bool FlipHorizontally {
			[Register ("getFlipHorizontally", "()Z", "")]
			get {
				try {

					// jboolean maps straight to bool, so there is no reference to wrap or release
					// and the finally block is empty.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getFlipHorizontally.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setFlipHorizontally", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is packed into the argument by value.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFlipHorizontally.(Z)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSpriteOptions']/method[@name='getFlipVertically' and count(parameter)=0]"
		public unsafe bool FlipVertically {
			[Register ("getFlipVertically", "()Z", "")]
			get {
				try {

					// Same primitive path as FlipHorizontally.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getFlipVertically.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setFlipVertically", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFlipVertically.(Z)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSpriteOptions']/method[@name='getIdentifier' and count(parameter)=0]"
		public unsafe string Identifier {
			[Register ("getIdentifier", "()Ljava/lang/String;", "")]
			get {
				try {

					// Nonvirtual call to getIdentifier on this class; the result is a local string
					// reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIdentifier.()Ljava/lang/String;", this, null);
					// Copies the value into a .NET string and releases the local reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIdentifier", "(Ljava/lang/String;)V", "")]
			set {
				// Local reference owned by this setter until the finally block deletes it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIdentifier.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting the reference in finally keeps repeated setter calls from filling
					// the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSpriteOptions']/method[@name='getPosition' and count(parameter)=0]"
		public unsafe PESDKFileVector Position {
			[Register ("getPosition", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", "")]
			get {
				try {

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPosition.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", this, null);
					// Wraps the returned reference as a PESDKFileVector peer; null stays null.
					return global::Java.Lang.Object.GetObject<PESDKFileVector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPosition", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the peer's handle, or a Java null when the value is null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPosition.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSpriteOptions']/method[@name='getRotation' and count(parameter)=0]"
		public unsafe double Rotation {
			[Register ("getRotation", "()D", "")]
			get {
				try {

					// The double is returned as it stands; no unit or range is checked on this
					// side.
					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getRotation.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setRotation", "(D)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is passed as a jdouble without any conversion.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRotation.(D)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSpriteOptions']/method[@name='getTintColor' and count(parameter)=0]"
		public unsafe PESDKFileSuperColor TintColor {
			[Register ("getTintColor", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;", "")]
			get {
				try {

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTintColor.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;", this, null);
					// Wraps the result as a PESDKFileSuperColor peer and frees the local
					// reference.
					return global::Java.Lang.Object.GetObject<PESDKFileSuperColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTintColor", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the tint color on the Java side; otherwise the peer's handle is
					// passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTintColor.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;)V", this, __args);
				} finally {
					// Keeps the color peer alive for the whole call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSpriteOptions']/method[@name='getTintMode' and count(parameter)=0]"
		public unsafe string TintMode {
			[Register ("getTintMode", "()Ljava/lang/String;", "")]
			get {
				try {

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTintMode.()Ljava/lang/String;", this, null);
					// The mode is returned as plain text; this side keeps no list of allowed
					// values.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTintMode", "(Ljava/lang/String;)V", "")]
			set {
				// Nothing here checks the text; the setter passes whatever string it is given.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTintMode.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the string's local reference even when setTintMode throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
