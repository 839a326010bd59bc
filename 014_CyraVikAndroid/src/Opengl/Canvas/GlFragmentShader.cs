/*
 * Wraps a Java fragment shader class so C# can construct and configure it through JNI.
 * Constructors create the Java object from a resource id, raw source text or an existing
 * GlFragmentShader, optionally with a dynamic-input flag, a virtual texture type and a LOD count;
 * each overload maps to one Java constructor signature. Every constructor runs the same sequence:
 * skip if a Java peer already exists, pack arguments into a stack array, start the Java
 * allocation, adopt the new handle, then run the Java constructor. Strings become Java local
 * references freed in finally blocks, and object arguments are held by GC.KeepAlive until the Java
 * call returns. UseDynamicInput and two string-returning methods forward to the Java object; the
 * nested Companion and WhenMappings only bind their Java classes.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Canvas {
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/opengl/canvas/GlFragmentShader", DoNotGenerateAcw=true)]
	public sealed class GlFragmentShader : global::CyraVik.Android.Opengl.Canvas.GlAbstractShader {
		/// <summary>
		/// Raw JNI class handle of the Java shader class, looked up through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own table so base-class code dispatching through JniPeerMembers
		/// resolves names against this Java class, not GlAbstractShader's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle of this binding, reported to the base along with ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type stored in _members, which is GlFragmentShader.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is responsible for invoking activation within the derived class.
		internal GlFragmentShader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/constructor[@name='GlFragmentShader' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(I)V", "")]
		public unsafe GlFragmentShader (int res)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The resource id is sent as a Java int; StartCreateInstance picks the Java
				// constructor by the "(I)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (res);
				var __id = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				// The handle must be adopted before FinishCreateInstance, which runs the Java
				// constructor against this wrapper.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/constructor[@name='GlFragmentShader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(IZ)V", "")]
		public unsafe GlFragmentShader (int res, bool useDynamicInput)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots in signature order "(IZ)V": the int first, then the flag as a JNI
				// boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (res);
				__args [1] = new JniArgumentValue (useDynamicInput);
				var __id = _members.InstanceMethods.StartCreateInstance ("(IZ)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IZ)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/constructor[@name='GlFragmentShader' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='veltalix.elbero.android.opengl.textures.GlVirtualMipMapTexture.VirtualTextureType']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(IZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;)V", "")]
		public unsafe GlFragmentShader (int res, bool useDynamicInput, global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture.VirtualTextureType? virtualTextureType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructors: an attached peer means construction already
			// happened.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (res);
				__args [1] = new JniArgumentValue (useDynamicInput);
				// A null type is sent as a zero handle, which Java sees as null; otherwise the
				// wrapper's JNI handle is passed. Casting to object keeps the null test from using
				// any overloaded equality operator.
				__args [2] = new JniArgumentValue ((object) virtualTextureType == null ? IntPtr.Zero : ((global::Java.Lang.Object) virtualTextureType).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(IZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until after both JNI calls, so its handle
				// cannot be released while Java is still reading it.
				global::System.GC.KeepAlive ((object) virtualTextureType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/constructor[@name='GlFragmentShader' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='veltalix.elbero.android.opengl.textures.GlVirtualMipMapTexture.VirtualTextureType'] and parameter[4][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(IZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;I)V", "")]
		public unsafe GlFragmentShader (int res, bool useDynamicInput, global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture.VirtualTextureType? virtualTextureType, int virtualLodCount)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots in signature order: id, flag, texture type handle or zero, then the
				// LOD count as an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (res);
				__args [1] = new JniArgumentValue (useDynamicInput);
				__args [2] = new JniArgumentValue ((object) virtualTextureType == null ? IntPtr.Zero : ((global::Java.Lang.Object) virtualTextureType).Handle);
				__args [3] = new JniArgumentValue (virtualLodCount);
				var __id = _members.InstanceMethods.StartCreateInstance ("(IZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;I)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;I)V", this, __args);
			} finally {
				// Holds the texture-type wrapper alive through the Java constructor, as in the
				// three-argument overload.
				global::System.GC.KeepAlive ((object) virtualTextureType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/constructor[@name='GlFragmentShader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe GlFragmentShader (string rawSourceCode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the C# source text into a new Java string local reference before the try
			// block, so the finally block can always delete it.
			IntPtr native_rawSourceCode = JNIEnv.NewString (rawSourceCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_rawSourceCode);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// Handle adoption comes between start and finish, the same order every constructor
				// here needs.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the Java string reference once the constructor has returned; without this,
				// local references would pile up in the thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (native_rawSourceCode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/constructor[@name='GlFragmentShader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe GlFragmentShader (string rawSourceCode, bool useDynamicInput)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Source text becomes a Java local reference; the flag is packed beside it as a JNI
			// boolean.
			IntPtr native_rawSourceCode = JNIEnv.NewString (rawSourceCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_rawSourceCode);
				__args [1] = new JniArgumentValue (useDynamicInput);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Deletes only the local reference made here; if Java keeps the string, it holds
				// its own reference.
				JNIEnv.DeleteLocalRef (native_rawSourceCode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/constructor[@name='GlFragmentShader' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='veltalix.elbero.android.opengl.textures.GlVirtualMipMapTexture.VirtualTextureType']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;ZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;)V", "")]
		public unsafe GlFragmentShader (string rawSourceCode, bool useDynamicInput, global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture.VirtualTextureType? virtualTextureType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Java string created outside the try so cleanup below always has a value to delete.
			IntPtr native_rawSourceCode = JNIEnv.NewString (rawSourceCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_rawSourceCode);
				__args [1] = new JniArgumentValue (useDynamicInput);
				// Null texture type becomes a zero handle, so Java receives null.
				__args [2] = new JniArgumentValue ((object) virtualTextureType == null ? IntPtr.Zero : ((global::Java.Lang.Object) virtualTextureType).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;)V", this, __args);
			} finally {
				// Two cleanups: the string reference is deleted and the texture-type wrapper is
				// kept alive until this point.
				JNIEnv.DeleteLocalRef (native_rawSourceCode);
				global::System.GC.KeepAlive ((object) virtualTextureType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/constructor[@name='GlFragmentShader' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='veltalix.elbero.android.opengl.textures.GlVirtualMipMapTexture.VirtualTextureType'] and parameter[4][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;ZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;I)V", "")]
		public unsafe GlFragmentShader (string rawSourceCode, bool useDynamicInput, global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture.VirtualTextureType? virtualTextureType, int virtualLodCount)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Four-argument source-text overload: string, flag, texture type, LOD count, in that
			// order.
			IntPtr native_rawSourceCode = JNIEnv.NewString (rawSourceCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_rawSourceCode);
				__args [1] = new JniArgumentValue (useDynamicInput);
				__args [2] = new JniArgumentValue ((object) virtualTextureType == null ? IntPtr.Zero : ((global::Java.Lang.Object) virtualTextureType).Handle);
				// LOD count goes last as a Java int, matching the trailing "I" in the signature.
				__args [3] = new JniArgumentValue (virtualLodCount);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;I)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;I)V", this, __args);
			} finally {
				// Cleanup runs even if the Java constructor throws, so neither the string
				// reference nor the wrapper's lifetime is mishandled.
				JNIEnv.DeleteLocalRef (native_rawSourceCode);
				global::System.GC.KeepAlive ((object) virtualTextureType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/constructor[@name='GlFragmentShader' and count(parameter)=4 and parameter[1][@type='veltalix.elbero.android.opengl.canvas.GlFragmentShader'] and parameter[2][@type='boolean'] and parameter[3][@type='veltalix.elbero.android.opengl.textures.GlVirtualMipMapTexture.VirtualTextureType'] and parameter[4][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lly/elbero/android/opengl/canvas/GlFragmentShader;ZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;I)V", "")]
		public unsafe GlFragmentShader (global::CyraVik.Android.Opengl.Canvas.GlFragmentShader? shader, bool useDynamicInput, global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture.VirtualTextureType? virtualTextureType, int virtualLodCount)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Overload that builds from an existing shader wrapper; it follows the same peer-check
			// guard.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null source shader becomes a zero handle, so Java receives null; otherwise its
				// current JNI handle is passed.
				__args [0] = new JniArgumentValue ((object) shader == null ? IntPtr.Zero : ((global::Java.Lang.Object) shader).Handle);
				__args [1] = new JniArgumentValue (useDynamicInput);
				__args [2] = new JniArgumentValue ((object) virtualTextureType == null ? IntPtr.Zero : ((global::Java.Lang.Object) virtualTextureType).Handle);
				__args [3] = new JniArgumentValue (virtualLodCount);
				// Signature names the shader class, a boolean, the texture type and an int; the
				// argument slots must keep this order.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/opengl/canvas/GlFragmentShader;ZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;I)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/opengl/canvas/GlFragmentShader;ZLly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;I)V", this, __args);
			} finally {
				// Both object arguments are kept reachable until the Java constructor has
				// returned.
				global::System.GC.KeepAlive ((object) shader);
				global::System.GC.KeepAlive ((object) virtualTextureType);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/field[@name='useDynamicInput']"
		public unsafe bool UseDynamicInput {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/method[@name='getUseDynamicInput' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getUseDynamicInput", "()Z", "")]
			get {
				// Each read calls the Java getter; no value is cached on the C# side, so a change
				// made from Java is seen at once.
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getUseDynamicInput.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/method[@name='setUseDynamicInput' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("setUseDynamicInput", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The new value is packed as a JNI boolean and handed to the Java setter on
					// this object.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setUseDynamicInput.(Z)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/method[@name='addExternalTextureSupport' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("addExternalTextureSupport", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string AddExternalTextureSupport (string sourceCode)
		{
			// Copies the input text into a Java string local reference, freed in the finally
			// block.
			IntPtr native_sourceCode = JNIEnv.NewString (sourceCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sourceCode);
				// Calls the Java method on this shader with the string and receives a Java string
				// reference back.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("addExternalTextureSupport.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Converts the returned Java string to a C# string; TransferLocalRef lets the
				// conversion free the returned local reference as well.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_sourceCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader']/method[@name='addVirtualTextureSupport' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='veltalix.elbero.android.opengl.textures.GlVirtualMipMapTexture.VirtualTextureType'] and parameter[3][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("addVirtualTextureSupport", "(Ljava/lang/String;Lly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;I)Ljava/lang/String;", "")]
		public unsafe string AddVirtualTextureSupport (string sourceCode, global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture.VirtualTextureType type, int lodCount)
		{
			// Source text becomes a Java local reference; type and LOD count follow in signature
			// order.
			IntPtr native_sourceCode = JNIEnv.NewString (sourceCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sourceCode);
				// The parameter is not marked nullable, but a null type is still sent as a zero
				// handle rather than rejected here.
				__args [1] = new JniArgumentValue ((object) type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [2] = new JniArgumentValue (lodCount);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("addVirtualTextureSupport.(Ljava/lang/String;Lly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType;I)Ljava/lang/String;", this, __args);
				// Result string is converted and its local reference released by the conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_sourceCode);
				// Frees the input string reference and keeps the type wrapper alive past the Java
				// call.
				global::System.GC.KeepAlive ((object) type);
			}
		}

		/// <summary>
		/// Static table binding this wrapper to its Java class path; every constructor, property
		/// and method above resolves its Java member through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/opengl/canvas/GlFragmentShader", typeof (GlFragmentShader));
		// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader.Companion']"
		[global::Android.Runtime.Register ("veltalix/elbero/android/opengl/canvas/GlFragmentShader$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the nested $Companion Java class, looked up through the nested
			/// _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the Companion's own table for base-class dispatch.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle and managed type of the Companion binding for the Java.Lang.Object
			/// base.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// This constructor is responsible for invoking activation within the derived class.
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Table for the nested class, keyed by the "$Companion" Java name; no calls are bound
			/// through it here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/opengl/canvas/GlFragmentShader$Companion", typeof (Companion));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlFragmentShader.WhenMappings']"
		[global::Android.Runtime.Register ("veltalix/elbero/android/opengl/canvas/GlFragmentShader$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the nested $WhenMappings Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the WhenMappings table so base-class dispatch resolves against that Java
			/// class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle and managed type of the WhenMappings binding for the base.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// This constructor is responsible for invoking activation within the derived class.
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Table keyed by the "$WhenMappings" Java class name; this wrapper exposes no methods
			/// of its own.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/opengl/canvas/GlFragmentShader$WhenMappings", typeof (WhenMappings));
		}

	}
}
