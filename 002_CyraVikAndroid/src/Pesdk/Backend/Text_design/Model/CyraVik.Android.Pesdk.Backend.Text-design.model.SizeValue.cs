/*
 * Managed peer for a Java value type that holds a float width and height. Each constructor creates
 * the Java object through JNI and binds its handle to the peer. Each property and arithmetic
 * method forwards to the matching Java method, looked up by name plus JNI signature through the
 * shared _members table. Object results come back wrapped by Java.Lang.Object.GetObject. No width,
 * height or arithmetic state is kept in managed code, so every read, write or operation crosses
 * JNI. A SizeValue or ImageSize argument is passed as its handle, or as a JNI null when the
 * argument is null.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/SizeValue", DoNotGenerateAcw=true)]
	public sealed partial class SizeValue : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/field[@name='ZERO']"
		[global::Android.Runtime.Register ("ZERO")]
		public static global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue Zero {
			get {
				// Reads the static Java field ZERO again on every access instead of caching it.
				// The local reference from GetObjectValue is handed to GetObject, which owns and
				// releases it.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue> (_members.StaticFields.GetObjectValue ("ZERO.Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by every member of SizeValue. It holds the JNI class reference and the method and
		/// field lookups keyed by name plus signature, such as "div.(F)…" and
		/// "div.(L…SizeValue;)…", which keeps the overloads apart.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/SizeValue", typeof (SizeValue));

		internal static IntPtr class_ref {
			// Returns the JNI class reference from _members without needing an instance.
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
		/// Wraps an existing Java object without creating one. GetObject relies on this constructor
		/// when it needs a new wrapper, as for results of Div, Minus, Plus, Times and Zero.
		/// </summary>
		internal SizeValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(FF)V", "")]
		public unsafe SizeValue (float width, float height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the peer is already bound to a Java object, so creating
			// a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack; width goes first and height second,
				// matching the (FF)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				// Creation is split into three steps. StartCreateInstance produces the Java
				// object, SetHandle binds its local reference to this peer, and
				// FinishCreateInstance completes construction with the same signature and
				// arguments. All three must use the same signature string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "([F)V", "")]
		public unsafe SizeValue (float[]? size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed array into a new Java float[] local reference. The Java
			// constructor works on that copy, not on the caller's array.
			IntPtr native_size = global::Android.Runtime.JNIEnv.NewArray (size);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_size);
				var __r = _members.InstanceMethods.StartCreateInstance ("([F)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([F)V", this, __args);
			} finally {
				// The copy-back and release run only for a non-null array. The Java array's
				// contents are copied back into size, so changes the Java constructor made show up
				// in the caller's array. The local reference is then freed. For new float[] {3f,
				// 4f}, Java receives [3, 4], and the same two slots are refreshed from Java
				// afterwards.
				if (size != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_size, size);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_size);
				}
				// Keeps size reachable until all JNI work on it in this constructor has finished.
				GC.KeepAlive (size);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/ImageSize;)V", "")]
		public unsafe SizeValue (global::CyraVik.Android.Pesdk.Backend.Model.ImageSize? size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ImageSize is sent as a JNI null reference; otherwise the wrapper's handle
				// is passed.
				__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/ImageSize;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/ImageSize;)V", this, __args);
			} finally {
				// Keeps the ImageSize wrapper, and so its Java reference, from being collected
				// while the constructor still uses its handle.
				GC.KeepAlive (size);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='aspect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("aspect", "()F", "")]
		public unsafe float Aspect ()
		{
			try {
				// Nonvirtual call to aspect as declared on SizeValue. The float comes back
				// unchanged, with no managed arithmetic.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("aspect.()F", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='div' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("div", "(F)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue Div (float size)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				// The returned Java reference is wrapped by GetObject, which takes ownership of
				// the local reference. If that Java object already has a managed peer, GetObject
				// hands back that peer instead of a new wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("div.(F)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='div' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.text_design.model.SizeValue']]"
		[global::Android.Runtime.Register ("div", "(Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue Div (global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue? size)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null size goes to Java as a JNI null. Only the handle crosses, so the
				// divisor's values are read on the Java side.
				__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("div.(Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds size alive until Java has finished with its handle.
				GC.KeepAlive (size);
			}
		}

		/// <summary>
		/// Both accessors go straight to Java getHeight and setHeight. A value written here is seen
		/// through every managed wrapper of the same Java object.
		/// </summary>
		public unsafe float Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='getHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeight", "()F", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getHeight.()F", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='setHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setHeight", "(F)V", "")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Forwards the new height to setHeight; nothing is cached, so the next read
					// calls getHeight again.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setHeight.(F)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Answers from the Java isZero method on every read. There is no managed comparison
		/// against Zero.
		/// </summary>
		public unsafe bool IsZero {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='isZero' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isZero", "()Z", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isZero.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("minus", "(F)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue Minus (float size)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				// Same pattern as Div(float): the float is passed by value, and the Java result is
				// wrapped through GetObject.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("minus.(F)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.text_design.model.SizeValue']]"
		[global::Android.Runtime.Register ("minus", "(Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue Minus (global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue? size)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null operand is passed as a JNI null; the object overload differs from
				// Minus(float) only in the signature key used for lookup.
				__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("minus.(Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds size alive until Java has finished with its handle.
				GC.KeepAlive (size);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("plus", "(F)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue Plus (float size)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				// Same call pattern as Minus(float), looked up under the plus signature.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("plus.(F)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.text_design.model.SizeValue']]"
		[global::Android.Runtime.Register ("plus", "(Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue Plus (global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue? size)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				// Sends the operand's handle, or a JNI null, and wraps the returned Java object
				// through GetObject.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("plus.(Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds size alive until Java has finished with its handle.
				GC.KeepAlive (size);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='times' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("times", "(F)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue Times (float size)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				// Same call pattern as Plus(float), looked up under the times signature.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("times.(F)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='times' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.text_design.model.SizeValue']]"
		[global::Android.Runtime.Register ("times", "(Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue Times (global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue? size)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				// Sends the operand's handle, or a JNI null, and wraps the returned Java object
				// through GetObject.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("times.(Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;)Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds size alive until Java has finished with its handle.
				GC.KeepAlive (size);
			}
		}

		/// <summary>
		/// Both accessors go straight to Java getWidth and setWidth, the same as Height. No managed
		/// copy of the width exists.
		/// </summary>
		public unsafe float Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='getWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWidth", "()F", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getWidth.()F", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setWidth", "(F)V", "")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Forwards the new width to setWidth; Width and Height are set separately,
					// with no combined update.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setWidth.(F)V", this, __args);
				} finally {
				}
			}
		}
	}
}
#pragma warning restore 1591
