/*
 * Binds the Java class GlAbstractShader and its nested Companion class to managed code through
 * JNI, so C# can build a shader from a resource id or a source string plus a type, and read back
 * its source, type and integer handle. Each member packs its arguments into a JniArgumentValue
 * buffer, calls the Java method by its JNI name and signature through the shared _members table,
 * and turns any Java string result into a managed string. OnRelease and PrepareSourceCode work in
 * both directions: managed callers reach Java through virtual invocation, and Java reaches managed
 * overrides through cached callback delegates and their n_ entry points.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Canvas {
	[global::Android.Runtime.Register ("ly/elbero/android/opengl/canvas/GlAbstractShader", DoNotGenerateAcw=true)]
	public abstract class GlAbstractShader : global::CyraVik.Android.Opengl.Canvas.GlObject {
		/// <summary>
		/// JNI class reference for this type's Java class, taken from _members; it hides the base
		/// class_ref so this type reports its own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer decides whether this peer takes over the given
		/// JNI reference.
		/// </summary>
		protected GlAbstractShader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for this Java class and its methods; every call in this class goes through
		/// it, keyed by the JNI name-and-signature strings.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/opengl/canvas/GlAbstractShader", typeof (GlAbstractShader));

		[Register (".ctor", "(II)V", "")]
		public unsafe GlAbstractShader (int sourceCodeResId, int type)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this peer, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sourceCodeResId);
				__args [1] = new JniArgumentValue (type);
				// Creation runs in three steps: StartCreateInstance allocates the Java object,
				// SetHandle binds it and takes over the local reference, and FinishCreateInstance
				// runs the Java constructor with the same two ints against the object this peer
				// now holds.
				var __o = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}

		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe GlAbstractShader (string sourceCode, int type)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference, and the finally block
			// deletes it whether or not construction throws.
			IntPtr native_sourceCode = JNIEnv.NewString (sourceCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sourceCode);
				__args [1] = new JniArgumentValue (type);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sourceCode);
			}
		}


		public unsafe string SourceCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlAbstractShader']/method[@name='getSourceCode' and count(parameter)=0]"
			[Register ("getSourceCode", "()Ljava/lang/String;", "")]
			get {
				try {
					// Nonvirtual invocation calls this Java class's own getSourceCode and bypasses
					// any override; TransferLocalRef frees the returned reference once it has been
					// read into a managed string.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSourceCode.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		protected unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlAbstractShader']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "")]
			get {
				try {
					// A primitive int result comes back without conversion.
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getType.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlAbstractShader']/method[@name='attach' and count(parameter)=0]"
		[Register ("attach", "()V", "")]
		protected unsafe void Attach ()
		{
			try {
				// Calls the Java attach with no arguments; what is attached happens on the Java
				// side.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("attach.()V", this, null);
			} finally {
			}
		}

		[Register ("generateShader", "(Ljava/lang/String;I)I", "")]
		protected static unsafe int GenerateShader (string shader, int type)
		{
			// Static call through StaticMethods, so no instance is needed; the Java string made
			// from shader is deleted in finally, and Java's int result is returned unchanged.
			IntPtr native_shader = JNIEnv.NewString (shader);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_shader);
				__args [1] = new JniArgumentValue (type);
				int __rm = _members.StaticMethods.InvokeInt32Method ("generateShader.(Ljava/lang/String;I)I", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_shader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlAbstractShader']/method[@name='getHandle' and count(parameter)=0]"
		[Register ("getHandle", "()I", "")]
		public unsafe int GetHandle ()
		{
			try {
				// Reads the int through Java's getHandle; Get_handle below reads through a
				// different Java method, get_handle.
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getHandle.()I", this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("getStringResource", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetStringResource (int id)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (id);
				// Static lookup of a string by resource id; the returned reference is read into a
				// managed string and freed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getStringResource.(I)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlAbstractShader']/method[@name='get_handle' and count(parameter)=0]"
		[Register ("get_handle", "()I", "")]
		protected unsafe int Get_handle ()
		{
			try {
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("get_handle.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java uses to call into managed onRelease; GetOnReleaseHandler creates it
		/// on first request and then returns the same one.
		/// </summary>
		static Delegate cb_onRelease;
		static Delegate GetOnReleaseHandler ()
		{
			if (cb_onRelease == null)
				cb_onRelease = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRelease);
			return cb_onRelease;
		}

		static void n_OnRelease (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer without taking over the reference, which belongs
			// to the calling JNI frame, then calls the managed OnRelease, which may be a subclass
			// override.
			GlAbstractShader __this = global::Java.Lang.Object.GetObject<GlAbstractShader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRelease ();
		}

		[Register ("onRelease", "()V", "GetOnReleaseHandler")]
		protected override unsafe void OnRelease ()
		{
			try {
				// Virtual invocation, so the call dispatches to the Java implementation of
				// onRelease that matches the object's runtime class.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onRelease.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_prepareSourceCode_Ljava_lang_String_;
		static Delegate GetPrepareSourceCode_Ljava_lang_String_Handler ()
		{
			if (cb_prepareSourceCode_Ljava_lang_String_ == null)
				cb_prepareSourceCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PrepareSourceCode_Ljava_lang_String_);
			return cb_prepareSourceCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when prepareSourceCode is overridden in managed code: it reads the
		/// incoming string without freeing Java's reference, runs the managed PrepareSourceCode,
		/// and returns its result as a new Java string local reference.
		/// </summary>
		static IntPtr n_PrepareSourceCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceCode)
		{
			GlAbstractShader __this = global::Java.Lang.Object.GetObject<GlAbstractShader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sourceCode = JNIEnv.GetString (native_sourceCode, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.PrepareSourceCode (sourceCode));
			return __ret;
		}

		[Register ("prepareSourceCode", "(Ljava/lang/String;)Ljava/lang/String;", "GetPrepareSourceCode_Ljava_lang_String_Handler")]
		protected virtual unsafe string PrepareSourceCode (string sourceCode)
		{
			IntPtr native_sourceCode = JNIEnv.NewString (sourceCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sourceCode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("prepareSourceCode.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_sourceCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlAbstractShader']/method[@name='setHandle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHandle", "(I)V", "")]
		public unsafe void SetHandle (int value)
		{
			// This SetHandle(int) only forwards an int to Java's setHandle; it is separate from
			// the two-argument SetHandle that binds the JNI reference in the constructors.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setHandle.(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlAbstractShader']/method[@name='set_handle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("set_handle", "(I)V", "")]
		protected unsafe void Set_handle (int _set___)
		{
			// Writes the int through Java's set_handle, a separate method from setHandle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_set___);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("set_handle.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Peer for the nested Java class GlAbstractShader$Companion; its GenerateShader and
		/// GetStringResource match the outer static methods but run as instance calls on the
		/// companion object.
		/// </summary>
		[Register ("ly/elbero/android/opengl/canvas/GlAbstractShader$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal new static IntPtr class_ref {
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
			/// The constructor is internal and takes only a handle, so a Companion can come only
			/// from wrapping an existing Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/canvas/GlAbstractShader$Companion", typeof (Companion));

			[Register ("generateShader", "(Ljava/lang/String;I)I", "")]
			protected unsafe int GenerateShader (string shader, int type)
			{
				IntPtr native_shader = JNIEnv.NewString (shader);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_shader);
					__args [1] = new JniArgumentValue (type);
					// Instance call on the companion, unlike the outer static GenerateShader; the
					// Java string argument is deleted in finally.
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("generateShader.(Ljava/lang/String;I)I", this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_shader);
				}
			}

			[Register ("getStringResource", "(I)Ljava/lang/String;", "")]
			public unsafe string GetStringResource (int id)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (id);
					// Nonvirtual instance call; the returned reference is read into a managed
					// string and freed through TransferLocalRef.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStringResource.(I)Ljava/lang/String;", this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
