/*
 * Exposes a Java brush-drawing shader program to C# as a managed peer that forwards each call
 * across JNI. The public constructor creates the Java object and binds its handle. The setter
 * methods pack their arguments and invoke the matching Java method by its JNI signature through
 * the shared _members table. Each Get…Handler lazily builds a static delegate for its n_ method.
 * Java calls that delegate to reach a managed override, and the n_ method looks up the managed
 * peer for the Java this reference before dispatching.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Opengl.Canvas;
using CyraVik.Android.Opengl.Textures;

namespace CyraVik.Android.Pesdk.Backend.Opengl.Programs
{
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw means no Java callable wrapper is
	/// produced for it, so the existing Java class is used as is.
	/// </summary>
	[Register("ly/elbero/android/pesdk/backend/opengl/programs/GlProgramBrushDraw", DoNotGenerateAcw = true)]
	public class GlProgramBrushDraw : GlProgram
	{
		/// <summary>
		/// Cached JNI callback delegates, one per overridable Java method, filled on first request
		/// by the matching Get…Handler and reused after that.
		/// </summary>
		static Delegate cb_onHandlesInvalid;
		static Delegate cb_setUniformBrushSize_F;
		static Delegate cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
		static Delegate cb_setUniformStepAlpha_F;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the binding whether it takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected GlProgramBrushDraw(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe GlProgramBrushDraw() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when a Java object is bound to this instance; returning here
			// avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// The three steps must stay in this order: create the Java instance, bind its local
			// reference to this object with TransferLocalRef, then finish construction against the
			// bound handle.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		static Delegate GetOnHandlesInvalidHandler()
		{
			if (cb_onHandlesInvalid == null)
				cb_onHandlesInvalid = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnHandlesInvalid));
			return cb_onHandlesInvalid;
		}

		static void n_OnHandlesInvalid(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the Java references belong to the JNI call, so the lookup must not
			// release them.
			var program = global::Java.Lang.Object.GetObject<GlProgramBrushDraw>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			program.OnHandlesInvalid();
		}

		[Register("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
		public override unsafe void OnHandlesInvalid()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("onHandlesInvalid.()V", this, null);
		}

		static Delegate GetSetUniformBrushSize_FHandler()
		{
			if (cb_setUniformBrushSize_F == null)
				cb_setUniformBrushSize_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetUniformBrushSize_F));
			return cb_setUniformBrushSize_F;
		}

		static void n_SetUniformBrushSize_F(IntPtr jnienv, IntPtr native__this, float p0)
		{
			var program = global::Java.Lang.Object.GetObject<GlProgramBrushDraw>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			program.SetUniformBrushSize(p0);
		}

		[Register("setUniformBrushSize", "(F)V", "GetSetUniformBrushSize_FHandler")]
		public virtual unsafe void SetUniformBrushSize(float p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setUniformBrushSize.(F)V", this, args);
		}

		static Delegate GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler()
		{
			if (cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ == null)
				cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_));
			return cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
		}

		static void n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var program = global::Java.Lang.Object.GetObject<GlProgramBrushDraw>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var texture = global::Java.Lang.Object.GetObject<GlTexture>(native_p0, JniHandleOwnership.DoNotTransfer);
			program.SetUniformImage(texture);
		}

		[Register("setUniformImage", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler")]
		public virtual unsafe void SetUniformImage(GlTexture p0)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null texture is sent as a zero handle, which Java receives as null.
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setUniformImage.(Lly/elbero/android/opengl/textures/GlTexture;)V", this, args);
			}
			finally
			{
				// Keeps the managed texture wrapper reachable until the Java call has returned, so
				// it cannot be collected and drop its Java reference while its handle is in use.
				GC.KeepAlive(p0);
			}
		}

		static Delegate GetSetUniformStepAlpha_FHandler()
		{
			if (cb_setUniformStepAlpha_F == null)
				cb_setUniformStepAlpha_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetUniformStepAlpha_F));
			return cb_setUniformStepAlpha_F;
		}

		static void n_SetUniformStepAlpha_F(IntPtr jnienv, IntPtr native__this, float p0)
		{
			var program = global::Java.Lang.Object.GetObject<GlProgramBrushDraw>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			program.SetUniformStepAlpha(p0);
		}

		[Register("setUniformStepAlpha", "(F)V", "GetSetUniformStepAlpha_FHandler")]
		public virtual unsafe void SetUniformStepAlpha(float p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setUniformStepAlpha.(F)V", this, args);
		}

		/// <summary>
		/// Resolves and caches the Java class and the method IDs that every call in this type goes
		/// through; signature strings such as "setUniformBrushSize.(F)V" must match the Java
		/// methods exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/backend/opengl/programs/GlProgramBrushDraw", typeof(GlProgramBrushDraw));
	}
}
