/*
 * Drives a Java chunk-drawing shader program from C#: a color and a texture image are pushed into
 * its uniforms by calls on the Java peer. The color can be given as four floats or as a float
 * array. Every public method packs its arguments into a stack buffer and invokes the Java method
 * through _members. The static n_ callbacks, produced lazily by Get…Handler, carry calls that
 * start in Java back to a managed peer. The array overload copies data across in both directions,
 * and the texture overload keeps its argument alive for the whole call.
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
	/// Maps to the Java class of the same path; the runtime uses this name to find the peer class.
	/// </summary>
	[Register("ly/elbero/android/pesdk/backend/opengl/programs/GlProgramChunkDraw", DoNotGenerateAcw = true)]
	public class GlProgramChunkDraw : GlProgram
	{
		static Delegate cb_onHandlesInvalid;
		static Delegate cb_setUniformColor_FFFF;
		static Delegate cb_setUniformColor_arrayF;
		static Delegate cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;

		/// <summary>
		/// Raw JNI class handle, read from the cached peer type rather than looked up on each call.
		/// </summary>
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
		/// Used by the runtime when a Java object already exists and needs a managed wrapper.
		/// </summary>
		protected GlProgramChunkDraw(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe GlProgramChunkDraw() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Create, bind, finish: the handle must be set before FinishCreateInstance so that the
			// Java constructor runs against this instance.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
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
			// Finds the managed wrapper for the Java object that Java called on, then forwards to
			// the managed method so that a subclass override runs.
			var program = global::Java.Lang.Object.GetObject<GlProgramChunkDraw>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			program.OnHandlesInvalid();
		}

		[Register("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
		public override unsafe void OnHandlesInvalid()
		{
			// The method takes no arguments, so null is passed in place of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod("onHandlesInvalid.()V", this, null);
		}

		static Delegate GetSetUniformColor_FFFFHandler()
		{
			if (cb_setUniformColor_FFFF == null)
				cb_setUniformColor_FFFF = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPFFFF_V(n_SetUniformColor_FFFF));
			return cb_setUniformColor_FFFF;
		}

		static void n_SetUniformColor_FFFF(IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			var program = global::Java.Lang.Object.GetObject<GlProgramChunkDraw>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			program.SetUniformColor(p0, p1, p2, p3);
		}

		[Register("setUniformColor", "(FFFF)V", "GetSetUniformColor_FFFFHandler")]
		public virtual unsafe void SetUniformColor(float p0, float p1, float p2, float p3)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[4];
			args[0] = new JniArgumentValue(p0);
			args[1] = new JniArgumentValue(p1);
			args[2] = new JniArgumentValue(p2);
			args[3] = new JniArgumentValue(p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setUniformColor.(FFFF)V", this, args);
		}

		static Delegate GetSetUniformColor_arrayFHandler()
		{
			if (cb_setUniformColor_arrayF == null)
				cb_setUniformColor_arrayF = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetUniformColor_arrayF));
			return cb_setUniformColor_arrayF;
		}

		static void n_SetUniformColor_arrayF(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var program = global::Java.Lang.Object.GetObject<GlProgramChunkDraw>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var color = (float[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(float));
			program.SetUniformColor(color);
			// Skipped when no managed array was produced, which leaves the Java array untouched.
			if (color != null)
				JNIEnv.CopyArray(color, native_p0);
		}

		[Register("setUniformColor", "([F)V", "GetSetUniformColor_arrayFHandler")]
		public virtual unsafe void SetUniformColor(float[] p0)
		{
			IntPtr nativeArray = JNIEnv.NewArray(p0);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeArray);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setUniformColor.([F)V", this, args);
			}
			finally
			{
				// With a null p0, no copy back and no release is done.
				if (p0 != null)
				{
					JNIEnv.CopyArray(nativeArray, p0);
					JNIEnv.DeleteLocalRef(nativeArray);
				}
				// Keeps p0 reachable until both the Java call and the copy back are over.
				GC.KeepAlive(p0);
			}
		}

		static Delegate GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler()
		{
			if (cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ == null)
				cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_));
			return cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
		}

		static void n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var program = global::Java.Lang.Object.GetObject<GlProgramChunkDraw>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves or creates the managed wrapper for the Java texture without taking
			// ownership of its reference.
			var texture = global::Java.Lang.Object.GetObject<GlTexture>(native_p0, JniHandleOwnership.DoNotTransfer);
			program.SetUniformImage(texture);
		}

		[Register("setUniformImage", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler")]
		public virtual unsafe void SetUniformImage(GlTexture p0)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// Passes the texture's Java handle, or zero for a null texture, so that Java sees
				// null.
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setUniformImage.(Lly/elbero/android/opengl/textures/GlTexture;)V", this, args);
			}
			finally
			{
				// The texture wrapper stays alive until the call returns, so its handle stays
				// valid.
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Static and shared by all instances; it must name the same Java class as the Register
		/// attribute above, because every Invoke call resolves its method against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/backend/opengl/programs/GlProgramChunkDraw", typeof(GlProgramChunkDraw));
	}
}
