/*
 * Binds a Java options object for a text sprite to C#. Each property forwards its get and set to a
 * matching Java getter and setter through JNI. The values live in the Java object and the wrapper
 * holds only its handle, so every read crosses JNI and every write is seen at once by Java code
 * holding the same object. Strings become new Java strings that are deleted after each call,
 * object values are passed by handle and kept alive until the call returns, and primitives cross
 * unchanged. Alignment goes through GetAlignment and SetAlignment using the nested Alignment
 * wrapper.
 */
namespace CyraVik.Android.Serializer._3._0._0 {
	[global::Android.Runtime.Register ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions", DoNotGenerateAcw=true)]
	public sealed partial class PESDKFileTextSpriteOptions : global::Java.Lang.Object {
		/// <summary>
		/// Member table keyed on the Java class name. Every __id below joins a Java method name and
		/// its JNI signature for lookup in it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions", typeof (PESDKFileTextSpriteOptions));

		/// <summary>
		/// Handle of the bound Java class, read from _members.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object; GetObject builds
		/// wrappers through a constructor of this shape.
		/// </summary>
		internal PESDKFileTextSpriteOptions (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds it to this
		/// wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileTextSpriteOptions () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means a Java object is already bound. The body returns
			// rather than create a second object, which would replace it.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			try {
				// StartCreateInstance produces the Java instance for the ()V constructor, and
				// SetHandle binds it. That binding must come before FinishCreateInstance, which
				// completes construction against this wrapper's handle.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Gets and sets the Java object's background color. A null value is sent as Java null, and
		/// the getter returns whatever wrapper GetObject builds for the returned reference.
		/// </summary>
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileSuperColor BackgroundColor
		{
			[global::Android.Runtime.Register ("getBackgroundColor", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;", "")]
			get {
				const string __id = "getBackgroundColor.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileSuperColor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setBackgroundColor", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;)V", "")]
			set {
				const string __id = "setBackgroundColor.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Passing the existing handle adds no new JNI reference, so nothing is deleted
					// afterwards; only the wrapper's lifetime matters.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until setBackgroundColor returns, so its handle stays
					// valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same forwarding as BackgroundColor, bound to getColor and setColor.
		/// </summary>
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileSuperColor Color
		{
			[global::Android.Runtime.Register ("getColor", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;", "")]
			get {
				const string __id = "getColor.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileSuperColor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setColor", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;)V", "")]
			set {
				const string __id = "setColor.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Booleans cross JNI as Java booleans (signature Z). No references are made, so the
		/// finally blocks have nothing to release.
		/// </summary>
		public unsafe bool FlipHorizontally
		{
			[global::Android.Runtime.Register ("getFlipHorizontally", "()Z", "")]
			get {
				const string __id = "getFlipHorizontally.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setFlipHorizontally", "(Z)V", "")]
			set {
				const string __id = "setFlipHorizontally.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same as FlipHorizontally, bound to getFlipVertically and setFlipVertically.
		/// </summary>
		public unsafe bool FlipVertically
		{
			[global::Android.Runtime.Register ("getFlipVertically", "()Z", "")]
			get {
				const string __id = "getFlipVertically.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setFlipVertically", "(Z)V", "")]
			set {
				const string __id = "setFlipVertically.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// String property: the getter copies the returned Java string into a managed string, and
		/// the setter sends a new Java copy of value.
		/// </summary>
		public unsafe string FontIdentifier
		{
			[global::Android.Runtime.Register ("getFontIdentifier", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFontIdentifier.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString with TransferLocalRef converts the Java string and releases its
					// local reference in one step.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setFontIdentifier", "(Ljava/lang/String;)V", "")]
			set {
				// NewString creates a local reference. The finally block deletes it even when
				// setFontIdentifier throws, so repeated sets leave no references behind.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				const string __id = "setFontIdentifier.(Ljava/lang/String;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The double is forwarded unchanged as a Java double (signature D). Nothing on this side
		/// scales or range-checks it, so any value, including zero or a negative one, reaches
		/// setFontSize.
		/// </summary>
		public unsafe double FontSize
		{
			[global::Android.Runtime.Register ("getFontSize", "()D", "")]
			get {
				const string __id = "getFontSize.()D";
				try {
					double __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setFontSize", "(D)V", "")]
			set {
				const string __id = "setFontSize.(D)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same double forwarding as FontSize, bound to getLineHeight and setLineHeight.
		/// </summary>
		public unsafe double LineHeight
		{
			[global::Android.Runtime.Register ("getLineHeight", "()D", "")]
			get {
				const string __id = "getLineHeight.()D";
				try {
					double __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setLineHeight", "(D)V", "")]
			set {
				const string __id = "setLineHeight.(D)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same double forwarding as FontSize, bound to getMaxWidth and setMaxWidth.
		/// </summary>
		public unsafe double MaxWidth
		{
			[global::Android.Runtime.Register ("getMaxWidth", "()D", "")]
			get {
				const string __id = "getMaxWidth.()D";
				try {
					double __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setMaxWidth", "(D)V", "")]
			set {
				const string __id = "setMaxWidth.(D)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Object property of type PESDKFileVector, passed by handle and kept alive in the same way
		/// as BackgroundColor.
		/// </summary>
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector Position
		{
			[global::Android.Runtime.Register ("getPosition", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", "")]
			get {
				const string __id = "getPosition.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPosition", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", "")]
			set {
				const string __id = "setPosition.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Double forwarded unchanged to getRotation and setRotation, with no conversion on this
		/// side.
		/// </summary>
		public unsafe double Rotation
		{
			[global::Android.Runtime.Register ("getRotation", "()D", "")]
			get {
				const string __id = "getRotation.()D";
				try {
					double __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRotation", "(D)V", "")]
			set {
				const string __id = "setRotation.(D)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same string handling as FontIdentifier, bound to getText and setText.
		/// </summary>
		public unsafe string Text
		{
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setText", "(Ljava/lang/String;)V", "")]
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				const string __id = "setText.(Ljava/lang/String;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Alignment is read through a method pair rather than a property. The result is wrapped
		/// with TransferLocalRef, like the constants the Alignment class returns.
		/// </summary>
		[global::Android.Runtime.Register ("getAlignment", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;", "")]
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment GetAlignment ()
		{
			const string __id = "getAlignment.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Stores an Alignment such as Alignment.Center or one from Alignment.ValueOf("LEFT"). Null
		/// is sent as Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setAlignment", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;)V", "")]
		public unsafe void SetAlignment (global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions.Alignment value)
		{
			const string __id = "setAlignment.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions$Alignment;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps value reachable until setAlignment returns, so the handle passed above
				// stays valid.
				global::System.GC.KeepAlive (value);
			}
		}

	}
}
