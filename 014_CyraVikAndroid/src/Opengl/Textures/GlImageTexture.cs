/*
 * Wraps a Java texture object so managed code can create it, read its size and external-texture
 * flag, attach it, and hand it bitmaps. Each member forwards to the Java method named in its
 * lookup string through the static _members table. The wrapper holds no state of its own beyond
 * the Java handle, so every property read is a fresh call into Java. The nested Create type reads
 * a Java singleton from its INSTANCE static field and offers one factory call per option, each
 * returning a wrapped GlImageTexture. Methods that take a Bitmap keep it alive until the Java call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Textures {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture']"
	[global::Android.Runtime.Register ("ly/elbero/android/opengl/textures/GlImageTexture", DoNotGenerateAcw=true)]
	public sealed class GlImageTexture : global::CyraVik.Android.Opengl.Textures.GlTexture {
		/// <summary>
		/// Raw JNI class handle of the bound Java type, read from the static peer-members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table for this type, so inherited machinery
		/// resolves methods and fields against this Java class rather than the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base object compares against ThresholdClass and ThresholdType when deciding how to
		/// dispatch calls. Both come from _members, so they always describe the same type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The handle and ownership mode go
		/// straight to the base, and no new Java object is created.
		/// </summary>
		internal GlImageTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// One table per bound type, shared by all instances. Its Java class name must match the
		/// name registered on the class, because every method and field lookup in this class
		/// resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/textures/GlImageTexture", typeof (GlImageTexture));

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture']/constructor[@name='GlImageTexture' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GlImageTexture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set during base construction, for example when Java created
			// the object and is activating this managed peer. Returning early stops a second Java
			// object from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation runs in three steps: allocate the Java object, bind its handle to this
				// wrapper, then run the no-argument Java constructor "()V". Binding first lets any
				// Java callback made during construction find this managed peer.
				global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef hands the JNI local reference to the wrapper, which takes
				// ownership of it.
				SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public override unsafe bool IsExternalTexture {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture']/method[@name='isExternalTexture' and count(parameter)=0]"
			[Register ("isExternalTexture", "()Z", "")]
			get {
				try {
					 // Abstract-style invoke dispatches virtually on the Java object, so the
					 // object's own Java implementation answers. "()Z" is the JNI signature for no
					 // arguments returning boolean.
					 bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isExternalTexture.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		public override unsafe int TextureHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture']/method[@name='getTextureHeight' and count(parameter)=0]"
			[Register ("getTextureHeight", "()I", "")]
			get {
				try {
					 // Not cached. Each read asks Java, so the value follows whatever the Java
					 // object holds at that moment. "()I" returns a Java int with no range check
					 // here.
					 int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getTextureHeight.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		public override unsafe int TextureWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture']/method[@name='getTextureWidth' and count(parameter)=0]"
			[Register ("getTextureWidth", "()I", "")]
			get {
				try {
					 // Same pattern as TextureHeight. Reading width and height separately makes
					 // two independent Java calls.
					 int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getTextureWidth.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture']/method[@name='onAttach' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAttach", "(I)V", "")]
		public override unsafe void OnAttach (int handle)
		{
			try {
				// One-slot argument buffer on the stack holds the int handle for "(I)V", which
				// means one int in and nothing back. The buffer only has to outlive the
				// synchronous call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onAttach.(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture']/method[@name='setBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setBitmap", "(Landroid/graphics/Bitmap;)V", "")]
		public unsafe void SetBitmap (global::Android.Graphics.Bitmap? bitmap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap is sent as a zero handle, which Java receives as null. The cast to
				// Java.Lang.Object reaches the Handle of the wrapped Bitmap.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				// Nonvirtual invoke of the setBitmap declared on this Java class. The signature
				// "(Landroid/graphics/Bitmap;)V" is what separates it from the three-argument
				// overload.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBitmap.(Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				// Keeps the Bitmap wrapper reachable until Java returns. Otherwise the collector
				// could finalize it mid-call and release the Java reference whose raw handle was
				// passed.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture']/method[@name='setBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setBitmap", "(Landroid/graphics/Bitmap;II)Z", "")]
		public unsafe bool SetBitmap (global::Android.Graphics.Bitmap? bitmap, int maxWidth, int maxHeight)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The bitmap and the two int limits are packed in this order, which must match
				// "(Landroid/graphics/Bitmap;II)Z". The Java side decides what the limits do and
				// what the boolean result means.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (maxWidth);
				__args [2] = new JniArgumentValue (maxHeight);
				 // The boolean comes back from Java unchanged.
				 bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("setBitmap.(Landroid/graphics/Bitmap;II)Z", this, __args);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture']/method[@name='setBitmapFromWorker' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setBitmapFromWorker", "(Landroid/graphics/Bitmap;)V", "")]
		public unsafe void SetBitmapFromWorker (global::Android.Graphics.Bitmap? bitmap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument handling is the same as in the one-argument SetBitmap, but the call
				// goes to the separately named Java method setBitmapFromWorker.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBitmapFromWorker.(Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture$Create']"
		[global::Android.Runtime.Register ("ly/elbero/android/opengl/textures/GlImageTexture$Create", DoNotGenerateAcw=true)]
		public sealed class Create : global::Java.Lang.Object {

			// Metadata.xml XPath object field reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture$Create']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::CyraVik.Android.Opengl.Textures.GlImageTexture.Create Instance {
				get {
					// Reads the Java static field INSTANCE on every access and wraps the returned
					// local reference. GetObject may reuse an already registered managed peer for
					// the same Java object rather than build a new wrapper.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlImageTexture.Create> (_members.StaticFields.GetObjectValue ("INSTANCE.Lly/elbero/android/opengl/textures/GlImageTexture$Create;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle of the nested Java class, distinct from the outer class_ref.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for the nested type, so its lookups target the "$Create" class and not
			/// GlImageTexture.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold values for the nested type, both drawn from its own _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Create object, such as the one read from INSTANCE.
			/// </summary>
			internal Create (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Separate member table for the nested Java class, named with the JNI "$" form for a
			/// nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/textures/GlImageTexture$Create", typeof (Create));

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture$Create']/method[@name='LINEAR' and count(parameter)=0]"
			[Register ("LINEAR", "()Lly/elbero/android/opengl/textures/GlImageTexture;", "")]
			public unsafe global::CyraVik.Android.Opengl.Textures.GlImageTexture LINEAR ()
			{
				try {
					 // Each factory is an argument-free instance call on the singleton that
					 // returns a GlImageTexture reference.
					 global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("LINEAR.()Lly/elbero/android/opengl/textures/GlImageTexture;", this, null);
					// GetObject takes ownership of the local reference and produces the managed
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlImageTexture> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture$Create']/method[@name='LINEAR_MIPMAP_LINEAR' and count(parameter)=0]"
			[Register ("LINEAR_MIPMAP_LINEAR", "()Lly/elbero/android/opengl/textures/GlImageTexture;", "")]
			public unsafe global::CyraVik.Android.Opengl.Textures.GlImageTexture LINEAR_MIPMAP_LINEAR ()
			{
				try {
					 // Same pattern as LINEAR; only the Java method name in the lookup string
					 // differs.
					 global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("LINEAR_MIPMAP_LINEAR.()Lly/elbero/android/opengl/textures/GlImageTexture;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlImageTexture> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture$Create']/method[@name='LINEAR_MIPMAP_NEAREST' and count(parameter)=0]"
			[Register ("LINEAR_MIPMAP_NEAREST", "()Lly/elbero/android/opengl/textures/GlImageTexture;", "")]
			public unsafe global::CyraVik.Android.Opengl.Textures.GlImageTexture LINEAR_MIPMAP_NEAREST ()
			{
				try {
					 // Same pattern again, naming the LINEAR_MIPMAP_NEAREST Java method.
					 global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("LINEAR_MIPMAP_NEAREST.()Lly/elbero/android/opengl/textures/GlImageTexture;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlImageTexture> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture$Create']/method[@name='NEAREST' and count(parameter)=0]"
			[Register ("NEAREST", "()Lly/elbero/android/opengl/textures/GlImageTexture;", "")]
			public unsafe global::CyraVik.Android.Opengl.Textures.GlImageTexture NEAREST ()
			{
				try {
					 // Same pattern; the result comes from the Java NEAREST method.
					 global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("NEAREST.()Lly/elbero/android/opengl/textures/GlImageTexture;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlImageTexture> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture$Create']/method[@name='NEAREST_MIPMAP_LINEAR' and count(parameter)=0]"
			[Register ("NEAREST_MIPMAP_LINEAR", "()Lly/elbero/android/opengl/textures/GlImageTexture;", "")]
			public unsafe global::CyraVik.Android.Opengl.Textures.GlImageTexture NEAREST_MIPMAP_LINEAR ()
			{
				try {
					 // Same pattern, calling NEAREST_MIPMAP_LINEAR.
					 global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("NEAREST_MIPMAP_LINEAR.()Lly/elbero/android/opengl/textures/GlImageTexture;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlImageTexture> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlImageTexture$Create']/method[@name='NEAREST_MIPMAP_NEAREST' and count(parameter)=0]"
			[Register ("NEAREST_MIPMAP_NEAREST", "()Lly/elbero/android/opengl/textures/GlImageTexture;", "")]
			public unsafe global::CyraVik.Android.Opengl.Textures.GlImageTexture NEAREST_MIPMAP_NEAREST ()
			{
				try {
					 // Same pattern, calling NEAREST_MIPMAP_NEAREST.
					 global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("NEAREST_MIPMAP_NEAREST.()Lly/elbero/android/opengl/textures/GlImageTexture;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlImageTexture> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
