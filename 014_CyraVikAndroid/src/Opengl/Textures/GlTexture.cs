/*
 * Exposes a Java texture class and its nested companion object to C# by forwarding each property
 * and method through JNI to the Java implementation. Calls from C# go through the static _members
 * tables, which find Java method and field IDs from "name.signature" keys such as
 * "bindTexture.(I)I" and then call them on the Java object behind Handle. Calls from Java go the
 * other way through the cb_ delegate caches and the n_ static entry points, which let Java run
 * managed overrides of the abstract and virtual members. The three nested invoker classes wrap
 * Java objects that implement the Filtering, Slot and Wrap interfaces so they can be used as
 * IFiltering, ISlot and IWrap.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Lang.Annotation;
using CyraVik.Android.Opengl.Canvas;

namespace CyraVik.Android.Opengl.Textures {
		[Register ("veltalix/elbero/android/opengl/textures/GlTexture", DoNotGenerateAcw=true)]
	public abstract partial class GlTexture : CyraVik.Android.Opengl.Canvas.GlObject {
		/// <summary>
		/// Wraps the Java GlTexture$Companion object, whose instance methods mirror the static
		/// members of GlTexture further down. Each call goes non-virtually to the companion's own
		/// Java implementation. The only constructor takes an existing JNI reference, so a managed
		/// instance exists only when the runtime wraps a companion object it received from Java.
		/// </summary>
		[Register ("veltalix/elbero/android/opengl/textures/GlTexture$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : Java.Lang.Object {

			/// <summary>
			/// JNI class handle for GlTexture$Companion, read from _members. The new modifier hides
			/// the inherited class_ref, so code that asks this type for its class gets the
			/// companion class and not a base class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			/// <summary>
			/// Gives the base Java.Lang.Object this type's member table, so lookups made by the
			/// base resolve against GlTexture$Companion.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// With ThresholdType, names the Java class and managed type where this binding's
			/// members are declared. The base compares these with a peer's real type to tell an
			/// exact instance from a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java reference. transfer says whether the
			/// wrapper takes over that reference (TransferLocalRef) or leaves it with the caller
			/// (DoNotTransfer).
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for GlTexture$Companion. Each method ID is looked up by its
			/// "name.signature" key on first use and reused afterwards, so every call below depends
			/// on the Java class keeping these exact names and signatures.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("veltalix/elbero/android/opengl/textures/GlTexture$Companion", typeof (GlTexture.Companion));


			public unsafe int MaxFrameBufferSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='getMaxFrameBufferSize' and count(parameter)=0]"
				[Register ("getMaxFrameBufferSize", "()I", "")]
				get {
					try {
						// Calls getMaxFrameBufferSize with signature ()I: no arguments and an int
						// result, so null is passed for the argument buffer. The non-virtual call
						// runs the companion's own method even if a Java subclass overrides it.
						int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMaxFrameBufferSize.()I", this, null);
						return __ret;
					} finally {
					}
				}
			}

			public unsafe int MaxTextureSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='getMaxTextureSize' and count(parameter)=0]"
				[Register ("getMaxTextureSize", "()I", "")]
				get {
					try {
						// Like the other size getters here, each read of this property makes a new
						// JNI call instead of returning a value stored in C#.
						int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMaxTextureSize.()I", this, null);
						return __ret;
					} finally {
					}
				}
			}

			public unsafe int MaxTextureUnits {
				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='getMaxTextureUnits' and count(parameter)=0]"
				[Register ("getMaxTextureUnits", "()I", "")]
				get {
					try {
						int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMaxTextureUnits.()I", this, null);
						return __ret;
					} finally {
					}
				}
			}

			public unsafe int MaxViewPortSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='getMaxViewPortSize' and count(parameter)=0]"
				[Register ("getMaxViewPortSize", "()I", "")]
				get {
					try {
						// Every read crosses into Java again, so a caller that needs the value
						// many times can keep the returned int instead of reading the property in
						// a loop.
						int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMaxViewPortSize.()I", this, null);
						return __ret;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='getFilterModeWithoutMipmap' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getFilterModeWithoutMipmap", "(I)I", "")]
			public unsafe int GetFilterModeWithoutMipmap (int filterMode)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (filterMode);
					// The "getFilterModeWithoutMipmap.(I)I" key must match the Java method
					// exactly; if the name or signature changes on the Java side, the lookup fails
					// when the method is first called, not when the code is compiled.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFilterModeWithoutMipmap.(I)I", this, __args);
					return __ret;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='glDeleteFramebuffer' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("glDeleteFramebuffer", "(I)V", "")]
			public unsafe void GlDeleteFramebuffer (int handle)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (handle);
					// The handle goes to Java's glDeleteFramebuffer unchanged under signature
					// (I)V. Nothing here checks the value, so the Java side decides what happens
					// for zero or for a handle that was already deleted.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("glDeleteFramebuffer.(I)V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='glDeleteRenderbuffer' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("glDeleteRenderbuffer", "(I)V", "")]
			public unsafe void GlDeleteRenderbuffer (int handle)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("glDeleteRenderbuffer.(I)V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='glDeleteTexture' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("glDeleteTexture", "(I)V", "")]
			public unsafe void GlDeleteTexture (int handle)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("glDeleteTexture.(I)V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='glGenFramebuffer' and count(parameter)=0]"
			[Register ("glGenFramebuffer", "()I", "")]
			public unsafe int GlGenFramebuffer ()
			{
				try {
					// Returns the int that Java's glGenFramebuffer yields. GlDeleteFramebuffer is
					// the matching release, and this wrapper keeps no record of which handles are
					// still live.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("glGenFramebuffer.()I", this, null);
					return __ret;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='glGenRenderbuffer' and count(parameter)=0]"
			[Register ("glGenRenderbuffer", "()I", "")]
			public unsafe int GlGenRenderbuffer ()
			{
				try {
					// Pairs with GlDeleteRenderbuffer in the same way that GlGenFramebuffer pairs
					// with GlDeleteFramebuffer.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("glGenRenderbuffer.()I", this, null);
					return __ret;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='glGenTexture' and count(parameter)=0]"
			[Register ("glGenTexture", "()I", "")]
			public unsafe int GlGenTexture ()
			{
				try {
					// Pairs with GlDeleteTexture. Any handle obtained here has to be released
					// through that call or through Java code, because the C# wrapper holds no copy
					// of it.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("glGenTexture.()I", this, null);
					return __ret;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='isMipmapFilterMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("isMipmapFilterMode", "(I)Z", "")]
			public unsafe bool IsMipmapFilterMode (int filterMode)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (filterMode);
					// Signature (I)Z returns a JNI boolean, which the call turns into a C# bool.
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isMipmapFilterMode.(I)Z", this, __args);
					return __ret;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture.Companion']/method[@name='upscaleValueToPowOfTwo' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("upscaleValueToPowOfTwo", "(I)I", "")]
			public unsafe int UpscaleValueToPowOfTwo (int value)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Forwards to the companion's upscaleValueToPowOfTwo. The result is computed
					// entirely in Java, so how zero, negative or very large input is handled
					// follows that implementation.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("upscaleValueToPowOfTwo.(I)I", this, __args);
					return __ret;
				} finally {
				}
			}
		}
			static readonly JniPeerMembers _members =  new XAPeerMembers ("veltalix/elbero/android/opengl/textures/GlTexture", typeof (GlTexture));

		/// <summary>
		/// Same pattern as the companion's class_ref, here giving the JNI handle of the GlTexture
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdType is GlTexture, so for an instance of a managed subclass the base can tell
		/// that the object is not exactly this binding type and route virtual calls as described on
		/// BindTexture.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when Java hands back a GlTexture that needs a managed wrapper.
		/// Because the class is abstract, it only ever runs as part of a concrete subclass's
		/// constructor chain.
		/// </summary>
		protected GlTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate that Java's isExternalTexture is bound to for managed subclasses. It
		/// is built on the first request and reused for every later registration.
		/// </summary>
		static Delegate cb_isExternalTexture;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on IsExternalTexture. The runtime calls
		/// it when it registers native methods for a managed subclass, and JNINativeWrapper wraps
		/// n_IsExternalTexture so that exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetIsExternalTextureHandler ()
		{
			if (cb_isExternalTexture == null)
				cb_isExternalTexture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExternalTexture);
			return cb_isExternalTexture;
		}

		/// <summary>
		/// Java reaches this when it calls isExternalTexture on an object backed by a managed
		/// subclass. jnienv is the calling thread's JNI environment and native__this is the Java
		/// object.
		/// </summary>
		static bool n_IsExternalTexture (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object. DoNotTransfer leaves the reference with
			// the JNI caller, which owns it for the length of the call.
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's implementation, so the value Java sees is whatever the
			// managed code returns.
			return __this.IsExternalTexture;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every concrete managed subclass must supply this. Java reads it through the
		/// n_IsExternalTexture path above, not through a JNI call made from C#.
		/// </summary>
		public abstract bool IsExternalTexture {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='isExternalTexture' and count(parameter)=0]"
			[Register ("isExternalTexture", "()Z", "GetIsExternalTextureHandler")]
			get;
		}

		public static unsafe int MaxFrameBufferSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getMaxFrameBufferSize' and count(parameter)=0]"
			[Register ("getMaxFrameBufferSize", "()I", "")]
			get {
				try {
					// A static JNI call on the GlTexture class, separate from the companion's
					// instance call of the same name. Both take no arguments and return an int.
					int __ret = _members.StaticMethods.InvokeInt32Method ("getMaxFrameBufferSize.()I", null);
					return __ret;
				} finally {
				}
			}
		}

		public static unsafe int MaxTextureSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getMaxTextureSize' and count(parameter)=0]"
			[Register ("getMaxTextureSize", "()I", "")]
			get {
				try {
					// No instance is needed here; null stands for the empty argument list of ()I.
					int __ret = _members.StaticMethods.InvokeInt32Method ("getMaxTextureSize.()I", null);
					return __ret;
				} finally {
				}
			}
		}

		public static unsafe int MaxTextureUnits {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getMaxTextureUnits' and count(parameter)=0]"
			[Register ("getMaxTextureUnits", "()I", "")]
			get {
				try {
					int __ret = _members.StaticMethods.InvokeInt32Method ("getMaxTextureUnits.()I", null);
					return __ret;
				} finally {
				}
			}
		}

		public static unsafe int MaxViewPortSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getMaxViewPortSize' and count(parameter)=0]"
			[Register ("getMaxViewPortSize", "()I", "")]
			get {
				try {
					int __ret = _members.StaticMethods.InvokeInt32Method ("getMaxViewPortSize.()I", null);
					return __ret;
				} finally {
				}
			}
		}

		static Delegate cb_getTextureHeight;
#pragma warning disable 0169
		static Delegate GetGetTextureHeightHandler ()
		{
			// The delegate is created once; later calls return the cached one.
			if (cb_getTextureHeight == null)
				cb_getTextureHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextureHeight);
			return cb_getTextureHeight;
		}

		/// <summary>
		/// Java's getTextureHeight lands here for a managed subclass, and the override's int goes
		/// straight back to Java.
		/// </summary>
		static int n_GetTextureHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextureHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every managed subclass supplies the height. This is separate from Height,
		/// which calls the Java getHeight method instead of a managed override.
		/// </summary>
		public abstract int TextureHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getTextureHeight' and count(parameter)=0]"
			[Register ("getTextureHeight", "()I", "GetGetTextureHeightHandler")]
			get;
		}

		static Delegate cb_getTextureWidth;
#pragma warning disable 0169
		static Delegate GetGetTextureWidthHandler ()
		{
			if (cb_getTextureWidth == null)
				cb_getTextureWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextureWidth);
			return cb_getTextureWidth;
		}

		static int n_GetTextureWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextureWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract counterpart of TextureHeight for width. Java reaches the override through
		/// GetGetTextureWidthHandler and n_GetTextureWidth, while Width calls the Java getWidth
		/// method.
		/// </summary>
		public abstract int TextureWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getTextureWidth' and count(parameter)=0]"
			[Register ("getTextureWidth", "()I", "GetGetTextureWidthHandler")]
			get;
		}


		/// <summary>
		/// Reads and writes go through Java's getChangeCount and setChangeCount with JNI type J, a
		/// 64-bit long, so the full long range passes through unchanged.
		/// </summary>
		public unsafe long ChangeCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getChangeCount' and count(parameter)=0]"
			[Register ("getChangeCount", "()J", "")]
			get {
				try {
					long __ret = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getChangeCount.()J", this, null);
					return __ret;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='setChangeCount' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setChangeCount", "(J)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long value fills the single argument slot that (J)V requires.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setChangeCount.(J)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Non-virtual call to Java getHeight, so from C# the GlTexture version runs even when a
		/// Java subclass overrides getHeight.
		/// </summary>
		public unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "")]
			get {
				try {
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getHeight.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java field downScaleFiltering directly through JNI field access,
		/// keyed by the name and type I. Unlike SetBehave or ChangeBehave, a write here runs no
		/// Java code, so no Java method is told that the value changed.
		/// </summary>
		[Register ("downScaleFiltering")]
		protected int DownScaleFiltering {
			get {
				// Each read fetches the current field value from the Java object; nothing is
				// cached in C#.
				int __ret = _members.InstanceFields.GetInt32Value ("downScaleFiltering.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("downScaleFiltering.I", this, value);
 				} finally {
				}
			}
		}

		/// <summary>
		/// Same direct field access as DownScaleFiltering, here for the horizontalWrap field.
		/// </summary>
		[Register ("horizontalWrap")]
		protected int HorizontalWrap {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("horizontalWrap.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("horizontalWrap.I", this, value);
 				} finally {
				}
			}
		}

		/// <summary>
		/// Calls Java isAttached on each read, so the answer always reflects the Java object at
		/// that moment.
		/// </summary>
		public unsafe bool IsAttached {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='isAttached' and count(parameter)=0]"
			[Register ("isAttached", "()Z", "")]
			get {
				try {
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAttached.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Direct field access, as with DownScaleFiltering, for the upScaleFiltering field; setting
		/// it bypasses every Java method.
		/// </summary>
		[Register ("upScaleFiltering")]
		protected int UpScaleFiltering {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("upScaleFiltering.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("upScaleFiltering.I", this, value);
 				} finally {
				}
			}
		}

		/// <summary>
		/// Direct field access to the verticalWrap field, with the same bypass of Java methods as
		/// the other protected field properties.
		/// </summary>
		[Register ("verticalWrap")]
		protected int VerticalWrap {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("verticalWrap.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("verticalWrap.I", this, value);
 				} finally {
				}
			}
		}

		/// <summary>
		/// Non-virtual call to Java getWidth, the counterpart of Height.
		/// </summary>
		public unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "")]
			get {
				try {
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getWidth.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/constructor[@name='GlTexture' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe GlTexture (int textureTarget) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// There are two creation paths. When Java builds the object first and then activates
			// this managed peer, Handle is already set and the Java constructor must not run
			// again, so the method returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textureTarget);
				// Allocates the Java object for the runtime type this.GetType(), so a managed
				// subclass gets its own Java wrapper class. The Java constructor has not run yet
				// at this point.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
				// TransferLocalRef makes the wrapper take over the new local reference and keep a
				// lasting one. The handle has to be set before FinishCreateInstance, which runs
				// the constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java (I)V constructor with textureTarget. Until this returns, the Java
				// object is not initialised, so no member of this wrapper should be used before
				// then.
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='attach' and count(parameter)=0]"
		[Register ("attach", "()V", "")]
		public unsafe void Attach ()
		{
			try {
				// Calls the Java attach method as GlTexture declares it, even on a Java subclass
				// that overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("attach.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument bindTexture overload. The _I suffix keeps it apart
		/// from cb_bindTexture_II, which serves the two-argument overload.
		/// </summary>
		static Delegate cb_bindTexture_I;
#pragma warning disable 0169
		static Delegate GetBindTexture_IHandler ()
		{
			if (cb_bindTexture_I == null)
				cb_bindTexture_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_BindTexture_I);
			return cb_bindTexture_I;
		}

		/// <summary>
		/// Java calls this for bindTexture(int) on a managed subclass. slot is passed through
		/// unchanged, and the override's int result goes back to Java.
		/// </summary>
		static int n_BindTexture_I (IntPtr jnienv, IntPtr native__this, int slot)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BindTexture (slot);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='bindTexture' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bindTexture", "(I)I", "GetBindTexture_IHandler")]
		public virtual unsafe int BindTexture (int slot)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (slot);
				// InvokeVirtual checks the runtime type. For a plain GlTexture peer it makes a
				// normal virtual Java call. For a managed subclass it calls the Java
				// implementation non-virtually, so base.BindTexture inside an override reaches
				// Java instead of looping back into the override.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("bindTexture.(I)I", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_bindTexture_II;
#pragma warning disable 0169
		static Delegate GetBindTexture_IIHandler ()
		{
			if (cb_bindTexture_II == null)
				cb_bindTexture_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_BindTexture_II);
			return cb_bindTexture_II;
		}

		/// <summary>
		/// Entry point for bindTexture(int, int). The two ints arrive in Java parameter order,
		/// uniform first and then slot.
		/// </summary>
		static void n_BindTexture_II (IntPtr jnienv, IntPtr native__this, int uniform, int slot)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindTexture (uniform, slot);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='bindTexture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("bindTexture", "(II)V", "GetBindTexture_IIHandler")]
		public virtual unsafe void BindTexture (int uniform, int slot)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uniform);
				__args [1] = new JniArgumentValue (slot);
				// Signature (II)V has two int slots, uniform in slot 0 and slot in slot 1, and no
				// return value. The same virtual-call rule as the one-argument overload applies.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindTexture.(II)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='changeBehave' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("changeBehave", "(IIII)V", "")]
		public unsafe void ChangeBehave (int downScaleFiltering, int upScaleFiltering, int horizontalWrap, int verticalWrap)
		{
			// Sets all four behaviour values in one non-virtual call. The order must match
			// (IIII)V: downScaleFiltering, upScaleFiltering, horizontalWrap, verticalWrap.
			// Swapping two of these ints would still compile and would pass the wrong values.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (downScaleFiltering);
				__args [1] = new JniArgumentValue (upScaleFiltering);
				__args [2] = new JniArgumentValue (horizontalWrap);
				__args [3] = new JniArgumentValue (verticalWrap);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("changeBehave.(IIII)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getFilterModeWithoutMipmap' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFilterModeWithoutMipmap", "(I)I", "")]
		public static unsafe int GetFilterModeWithoutMipmap (int filterMode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (filterMode);
				// Static form of the companion's GetFilterModeWithoutMipmap; the static Java
				// method is called without an instance.
				int __ret = _members.StaticMethods.InvokeInt32Method ("getFilterModeWithoutMipmap.(I)I", __args);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='get_textureHandle' and count(parameter)=0]"
		[Register ("get_textureHandle", "()I", "")]
		protected unsafe int Get_textureHandle ()
		{
			// Calls the Java method get_textureHandle, which is a different method from
			// getTextureHandle behind the TextureHandle property.
			try {
				int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("get_textureHandle.()I", this, null);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='isMipmapFilterMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isMipmapFilterMode", "(I)Z", "")]
		public static unsafe bool IsMipmapFilterMode (int filterMode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (filterMode);
				// Static Java call with one int slot; the JNI boolean result comes back as a C#
				// bool.
				bool __ret = _members.StaticMethods.InvokeBooleanMethod ("isMipmapFilterMode.(I)Z", __args);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='markDirty' and count(parameter)=0]"
		[Register ("markDirty", "()V", "")]
		protected unsafe void MarkDirty ()
		{
			try {
				// Calls Java markDirty non-virtually. It is protected, so only subclass code can
				// call it from C#.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("markDirty.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_onAttach_I;
#pragma warning disable 0169
		static Delegate GetOnAttach_IHandler ()
		{
			if (cb_onAttach_I == null)
				cb_onAttach_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAttach_I);
			return cb_onAttach_I;
		}

		/// <summary>
		/// Java's onAttach(int) lands here for a managed subclass, and the int is passed to the
		/// managed OnAttach unchanged as p0.
		/// </summary>
		static void n_OnAttach_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAttach (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='onAttach' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAttach", "(I)V", "GetOnAttach_IHandler")]
		public abstract void OnAttach (int p0);

		static Delegate cb_onRelease;
#pragma warning disable 0169
		static Delegate GetOnReleaseHandler ()
		{
			if (cb_onRelease == null)
				cb_onRelease = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRelease);
			return cb_onRelease;
		}

		/// <summary>
		/// Java's onRelease lands here. The managed OnRelease that runs may be a subclass override
		/// of the one below.
		/// </summary>
		static void n_OnRelease (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRelease ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='onRelease' and count(parameter)=0]"
		[Register ("onRelease", "()V", "GetOnReleaseHandler")]
		protected override unsafe void OnRelease ()
		{
			try {
				// A subclass override that calls base.OnRelease reaches the Java implementation
				// through the virtual-call rule described on BindTexture.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onRelease.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='setBehave' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setBehave", "(II)V", "")]
		public unsafe void SetBehave (int filtering, int wrap)
		{
			// Two-argument form, with one filtering value and one wrap value, sent by a
			// non-virtual call to setBehave(II)V.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (filtering);
				__args [1] = new JniArgumentValue (wrap);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBehave.(II)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='setBehave' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setBehave", "(III)V", "")]
		public unsafe void SetBehave (int downScaleFiltering, int upScaleFiltering, int wrap)
		{
			// Three-argument form, with separate down-scale and up-scale filtering and one wrap
			// value, sent to setBehave(III)V. Neither this form nor the two-argument one can be
			// overridden from C#; only the four-argument form is virtual.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (downScaleFiltering);
				__args [1] = new JniArgumentValue (upScaleFiltering);
				__args [2] = new JniArgumentValue (wrap);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBehave.(III)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument setBehave, the only overload that Java can send to
		/// a managed override.
		/// </summary>
		static Delegate cb_setBehave_IIII;
#pragma warning disable 0169
		static Delegate GetSetBehave_IIIIHandler ()
		{
			if (cb_setBehave_IIII == null)
				cb_setBehave_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetBehave_IIII);
			return cb_setBehave_IIII;
		}

		/// <summary>
		/// Receives the four ints from Java in signature order and hands them to the managed
		/// override in the same order.
		/// </summary>
		static void n_SetBehave_IIII (IntPtr jnienv, IntPtr native__this, int downScaleFiltering, int upScaleFiltering, int horizontalWrap, int verticalWrap)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBehave (downScaleFiltering, upScaleFiltering, horizontalWrap, verticalWrap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='setBehave' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setBehave", "(IIII)V", "GetSetBehave_IIIIHandler")]
		public virtual unsafe void SetBehave (int downScaleFiltering, int upScaleFiltering, int horizontalWrap, int verticalWrap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (downScaleFiltering);
				__args [1] = new JniArgumentValue (upScaleFiltering);
				__args [2] = new JniArgumentValue (horizontalWrap);
				__args [3] = new JniArgumentValue (verticalWrap);
				// Four slots in (IIII)V order. Because the call is virtual, an override can call
				// base.SetBehave and still reach the Java code.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBehave.(IIII)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Reads and writes go through Java getTextureHandle and setTextureHandle, both called
		/// non-virtually. The protected Get_textureHandle and Set_textureHandle call Java methods
		/// with different names.
		/// </summary>
		public unsafe int TextureHandle {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getTextureHandle' and count(parameter)=0]"
			[Register ("getTextureHandle", "()I", "")]
			get {
				try {
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getTextureHandle.()I", this, null);
					return __ret;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='setTextureHandle' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTextureHandle", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The new handle fills the single int slot of setTextureHandle(I)V; no range
					// check is made here.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextureHandle.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls Java getTextureTarget. The property is read-only here; the only value this wrapper
		/// ever supplies for it is the constructor's textureTarget argument.
		/// </summary>
		public unsafe int TextureTarget {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='getTextureTarget' and count(parameter)=0]"
			[Register ("getTextureTarget", "()I", "")]
			get {
				try {
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getTextureTarget.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='set_textureHandle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("set_textureHandle", "(I)V", "")]
		protected unsafe void Set_textureHandle (int _set___)
		{
			// Passes its single argument to Java set_textureHandle, a separate method from
			// setTextureHandle behind the TextureHandle setter.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_set___);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("set_textureHandle.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_textureChanged;
#pragma warning disable 0169
		static Delegate GetTextureChangedHandler ()
		{
			// Built once, on the first registration of a managed subclass, then reused.
			if (cb_textureChanged == null)
				cb_textureChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TextureChanged);
			return cb_textureChanged;
		}

		/// <summary>
		/// Java's textureChanged lands here for a managed subclass, so an override can react when
		/// Java makes the call.
		/// </summary>
		static void n_TextureChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TextureChanged ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='textureChanged' and count(parameter)=0]"
		[Register ("textureChanged", "()V", "GetTextureChangedHandler")]
		protected virtual unsafe void TextureChanged ()
		{
			try {
				// Because the call is virtual, base.TextureChanged inside an override runs the
				// Java implementation and does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("textureChanged.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_updateMipmapIfNeeded;
#pragma warning disable 0169
		static Delegate GetUpdateMipmapIfNeededHandler ()
		{
			if (cb_updateMipmapIfNeeded == null)
				cb_updateMipmapIfNeeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateMipmapIfNeeded);
			return cb_updateMipmapIfNeeded;
		}

		/// <summary>
		/// Java's updateMipmapIfNeeded is sent to the managed peer through this entry point.
		/// </summary>
		static void n_UpdateMipmapIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMipmapIfNeeded ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='updateMipmapIfNeeded' and count(parameter)=0]"
		[Register ("updateMipmapIfNeeded", "()V", "GetUpdateMipmapIfNeededHandler")]
		protected virtual unsafe void UpdateMipmapIfNeeded ()
		{
			try {
				// Protected and virtual, so a subclass may override it; Java calls reach that
				// override through n_UpdateMipmapIfNeeded.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateMipmapIfNeeded.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='upscaleValueToPowOfTwo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("upscaleValueToPowOfTwo", "(I)I", "")]
		public static unsafe int UpscaleValueToPowOfTwo (int value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Static Java call. The computation is done in Java, so the results for zero,
				// negative or overflowing input follow that code and nothing in this wrapper.
				int __ret = _members.StaticMethods.InvokeInt32Method ("upscaleValueToPowOfTwo.(I)I", __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_useMipmap;
#pragma warning disable 0169
		static Delegate GetUseMipmapHandler ()
		{
			if (cb_useMipmap == null)
				cb_useMipmap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UseMipmap);
			return cb_useMipmap;
		}

		/// <summary>
		/// Returns the managed override's answer when Java calls useMipmap.
		/// </summary>
		static bool n_UseMipmap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseMipmap ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/class[@name='GlTexture']/method[@name='useMipmap' and count(parameter)=0]"
		[Register ("useMipmap", "()Z", "GetUseMipmapHandler")]
		public virtual unsafe bool UseMipmap ()
		{
			try {
				// Signature ()Z; the JNI boolean comes back as a C# bool. A base call from an
				// override reaches Java's useMipmap.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("useMipmap.()Z", this, null);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Wraps a Java object that implements GlTexture$Filtering so it can be used as IFiltering
		/// in C#. The methods it forwards, annotationType, equals, hashCode and toString, are the
		/// members of java.lang.annotation.Annotation.
		/// </summary>
		[Register ("veltalix/elbero/android/opengl/textures/GlTexture$Filtering", DoNotGenerateAcw=true)]
		internal class IFilteringInvoker : Java.Lang.Object, IFiltering {
			/// <summary>
			/// Global reference to the wrapped object's actual Java class. It is taken in the
			/// constructor, released in Dispose, and used for the method ID lookups below.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Member table keyed on the interface name. It serves java_class_ref, JniPeerMembers
			/// and ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/opengl/textures/GlTexture$Filtering", typeof (IFilteringInvoker));
			/// <summary>
			/// The interface class itself, which Validate uses to check that a handle really
			/// implements Filtering.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class stored in class_ref, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Turns a JNI handle into an IFiltering, reusing an existing managed peer if one
			/// exists; transfer decides who owns the handle afterwards.
			/// </summary>
			public static IFiltering GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFiltering> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, so a handle of the wrong Java type is
			/// rejected before the wrapper takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException that names the object's Java class and the expected
				// Filtering type.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "veltalix.elbero.android.opengl.textures.GlTexture.Filtering"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the class global reference before base disposal. Setting class_ref back
				// to zero makes a second Dispose skip the delete instead of freeing the same
				// reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFilteringInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// JNI GetObjectClass returns a local reference that is valid only in the current
				// native frame. It is promoted to a global reference for the wrapper's lifetime,
				// and the local one is deleted at once so local references do not pile up.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Java reaches this when annotationType is called on an object backed by a managed
			/// IFiltering. The resulting Class is returned as a new local reference for Java to
			/// own.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				CyraVik.Android.Opengl.Textures.GlTexture.IFiltering __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture.IFiltering> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for each wrapper instance, filled on the first call. The ID is found
			/// on class_ref, the object's own class.
			/// </summary>
			IntPtr id_annotationType;
			// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/interface[@name='GlTexture.Filtering']/method[@name='annotationType' and count(parameter)=0]"
			public Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it over
				// to the Java.Lang.Class wrapper.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Entry point for Java's equals on a managed implementation. The argument is wrapped
			/// with DoNotTransfer, and a null Java reference becomes a null C# object.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				CyraVik.Android.Opengl.Textures.GlTexture.IFiltering __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture.IFiltering> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/interface[@name='GlTexture.Filtering']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			public unsafe bool Equals (global::Java.Lang.Object? obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				// One JValue slot for the (Ljava/lang/Object;)Z signature. obj is passed as its
				// Java reference, so equality is decided by the Java object's equals and not by C#
				// reference identity.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
				return cb_hashCode;
			}

			/// <summary>
			/// Returns the managed implementation's hash code to Java's hashCode caller.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				CyraVik.Android.Opengl.Textures.GlTexture.IFiltering __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture.IFiltering> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/interface[@name='GlTexture.Filtering']/method[@name='hashCode' and count(parameter)=0]"
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// Calls Java hashCode on the wrapped object on every call; the value is not
				// stored.
				return JNIEnv.CallIntMethod  (Handle, id_hashCode);
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				CyraVik.Android.Opengl.Textures.GlTexture.IFiltering __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture.IFiltering> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString copies the managed string into a new Java string and returns its local
				// reference to the caller.
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/interface[@name='GlTexture.Filtering']/method[@name='toString' and count(parameter)=0]"
			public string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString reads the Java string into a managed string. TransferLocalRef lets it
				// delete the local reference once the text has been copied.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
			}

		}

		/// <summary>
		/// Same invoker pattern as IFilteringInvoker, for objects that implement GlTexture$Slot.
		/// Validate checks handles against the Slot interface instead.
		/// </summary>
		[Register ("veltalix/elbero/android/opengl/textures/GlTexture$Slot", DoNotGenerateAcw=true)]
		internal class ISlotInvoker : Java.Lang.Object, ISlot {
			IntPtr class_ref;

			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/opengl/textures/GlTexture$Slot", typeof (ISlotInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static ISlot GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISlot> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Fails fast when the Java object does not implement Slot, so no ISlot wrapper is
				// ever built around an object of another type.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "veltalix.elbero.android.opengl.textures.GlTexture.Slot"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The guard together with the reset to zero keeps repeated disposal from deleting
				// the class reference more than once.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISlotInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class is read from Handle, which the base constructor has just set from the
				// validated handle, so this must run after the base constructor.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return cb_annotationType;
			}

			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				CyraVik.Android.Opengl.Textures.GlTexture.ISlot __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture.ISlot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			IntPtr id_annotationType;
			// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/interface[@name='GlTexture.Slot']/method[@name='annotationType' and count(parameter)=0]"
			public Java.Lang.Class AnnotationType ()
			{
				// The lookup happens only while the cached ID is still zero; later calls reuse it.
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				CyraVik.Android.Opengl.Textures.GlTexture.ISlot __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture.ISlot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/interface[@name='GlTexture.Slot']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			public unsafe bool Equals (global::Java.Lang.Object? obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				// The stack slot lasts only for this call, which is all that JNI's
				// CallBooleanMethod needs.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
				return cb_hashCode;
			}

			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				CyraVik.Android.Opengl.Textures.GlTexture.ISlot __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture.ISlot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/interface[@name='GlTexture.Slot']/method[@name='hashCode' and count(parameter)=0]"
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// Each call crosses into Java, where the wrapped Slot object computes its hash.
				return JNIEnv.CallIntMethod  (Handle, id_hashCode);
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				CyraVik.Android.Opengl.Textures.GlTexture.ISlot __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture.ISlot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/interface[@name='GlTexture.Slot']/method[@name='toString' and count(parameter)=0]"
			public string ToString ()
			{
				// The toString method ID is cached the same way as the other IDs of this wrapper,
				// against the object's own class.
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
			}

		}

		/// <summary>
		/// Same invoker pattern again, for objects that implement GlTexture$Wrap, with validation
		/// against the Wrap interface.
		/// </summary>
		[Register ("veltalix/elbero/android/opengl/textures/GlTexture$Wrap", DoNotGenerateAcw=true)]
		internal class IWrapInvoker : Java.Lang.Object, IWrap {
			IntPtr class_ref;

			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/opengl/textures/GlTexture$Wrap", typeof (IWrapInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IWrap GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IWrap> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// A failed check throws before any reference is taken over, leaving ownership of
				// the handle with the caller.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "veltalix.elbero.android.opengl.textures.GlTexture.Wrap"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Clearing class_ref after the delete keeps later disposal from touching a freed
				// reference.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IWrapInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promoting the class to a global reference lets the cached method IDs and
				// ThresholdClass stay valid after this native frame ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return cb_annotationType;
			}

			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				CyraVik.Android.Opengl.Textures.GlTexture.IWrap __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture.IWrap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			IntPtr id_annotationType;
			// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/interface[@name='GlTexture.Wrap']/method[@name='annotationType' and count(parameter)=0]"
			public Java.Lang.Class AnnotationType ()
			{
				// The method ID is found on the object's concrete class, which Java accepts for
				// interface methods that the class implements.
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				CyraVik.Android.Opengl.Textures.GlTexture.IWrap __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture.IWrap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/interface[@name='GlTexture.Wrap']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			public unsafe bool Equals (global::Java.Lang.Object? obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				// A null obj is passed to Java as a null reference, and the Java equals decides
				// the result.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
				return cb_hashCode;
			}

			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				CyraVik.Android.Opengl.Textures.GlTexture.IWrap __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture.IWrap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/interface[@name='GlTexture.Wrap']/method[@name='hashCode' and count(parameter)=0]"
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// No caching; the hash is computed by the Java object on each call.
				return JNIEnv.CallIntMethod  (Handle, id_hashCode);
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				CyraVik.Android.Opengl.Textures.GlTexture.IWrap __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Textures.GlTexture.IWrap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.opengl.textures']/interface[@name='GlTexture.Wrap']/method[@name='toString' and count(parameter)=0]"
			public string ToString ()
			{
				// Like the other invokers, the ID is resolved once per wrapper and the string's
				// local reference is released after conversion.
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
			}

		}
	}
}
