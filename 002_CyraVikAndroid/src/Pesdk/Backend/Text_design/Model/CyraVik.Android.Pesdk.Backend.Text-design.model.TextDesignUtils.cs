/*
 * Managed peer for a Java utility class with two static methods that each take five floats and
 * return a float array computed in Java. The static methods call the Java statics directly through
 * StaticMethods, so no instance is needed. A public no-argument constructor also exists. The array
 * results are copied into managed arrays, so callers own them outright.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignUtils']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/TextDesignUtils", DoNotGenerateAcw=true)]
	public sealed partial class TextDesignUtils : global::Java.Lang.Object {

		/// <summary>
		/// Caches the JNI class and the static and instance method lookups for TextDesignUtils.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/TextDesignUtils", typeof (TextDesignUtils));

		internal static IntPtr class_ref {
			// Returns the JNI class reference from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType together tell the Java.Lang.Object base which Java
			// class and managed type this wrapper was declared for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes it over.
		/// </summary>
		internal TextDesignUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextDesignUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the peer is already bound to a Java object, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// No arguments are passed, so null replaces the argument block. Start, SetHandle
				// and Finish must run in this order with the same ()V signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignUtils']/method[@name='fitTwoInHeight' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[global::Android.Runtime.Register ("fitTwoInHeight", "(FFFFF)[F", "")]
		public static unsafe float[] FitTwoInHeight (float frameHeight, float firstObjWidth, float firstObjHeight, float secondObjWidth, float secondObjHeight)
		{
			try {
				// The arguments are placed in slot order frameHeight, firstObjWidth,
				// firstObjHeight, secondObjWidth, secondObjHeight, matching the (FFFFF) signature.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (frameHeight);
				__args [1] = new JniArgumentValue (firstObjWidth);
				__args [2] = new JniArgumentValue (firstObjHeight);
				__args [3] = new JniArgumentValue (secondObjWidth);
				__args [4] = new JniArgumentValue (secondObjHeight);
				// This is a static JNI call on the class, so it does not go through a companion
				// object.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fitTwoInHeight.(FFFFF)[F", __args);
				// GetArray copies the returned Java float[] into a new managed array and frees the
				// local reference.
				return (float[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignUtils']/method[@name='fitTwoInWidth' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[global::Android.Runtime.Register ("fitTwoInWidth", "(FFFFF)[F", "")]
		public static unsafe float[] FitTwoInWidth (float frameWidth, float firstObjWidth, float firstObjHeight, float secondObjWidth, float secondObjHeight)
		{
			try {
				// Same slot order as FitTwoInHeight, with frameWidth first.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (frameWidth);
				__args [1] = new JniArgumentValue (firstObjWidth);
				__args [2] = new JniArgumentValue (firstObjHeight);
				__args [3] = new JniArgumentValue (secondObjWidth);
				__args [4] = new JniArgumentValue (secondObjHeight);
				// Static JNI call on fitTwoInWidth; the signature is the same as FitTwoInHeight,
				// so only the method name tells them apart.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fitTwoInWidth.(FFFFF)[F", __args);
				// The Java result is copied into a new managed float[], and the local reference is
				// released.
				return (float[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}
	}
}
#pragma warning restore 1591
