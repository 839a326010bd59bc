/*
 * Managed peer for the Java companion object of TextDesignUtils. It offers two instance methods
 * that each pass five floats to Java and return the Java float array as a managed copy. The same
 * two operations are bound as static methods on TextDesignUtils. Here they are called on a
 * companion instance, which can only come from an existing Java reference through the internal
 * constructor.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model {
	public partial class TextDesignUtils {
		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignUtils.Companion']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/TextDesignUtils$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Caches the JNI class and the method lookups for the companion; both methods below
			/// look up their Java method through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/TextDesignUtils$Companion", typeof (Companion));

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
				// ThresholdClass and ThresholdType together tell the Java.Lang.Object base which
				// Java class and managed type this wrapper was declared for.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; no public way exists to create a companion from
			/// managed code.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignUtils.Companion']/method[@name='fitTwoInHeight' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
			[global::Android.Runtime.Register ("fitTwoInHeight", "(FFFFF)[F", "")]
			public unsafe float[] FitTwoInHeight (float frameHeight, float firstObjWidth, float firstObjHeight, float secondObjWidth, float secondObjHeight)
			{
				try {
					// The argument order is fixed by the (FFFFF) signature: frameHeight, then the
					// first object's width and height, then the second object's width and height.
					// Swapping two entries would still type-check but would hand Java the wrong
					// values.
					var __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (frameHeight);
					__args [1] = new JniArgumentValue (firstObjWidth);
					__args [2] = new JniArgumentValue (firstObjHeight);
					__args [3] = new JniArgumentValue (secondObjWidth);
					__args [4] = new JniArgumentValue (secondObjHeight);
					// Nonvirtual instance call on this companion object; the result is a local
					// reference to a Java float[].
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fitTwoInHeight.(FFFFF)[F", this, __args);
					// JNIEnv.GetArray copies the Java float[] into a new managed float[] and
					// releases the local reference. The array's length and the meaning of its
					// entries are decided by the Java method.
					return (float[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignUtils.Companion']/method[@name='fitTwoInWidth' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
			[global::Android.Runtime.Register ("fitTwoInWidth", "(FFFFF)[F", "")]
			public unsafe float[] FitTwoInWidth (float frameWidth, float firstObjWidth, float firstObjHeight, float secondObjWidth, float secondObjHeight)
			{
				try {
					// Same layout as FitTwoInHeight, except that frameWidth takes slot 0.
					var __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (frameWidth);
					__args [1] = new JniArgumentValue (firstObjWidth);
					__args [2] = new JniArgumentValue (firstObjHeight);
					__args [3] = new JniArgumentValue (secondObjWidth);
					__args [4] = new JniArgumentValue (secondObjHeight);
					// Looked up under its own name, fitTwoInWidth, with the same (FFFFF)[F
					// signature as FitTwoInHeight.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fitTwoInWidth.(FFFFF)[F", this, __args);
					// The returned Java array is copied into a new managed array, as in
					// FitTwoInHeight, so writes to it do not reach Java.
					return (float[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
				} finally {
				}
			}
		}
	}
}
#pragma warning restore 1591
