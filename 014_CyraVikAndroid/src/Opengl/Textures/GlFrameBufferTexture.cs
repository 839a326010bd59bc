/*
 * Exposes a Java framebuffer texture class to managed code through JNI, and lets Java call back
 * into managed overrides. Each managed member packs its arguments into a stack array of
 * JniArgumentValue and asks the shared static _members table to invoke the Java method named by a
 * "name.signature" string. Object results are wrapped with GetObject, which takes over the
 * returned local reference. The overridable members are registered with handler names. Java
 * reaches them through the Get…Handler methods, whose cached delegates resolve the managed peer
 * and re-dispatch to the managed override. The nested Companion type exposes the
 * current-framebuffer property of the Java companion object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Textures {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']"
	[global::Android.Runtime.Register ("ly/elbero/android/opengl/textures/GlFrameBufferTexture", DoNotGenerateAcw=true)]
	public class GlFrameBufferTexture : global::CyraVik.Android.Opengl.Textures.GlTexture {
		/// <summary>
		/// Cached delegate for the isExternalTexture callback, created on first request by
		/// GetIsExternalTextureHandler and then reused for every later registration.
		/// </summary>
		static Delegate cb_isExternalTexture;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the handler name in the Register attribute on the
		/// IsExternalTexture getter, and binds the returned delegate as the native body of Java's
		/// isExternalTexture when Java calls it on a managed subclass.
		/// </summary>
		static Delegate GetIsExternalTextureHandler ()
		{
			if (cb_isExternalTexture == null)
				cb_isExternalTexture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExternalTexture);
			return cb_isExternalTexture;
		}

		/// <summary>
		/// Entry point called from Java with the raw JNI environment and the Java object pointer,
		/// not with a managed object.
		/// </summary>
		static bool n_IsExternalTexture (IntPtr jnienv, IntPtr native__this)
		{
			// The object pointer is a local reference owned by the JNI call frame, so
			// DoNotTransfer finds or creates the managed peer without taking ownership. The
			// reference must not be released here.
			global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property through normal virtual dispatch, so a managed subclass that
			// overrides IsExternalTexture supplies the answer Java receives.
			return __this.IsExternalTexture;
		}
#pragma warning restore 0169

		static Delegate cb_getTextureHeight;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the isExternalTexture handler, for getTextureHeight. The
		/// _JniMarshal_PP_I shape returns a Java int.
		/// </summary>
		static Delegate GetGetTextureHeightHandler ()
		{
			if (cb_getTextureHeight == null)
				cb_getTextureHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextureHeight);
			return cb_getTextureHeight;
		}

		/// <summary>
		/// Java-to-managed path for getTextureHeight. It resolves the peer without owning the
		/// frame's reference, then returns the possibly overridden managed TextureHeight.
		/// </summary>
		static int n_GetTextureHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextureHeight;
		}
#pragma warning restore 0169

		static Delegate cb_getTextureWidth;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching for getTextureWidth, again returning a Java int through the
		/// _JniMarshal_PP_I shape.
		/// </summary>
		static Delegate GetGetTextureWidthHandler ()
		{
			if (cb_getTextureWidth == null)
				cb_getTextureWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextureWidth);
			return cb_getTextureWidth;
		}

		/// <summary>
		/// Java-to-managed path for getTextureWidth, mirroring n_GetTextureHeight.
		/// </summary>
		static int n_GetTextureWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextureWidth;
		}
#pragma warning restore 0169

		static Delegate cb_onAttach_I;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPI_V shape adds one int parameter after the two pointers and returns
		/// nothing. This matches onAttach's "(I)V" signature.
		/// </summary>
		static Delegate GetOnAttach_IHandler ()
		{
			if (cb_onAttach_I == null)
				cb_onAttach_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAttach_I);
			return cb_onAttach_I;
		}

		/// <summary>
		/// Forwards Java's onAttach call, with its int handle, to the managed OnAttach, so a
		/// managed override runs instead of the Java body.
		/// </summary>
		static void n_OnAttach_I (IntPtr jnienv, IntPtr native__this, int handle)
		{
			global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAttach (handle);
		}
#pragma warning restore 0169

		static Delegate cb_setTextureHeight_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setTextureHeight. The Register attribute on the protected SetTextureHeight
		/// refers to it by name, so Java can reach a managed override of that setter.
		/// </summary>
		static Delegate GetSetTextureHeight_IHandler ()
		{
			if (cb_setTextureHeight_I == null)
				cb_setTextureHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTextureHeight_I);
			return cb_setTextureHeight_I;
		}

		/// <summary>
		/// The int arrives under the parameter name _set___ and is passed unchanged to the managed
		/// SetTextureHeight.
		/// </summary>
		static void n_SetTextureHeight_I (IntPtr jnienv, IntPtr native__this, int _set___)
		{
			global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextureHeight (_set___);
		}
#pragma warning restore 0169

		static Delegate cb_setTextureWidth_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setTextureWidth, built and cached the same way as the height setter's
		/// handler.
		/// </summary>
		static Delegate GetSetTextureWidth_IHandler ()
		{
			if (cb_setTextureWidth_I == null)
				cb_setTextureWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTextureWidth_I);
			return cb_setTextureWidth_I;
		}

		/// <summary>
		/// Passes the incoming width straight to the managed SetTextureWidth, which a subclass may
		/// override.
		/// </summary>
		static void n_SetTextureWidth_I (IntPtr jnienv, IntPtr native__this, int _set___)
		{
			global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextureWidth (_set___);
		}
#pragma warning restore 0169

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. The transfer
		/// value tells the base whether this wrapper now owns javaReference.
		/// </summary>
		protected GlFrameBufferTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/constructor[@name='GlFrameBufferTexture' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlFrameBufferTexture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime is activating this peer for a Java
			// object that Java created itself. Returning here keeps a second Java instance from
			// being created and the first from losing its wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing this.GetType() instead of a fixed class lets a managed subclass create
				// an instance of its own Java counterpart, so overrides registered through the
				// handlers are reachable from Java.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef hands the new local reference to this wrapper. The base stores
				// its own reference and releases the local one, so the handle stays valid after
				// the call returns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java "()V" constructor on the object allocated above. The handle must
				// already be set, because the constructor may call overridable methods that come
				// back into managed code.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/constructor[@name='GlFrameBufferTexture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe GlFrameBufferTexture (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same activation check as the parameterless constructor. A peer that already has a
			// handle skips Java object creation.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The stack array lives only for this call. Its order must match "(II)V": slot 0
				// is width and slot 1 is height, so constructing with (640, 480) passes 640 then
				// 480.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				// Starts creation with the "(II)V" signature. The JniArgumentValue pointer is
				// reused by FinishCreateInstance on the next lines, so the array must stay in
				// scope until then.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(II)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='getFrameBufferId' and count(parameter)=0]"
		public unsafe int FrameBufferId {
			[global::Android.Runtime.Register ("getFrameBufferId", "()I", "")]
			get {
				try {
					// The nonvirtual call runs exactly this class's Java getFrameBufferId. Each
					// read crosses JNI, and nothing is cached on the managed side.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFrameBufferId.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='getGlViewport' and count(parameter)=0]"
		public unsafe global::CyraVik.Android.Opengl.Canvas.GlViewport GlViewport {
			[global::Android.Runtime.Register ("getGlViewport", "()Lly/elbero/android/opengl/canvas/GlViewport;", "")]
			get {
				try {
					// Returns the Java GlViewport object for this framebuffer as a new local
					// reference.
					JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGlViewport.()Lly/elbero/android/opengl/canvas/GlViewport;", this, null);
					// GetObject takes over that local reference and returns the managed wrapper. A
					// null Java result has a zero handle and yields null.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlViewport> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='isExternalTexture' and count(parameter)=0]"
		public override unsafe bool IsExternalTexture {
			[global::Android.Runtime.Register ("isExternalTexture", "()Z", "GetIsExternalTextureHandler")]
			get {
				try {
					// Virtual invocation lets a Java subclass's isExternalTexture answer. When the
					// instance is a managed subclass, the Java.Interop members table switches to a
					// nonvirtual call so that a base.IsExternalTexture from an override does not
					// re-enter that override.
					bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isExternalTexture.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='isRecording' and count(parameter)=0]"
		public unsafe bool IsRecording {
			[global::Android.Runtime.Register ("isRecording", "()Z", "")]
			get {
				try {
					// Reads the Java recording flag, which StartRecord and StopRecord presumably
					// toggle on the Java side. Its value is only as current as the call.
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isRecording.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='getMemoryUsage' and count(parameter)=0]"
		public unsafe int MemoryUsage {
			[global::Android.Runtime.Register ("getMemoryUsage", "()I", "")]
			get {
				try {
					// Returns whatever int Java's getMemoryUsage computes. No unit or caching is
					// applied on the managed side.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMemoryUsage.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='getTextureHeight' and count(parameter)=0]"
		public override unsafe int TextureHeight {
			[global::Android.Runtime.Register ("getTextureHeight", "()I", "GetGetTextureHeightHandler")]
			get {
				try {
					// Virtual Java call, so overrides of getTextureHeight in Java or managed
					// subclasses take effect, with the same recursion guard as IsExternalTexture.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getTextureHeight.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='getTextureWidth' and count(parameter)=0]"
		public override unsafe int TextureWidth {
			[global::Android.Runtime.Register ("getTextureWidth", "()I", "GetGetTextureWidthHandler")]
			get {
				try {
					// Width counterpart of TextureHeight, using the same virtual dispatch and
					// guard.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getTextureWidth.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='changeSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("changeSize", "(II)V", "")]
		public unsafe void ChangeSize (int width, int height)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order follows "(II)V": width first, then height. ChangeSize(1024, 768)
				// passes 1024 in slot 0 and 768 in slot 1.
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("changeSize.(II)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='changeSize' and count(parameter)=1 and parameter[1][@type='cyravik.android.opengl.textures.GlTexture']]"
		[global::Android.Runtime.Register ("changeSize", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "")]
		public unsafe void ChangeSize (global::CyraVik.Android.Opengl.Textures.GlTexture textureToEqualize)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed texture becomes a zero handle, which Java receives as null.
				// Whatever Java does with a null argument decides the outcome.
				__args [0] = new JniArgumentValue ((textureToEqualize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textureToEqualize).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("changeSize.(Lly/elbero/android/opengl/textures/GlTexture;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI call has returned, so its
				// finalizer cannot release the Java reference that the argument array still points
				// to.
				GC.KeepAlive (textureToEqualize);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyFrom' and count(parameter)=3 and parameter[1][@type='cyravik.android.opengl.textures.GlTexture'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("copyFrom", "(Lly/elbero/android/opengl/textures/GlTexture;II)V", "")]
		public unsafe void CopyFrom (global::CyraVik.Android.Opengl.Textures.GlTexture texture, int width, int height)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The source texture goes in slot 0, as a null handle when texture is null. The
				// width and height that follow fill slots 1 and 2, matching
				// "(Lly/…/GlTexture;II)V".
				__args [0] = new JniArgumentValue ((texture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("copyFrom.(Lly/elbero/android/opengl/textures/GlTexture;II)V", this, __args);
			} finally {
				// Holds the source texture's wrapper alive across the copy call, for the same
				// reason as in ChangeSize.
				GC.KeepAlive (texture);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToBitmap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("copyToBitmap", "()Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap CopyToBitmap ()
		{
			try {
				// Java returns a new Bitmap reference for the whole texture. This wrapper only
				// forwards the call, so any GL context requirement is enforced by the Java side.
				JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copyToBitmap.()Landroid/graphics/Bitmap;", this, null);
				// The caller receives the Bitmap wrapper that owns the reference. It is null if
				// Java returns null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToBitmap' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("copyToBitmap", "(IIII)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap CopyToBitmap (int x, int y, int w, int h)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The four ints fill slots in the order x, y, w, h required by "(IIII)…Bitmap".
				// Swapping any two changes the region Java reads.
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (w);
				__args [3] = new JniArgumentValue (h);
				JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copyToBitmap.(IIII)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToIntBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.IntBuffer']]"
		[global::Android.Runtime.Register ("copyToIntBuffer", "(Ljava/nio/IntBuffer;)V", "")]
		public unsafe void CopyToIntBuffer (global::Java.Nio.IntBuffer buffer)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The first overload copies into a caller-supplied Java IntBuffer. A null buffer
				// is passed to Java as null.
				__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("copyToIntBuffer.(Ljava/nio/IntBuffer;)V", this, __args);
			} finally {
				// The buffer wrapper must outlive the call, because Java writes into the buffer
				// through the handle captured above.
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToIntBuffer' and count(parameter)=2 and parameter[1][@type='java.nio.IntBuffer'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("copyToIntBuffer", "(Ljava/nio/IntBuffer;I)V", "")]
		public unsafe void CopyToIntBuffer (global::Java.Nio.IntBuffer buffer, int x)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				// This overload adds only x. The Java overload chooses whatever it uses for the
				// parameters that are left out.
				__args [1] = new JniArgumentValue (x);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("copyToIntBuffer.(Ljava/nio/IntBuffer;I)V", this, __args);
			} finally {
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToIntBuffer' and count(parameter)=3 and parameter[1][@type='java.nio.IntBuffer'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("copyToIntBuffer", "(Ljava/nio/IntBuffer;II)V", "")]
		public unsafe void CopyToIntBuffer (global::Java.Nio.IntBuffer buffer, int x, int y)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				// Adds y in slot 2 after x, following "(Ljava/nio/IntBuffer;II)V".
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("copyToIntBuffer.(Ljava/nio/IntBuffer;II)V", this, __args);
			} finally {
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToIntBuffer' and count(parameter)=4 and parameter[1][@type='java.nio.IntBuffer'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("copyToIntBuffer", "(Ljava/nio/IntBuffer;III)V", "")]
		public unsafe void CopyToIntBuffer (global::Java.Nio.IntBuffer buffer, int x, int y, int width)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// Width goes in slot 3. This is the last overload before height is also given
				// explicitly.
				__args [3] = new JniArgumentValue (width);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("copyToIntBuffer.(Ljava/nio/IntBuffer;III)V", this, __args);
			} finally {
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToIntBuffer' and count(parameter)=5 and parameter[1][@type='java.nio.IntBuffer'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("copyToIntBuffer", "(Ljava/nio/IntBuffer;IIII)V", "")]
		public unsafe void CopyToIntBuffer (global::Java.Nio.IntBuffer buffer, int x, int y, int width, int height)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The fullest overload passes the buffer and all four ints: x, y, width, height,
				// in slots 0 to 4.
				__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("copyToIntBuffer.(Ljava/nio/IntBuffer;IIII)V", this, __args);
			} finally {
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToRaw' and count(parameter)=0]"
		[global::Android.Runtime.Register ("copyToRaw", "()Lly/elbero/android/opengl/GlRawBitmap;", "")]
		public unsafe global::CyraVik.Android.Opengl.GlRawBitmap CopyToRaw ()
		{
			try {
				// Asks Java to allocate and return a new GlRawBitmap holding the texture contents.
				// The wrapper takes over the returned reference.
				JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copyToRaw.()Lly/elbero/android/opengl/GlRawBitmap;", this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.GlRawBitmap> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToRaw' and count(parameter)=1 and parameter[1][@type='cyravik.android.opengl.GlRawBitmap']]"
		[global::Android.Runtime.Register ("copyToRaw", "(Lly/elbero/android/opengl/GlRawBitmap;)Lly/elbero/android/opengl/GlRawBitmap;", "")]
		public unsafe global::CyraVik.Android.Opengl.GlRawBitmap CopyToRaw (global::CyraVik.Android.Opengl.GlRawBitmap preAllocatedRawBitmap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The caller may hand in a GlRawBitmap to receive the pixels. Null is passed
				// through as a Java null, and the Java method decides how to handle it.
				__args [0] = new JniArgumentValue ((preAllocatedRawBitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preAllocatedRawBitmap).Handle);
				JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copyToRaw.(Lly/elbero/android/opengl/GlRawBitmap;)Lly/elbero/android/opengl/GlRawBitmap;", this, __args);
				// Returns the GlRawBitmap reference that Java hands back, wrapped for the caller.
				// It can refer to the same Java object as the argument when Java returns it.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.GlRawBitmap> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the pre-allocated bitmap's wrapper alive until Java has finished writing
				// to it.
				GC.KeepAlive (preAllocatedRawBitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToRaw' and count(parameter)=2 and parameter[1][@type='cyravik.android.opengl.GlRawBitmap'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("copyToRaw", "(Lly/elbero/android/opengl/GlRawBitmap;I)Lly/elbero/android/opengl/GlRawBitmap;", "")]
		public unsafe global::CyraVik.Android.Opengl.GlRawBitmap CopyToRaw (global::CyraVik.Android.Opengl.GlRawBitmap preAllocatedRawBitmap, int x)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((preAllocatedRawBitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preAllocatedRawBitmap).Handle);
				// Adds the x offset in slot 1. The remaining parameters are chosen by the Java
				// overload.
				__args [1] = new JniArgumentValue (x);
				JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copyToRaw.(Lly/elbero/android/opengl/GlRawBitmap;I)Lly/elbero/android/opengl/GlRawBitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.GlRawBitmap> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (preAllocatedRawBitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToRaw' and count(parameter)=3 and parameter[1][@type='cyravik.android.opengl.GlRawBitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("copyToRaw", "(Lly/elbero/android/opengl/GlRawBitmap;II)Lly/elbero/android/opengl/GlRawBitmap;", "")]
		public unsafe global::CyraVik.Android.Opengl.GlRawBitmap CopyToRaw (global::CyraVik.Android.Opengl.GlRawBitmap preAllocatedRawBitmap, int x, int y)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((preAllocatedRawBitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preAllocatedRawBitmap).Handle);
				__args [1] = new JniArgumentValue (x);
				// Adds y in slot 2, matching the "(…GlRawBitmap;II)" signature.
				__args [2] = new JniArgumentValue (y);
				JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copyToRaw.(Lly/elbero/android/opengl/GlRawBitmap;II)Lly/elbero/android/opengl/GlRawBitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.GlRawBitmap> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (preAllocatedRawBitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToRaw' and count(parameter)=4 and parameter[1][@type='cyravik.android.opengl.GlRawBitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("copyToRaw", "(Lly/elbero/android/opengl/GlRawBitmap;III)Lly/elbero/android/opengl/GlRawBitmap;", "")]
		public unsafe global::CyraVik.Android.Opengl.GlRawBitmap CopyToRaw (global::CyraVik.Android.Opengl.GlRawBitmap preAllocatedRawBitmap, int x, int y, int width)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((preAllocatedRawBitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preAllocatedRawBitmap).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// Width goes in slot 3 of the four-argument form.
				__args [3] = new JniArgumentValue (width);
				JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copyToRaw.(Lly/elbero/android/opengl/GlRawBitmap;III)Lly/elbero/android/opengl/GlRawBitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.GlRawBitmap> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (preAllocatedRawBitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='copyToRaw' and count(parameter)=5 and parameter[1][@type='cyravik.android.opengl.GlRawBitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("copyToRaw", "(Lly/elbero/android/opengl/GlRawBitmap;IIII)Lly/elbero/android/opengl/GlRawBitmap;", "")]
		public unsafe global::CyraVik.Android.Opengl.GlRawBitmap CopyToRaw (global::CyraVik.Android.Opengl.GlRawBitmap preAllocatedRawBitmap, int x, int y, int width, int height)
		{
			try {
				// The five-slot array carries the target bitmap followed by x, y, width and
				// height, the full region form of copyToRaw.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((preAllocatedRawBitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preAllocatedRawBitmap).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copyToRaw.(Lly/elbero/android/opengl/GlRawBitmap;IIII)Lly/elbero/android/opengl/GlRawBitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.GlRawBitmap> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (preAllocatedRawBitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='onAttach' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onAttach", "(I)V", "GetOnAttach_IHandler")]
		public override unsafe void OnAttach (int handle)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (handle);
				// Virtual dispatch reaches a Java subclass's onAttach, with the same
				// managed-subclass recursion guard used by the virtual getters.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAttach.(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='setTextureHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setTextureHeight", "(I)V", "GetSetTextureHeight_IHandler")]
		protected virtual unsafe void SetTextureHeight (int _set___)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_set___);
				// Protected and virtual, so only subclasses change the stored height. Java reaches
				// a managed override through GetSetTextureHeight_IHandler.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTextureHeight.(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='setTextureWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setTextureWidth", "(I)V", "GetSetTextureWidth_IHandler")]
		protected virtual unsafe void SetTextureWidth (int _set___)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_set___);
				// Width setter invoked the same way as SetTextureHeight. The value is not checked
				// on the managed side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTextureWidth.(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='startRecord' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startRecord", "()V", "")]
		public unsafe void StartRecord ()
		{
			try {
				// Parameterless form of startRecord. Java picks the clear behaviour for this
				// overload.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startRecord.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='startRecord' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("startRecord", "(Z)V", "")]
		public unsafe void StartRecord (bool doClear)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean doClear goes into the single slot of "(Z)V".
				__args [0] = new JniArgumentValue (doClear);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startRecord.(Z)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='startRecord' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startRecord", "(ZI)V", "")]
		public unsafe void StartRecord (bool doClear, int clearColor)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (doClear);
				// clearColor is passed as a raw Java int right after doClear. Its channel layout
				// is defined only by the Java side.
				__args [1] = new JniArgumentValue (clearColor);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startRecord.(ZI)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture']/method[@name='stopRecord' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopRecord", "()V", "")]
		public unsafe void StopRecord ()
		{
			try {
				// Ends recording on the Java object. Pairing it with an earlier StartRecord is
				// left to the caller and to Java's own state.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stopRecord.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// One table per class holds the Java class reference and caches method lookups keyed by
		/// the "name.signature" strings. It is shared by every instance and member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/textures/GlFrameBufferTexture", typeof (GlFrameBufferTexture));

		/// <summary>
		/// Raw JNI class handle for this Java class, taken from the shared members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java object this class's member table, so inherited calls resolve against
		/// the right Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class to the base object, which uses it together with
		/// ThresholdType to judge whether the instance belongs to a subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture.Companion']"
		[global::Android.Runtime.Register ("ly/elbero/android/opengl/textures/GlFrameBufferTexture$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion keeps its own members table, bound to the nested Java class
			/// "GlFrameBufferTexture$Companion" instead of the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/textures/GlFrameBufferTexture$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so managed code outside the assembly cannot construct a Companion.
			/// Instances only wrap existing Java references.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlFrameBufferTexture.Companion']/method[@name='getCurrentFrameBuffer' and count(parameter)=0]"
			public unsafe global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture CurrentFrameBuffer {
				[global::Android.Runtime.Register ("getCurrentFrameBuffer", "()Lly/elbero/android/opengl/textures/GlFrameBufferTexture;", "")]
				get {
					try {
						// The getter asks the Java companion for its current framebuffer and
						// returns a wrapper, or null when Java reports none.
						JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCurrentFrameBuffer.()Lly/elbero/android/opengl/textures/GlFrameBufferTexture;", this, null);
						return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlFrameBufferTexture> (__r.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// The setter stores a framebuffer on the Java companion. The value is resolved to
				// its Java handle below.
				[global::Android.Runtime.Register ("setCurrentFrameBuffer", "(Lly/elbero/android/opengl/textures/GlFrameBufferTexture;)V", "")]
				set {
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null value becomes a zero handle, which clears the current framebuffer
						// to Java null.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCurrentFrameBuffer.(Lly/elbero/android/opengl/textures/GlFrameBufferTexture;)V", this, __args);
					} finally {
						// Keeps the assigned wrapper alive until Java has stored its own reference
						// to the object.
						GC.KeepAlive (value);
					}
				}
			}

		}
	}
}
