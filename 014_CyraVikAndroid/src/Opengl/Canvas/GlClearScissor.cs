/*
 * Lets C# code drive a Java OpenGL helper class through JNI. Each member finds its Java method by
 * name plus JNI signature in the shared static _members table, then invokes it. Enable, Disable
 * and OnRelease act on the Java object this wrapper holds. The static ViewPortClear overloads call
 * the Java class's static methods with zero to four floats, packed in order into a stack array of
 * JniArgumentValue. The nested Companion wrapper offers the same four overloads as instance calls
 * on its own Java object, bound through its own _members table, so both need a live handle first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Canvas {
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/opengl/canvas/GlClearScissor", DoNotGenerateAcw=true)]
	public sealed class GlClearScissor : global::CyraVik.Android.Opengl.Canvas.GlObject {
		/// <summary>
		/// Raw JNI class handle of the Java type, resolved lazily through _members, for code that
		/// needs the jclass directly rather than a method call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own table so any base-class code that dispatches through
		/// JniPeerMembers resolves method names against this Java class rather than the base
		/// class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the Java class handle of this binding; together with
		/// ThresholdType it tells the binding runtime which Java and managed types this wrapper
		/// stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered in _members, which is GlClearScissor itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is responsible for invoking activation within the derived class.
		internal GlClearScissor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor']/constructor[@name='GlClearScissor' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe GlClearScissor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle at this point means a Java peer is already attached to this object,
			// so creating a second Java instance is skipped and the existing one is kept.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the no-argument constructor signature; passing
				// GetType() lets the runtime choose the Java class from the actual runtime type of
				// this wrapper.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the local reference as this object's handle; it must happen before
				// FinishCreateInstance, which runs the Java constructor on the object now bound to
				// this wrapper.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor']/method[@name='disable' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("disable", "()V", "")]
		public unsafe void Disable ()
		{
			try {
				// The key "disable.()V" is method name, a dot, then JNI signature; a nonvirtual
				// call always runs this class's own Java implementation on the wrapped object.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("disable.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor']/method[@name='enable' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("enable", "()V", "")]
		public unsafe void Enable ()
		{
			try {
				// Same pattern as Disable, with no arguments, so null is passed instead of an
				// argument array.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("enable.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor']/method[@name='onRelease' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onRelease", "()V", "")]
		protected override unsafe void OnRelease ()
		{
			try {
				// Forwards the base class's release hook to the Java onRelease method of the
				// wrapped object.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onRelease.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor']/method[@name='viewPortClear' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("viewPortClear", "()V", "")]
		public static unsafe void ViewPortClear ()
		{
			try {
				// Static call on the Java class itself; no instance or handle is needed, only that
				// _members can resolve the class.
				_members.StaticMethods.InvokeVoidMethod ("viewPortClear.()V", null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor']/method[@name='viewPortClear' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.RegisterAttribute ("viewPortClear", "(F)V", "")]
		public static unsafe void ViewPortClear (float red)
		{
			try {
				// The argument array lives on the stack only for this call, so the pointer must
				// never be stored; ViewPortClear(0.5f) sends one float under the "(F)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (red);
				_members.StaticMethods.InvokeVoidMethod ("viewPortClear.(F)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor']/method[@name='viewPortClear' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.RegisterAttribute ("viewPortClear", "(FF)V", "")]
		public static unsafe void ViewPortClear (float red, float green)
		{
			try {
				// Slots are filled in parameter order, which must match "(FF)V": slot 0 is red,
				// slot 1 is green.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (red);
				__args [1] = new JniArgumentValue (green);
				_members.StaticMethods.InvokeVoidMethod ("viewPortClear.(FF)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor']/method[@name='viewPortClear' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.RegisterAttribute ("viewPortClear", "(FFF)V", "")]
		public static unsafe void ViewPortClear (float red, float green, float blue)
		{
			try {
				// Three slots for red, green and blue, in the order the "(FFF)V" signature
				// expects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (red);
				__args [1] = new JniArgumentValue (green);
				__args [2] = new JniArgumentValue (blue);
				_members.StaticMethods.InvokeVoidMethod ("viewPortClear.(FFF)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor']/method[@name='viewPortClear' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.RegisterAttribute ("viewPortClear", "(FFFF)V", "")]
		public static unsafe void ViewPortClear (float red, float green, float blue, float alpha)
		{
			try {
				// Four slots for red, green, blue and alpha; ViewPortClear(0f, 0f, 0f, 1f) fills
				// slots 0 to 3 with exactly those values before the static call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (red);
				__args [1] = new JniArgumentValue (green);
				__args [2] = new JniArgumentValue (blue);
				__args [3] = new JniArgumentValue (alpha);
				_members.StaticMethods.InvokeVoidMethod ("viewPortClear.(FFFF)V", __args);
			} finally {
			}
		}

		/// <summary>
		/// Static table binding this wrapper to its Java class path; every member above looks up
		/// its Java method through it, and it is initialized before first use of the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/opengl/canvas/GlClearScissor", typeof (GlClearScissor));
		// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor.Companion']"
		[global::Android.Runtime.Register ("veltalix/elbero/android/opengl/canvas/GlClearScissor$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the nested Java class, found through the Companion's own _members
			/// table, not the outer one.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the Companion's table so base-class dispatch resolves names against the
			/// $Companion Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle and, below, managed type of the Companion binding, reported to the
			/// Java.Lang.Object base.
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

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor.Companion']/method[@name='viewPortClear' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("viewPortClear", "()V", "")]
			public unsafe void ViewPortClear ()
			{
				try {
					// Unlike the outer static overloads, these need a Companion instance; the type
					// has only the internal handle constructor, so instances come from existing
					// Java references.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("viewPortClear.()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor.Companion']/method[@name='viewPortClear' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.RegisterAttribute ("viewPortClear", "(F)V", "")]
			public unsafe void ViewPortClear (float red)
			{
				try {
					// One float packed on the stack and passed with this Companion as the target
					// of the "(F)V" call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (red);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("viewPortClear.(F)V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor.Companion']/method[@name='viewPortClear' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[global::Android.Runtime.RegisterAttribute ("viewPortClear", "(FF)V", "")]
			public unsafe void ViewPortClear (float red, float green)
			{
				try {
					// Red then green, matching the "(FF)V" signature slot by slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (red);
					__args [1] = new JniArgumentValue (green);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("viewPortClear.(FF)V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor.Companion']/method[@name='viewPortClear' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
			[global::Android.Runtime.RegisterAttribute ("viewPortClear", "(FFF)V", "")]
			public unsafe void ViewPortClear (float red, float green, float blue)
			{
				try {
					// Red, green, blue in signature order for "(FFF)V".
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (red);
					__args [1] = new JniArgumentValue (green);
					__args [2] = new JniArgumentValue (blue);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("viewPortClear.(FFF)V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.opengl.canvas']/class[@name='GlClearScissor.Companion']/method[@name='viewPortClear' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
			[global::Android.Runtime.RegisterAttribute ("viewPortClear", "(FFFF)V", "")]
			public unsafe void ViewPortClear (float red, float green, float blue, float alpha)
			{
				try {
					// Red, green, blue, alpha in slots 0 to 3, matching "(FFFF)V".
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (red);
					__args [1] = new JniArgumentValue (green);
					__args [2] = new JniArgumentValue (blue);
					__args [3] = new JniArgumentValue (alpha);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("viewPortClear.(FFFF)V", this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Separate table for the nested class, keyed by the "$Companion" Java class name and
			/// the Companion managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/opengl/canvas/GlClearScissor$Companion", typeof (Companion));
		}

	}
}
