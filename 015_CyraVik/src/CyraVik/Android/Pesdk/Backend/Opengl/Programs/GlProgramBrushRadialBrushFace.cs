/*
 * Wraps a Java radial brush-face shader program, so C# can set its color and hardness uniforms
 * through JNI calls on the peer object. Color has two overloads: four separate floats, or one
 * float array that is copied into a new Java array, passed, and copied back afterwards. As in the
 * other program wrappers, n_ callbacks registered through the Get…Handler methods let Java reach
 * the overrides of a managed subclass.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Opengl.Canvas;

namespace CyraVik.Android.Pesdk.Backend.Opengl.Programs
{
	[Register("ly/elbero/android/pesdk/backend/opengl/programs/GlProgramBrushRadialBrushFace", DoNotGenerateAcw = true)]
	public class GlProgramBrushRadialBrushFace : GlProgram
	{
		/// <summary>
		/// Lazily filled callback delegates; the two color overloads need separate fields because
		/// their JNI signatures, (FFFF)V and ([F)V, differ.
		/// </summary>
		static Delegate cb_onHandlesInvalid;
		static Delegate cb_setUniformColor_FFFF;
		static Delegate cb_setUniformColor_arrayF;
		static Delegate cb_setUniformHardness_F;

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

		protected GlProgramBrushRadialBrushFace(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe GlProgramBrushRadialBrushFace() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Leaves construction alone if a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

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
			var program = global::Java.Lang.Object.GetObject<GlProgramBrushRadialBrushFace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			program.OnHandlesInvalid();
		}

		[Register("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
		public override unsafe void OnHandlesInvalid()
		{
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
			// Java floats arrive as plain values, so only the peer lookup is needed before all
			// four channels are forwarded unchanged.
			var program = global::Java.Lang.Object.GetObject<GlProgramBrushRadialBrushFace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			program.SetUniformColor(p0, p1, p2, p3);
		}

		[Register("setUniformColor", "(FFFF)V", "GetSetUniformColor_FFFFHandler")]
		public virtual unsafe void SetUniformColor(float p0, float p1, float p2, float p3)
		{
			// Four slots in the same order as the (FFFF)V signature; swapping them would reorder
			// the channels on the Java side.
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
			var program = global::Java.Lang.Object.GetObject<GlProgramBrushRadialBrushFace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java float array into a managed one, so the override works on a copy
			// rather than on the Java array itself.
			var color = (float[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(float));
			program.SetUniformColor(color);
			// Copies the managed values back into the Java array so that changes made by the
			// override reach the Java caller; this is skipped when there is nothing to copy.
			if (color != null)
				JNIEnv.CopyArray(color, native_p0);
		}

		[Register("setUniformColor", "([F)V", "GetSetUniformColor_arrayFHandler")]
		public virtual unsafe void SetUniformColor(float[] p0)
		{
			// The managed values are copied into a new Java array held by a local reference, which
			// must be released after use.
			IntPtr nativeArray = JNIEnv.NewArray(p0);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeArray);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setUniformColor.([F)V", this, args);
			}
			finally
			{
				if (p0 != null)
				{
					// Writes any values the Java side changed back into p0 before the local
					// reference is deleted; the order matters because the array is unreachable
					// once it is deleted.
					JNIEnv.CopyArray(nativeArray, p0);
					JNIEnv.DeleteLocalRef(nativeArray);
				}
				GC.KeepAlive(p0);
			}
		}

		static Delegate GetSetUniformHardness_FHandler()
		{
			if (cb_setUniformHardness_F == null)
				cb_setUniformHardness_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetUniformHardness_F));
			return cb_setUniformHardness_F;
		}

		static void n_SetUniformHardness_F(IntPtr jnienv, IntPtr native__this, float p0)
		{
			var program = global::Java.Lang.Object.GetObject<GlProgramBrushRadialBrushFace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			program.SetUniformHardness(p0);
		}

		[Register("setUniformHardness", "(F)V", "GetSetUniformHardness_FHandler")]
		public virtual unsafe void SetUniformHardness(float p0)
		{
			// Hardness is passed through as given; no range is checked here.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setUniformHardness.(F)V", this, args);
		}

		/// <summary>
		/// Peer member table for this Java class; every Invoke call in this type looks up its
		/// method here by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/backend/opengl/programs/GlProgramBrushRadialBrushFace", typeof(GlProgramBrushRadialBrushFace));
	}
}
