/*
 * Exposes the Java TextDesignAttributes class to managed code. Each property and method forwards
 * to one Java method through _members.InstanceMethods, keyed by a string of the method name, a dot
 * and its JNI signature. Because the calls are nonvirtual, the exact method declared on this Java
 * class runs. Object values cross the boundary as handles, and returned local references are
 * handed to managed wrappers. Primitive values pass unchanged. The nested Companion type carries
 * only the type plumbing needed to wrap the Java companion object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Config
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.config']/class[@name='TextDesignAttributes']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes", DoNotGenerateAcw = true)]
	public sealed class TextDesignAttributes : global::Java.Lang.Object
	{
		/// <summary>
		/// Reads and writes the Java alignment as a Paint.Align wrapper object rather than a
		/// managed enum.
		/// </summary>
		public unsafe global::Android.Graphics.Paint.Align Alignment
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.config']/class[@name='TextDesignAttributes']/method[@name='getAlignment' and count(parameter)=0]"
			[Register ("getAlignment", "()Landroid/graphics/Paint$Align;", "")]
			get {
				const string __id = "getAlignment.()Landroid/graphics/Paint$Align;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the wrapper ownership of the local reference returned
					// by the call, so nothing else deletes it.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint.Align> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.config']/class[@name='TextDesignAttributes']/method[@name='setAlignment' and count(parameter)=1 and parameter[1][@type='android.graphics.Paint.Align']]"
			[Register ("setAlignment", "(Landroid/graphics/Paint$Align;)V", "")]
			set {
				const string __id = "setAlignment.(Landroid/graphics/Paint$Align;)V";
				try {
					// One stack-allocated argument slot matches the single parameter in the
					// signature "(Landroid/graphics/Paint$Align;)V"; in JNI syntax, $ separates
					// the nested class name.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference (IntPtr.Zero); otherwise
					// the wrapper's handle is sent.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper, and with it its handle, reachable until the Java
					// call has returned, even if the call throws.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Float maps to the JNI type F. Primitive values need no handle or KeepAlive, which is why
		/// the finally blocks here are empty.
		/// </summary>
		public unsafe float LineSpacing
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.config']/class[@name='TextDesignAttributes']/method[@name='getLineSpacing' and count(parameter)=0]"
			[Register ("getLineSpacing", "()F", "")]
			get {
				const string __id = "getLineSpacing.()F";
				try {
					float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.config']/class[@name='TextDesignAttributes']/method[@name='setLineSpacing' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setLineSpacing", "(F)V", "")]
			set {
				const string __id = "setLineSpacing.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public unsafe int TextColor
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.config']/class[@name='TextDesignAttributes']/method[@name='getTextColor' and count(parameter)=0]"
			[Register ("getTextColor", "()I", "")]
			get {
				const string __id = "getTextColor.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.config']/class[@name='TextDesignAttributes']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTextColor", "(I)V", "")]
			set {
				const string __id = "setTextColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same int round-trip as TextColor, against the Java getTintColor and setTintColor
		/// methods.
		/// </summary>
		public unsafe int TintColor
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.config']/class[@name='TextDesignAttributes']/method[@name='getTintColor' and count(parameter)=0]"
			[Register ("getTintColor", "()I", "")]
			get {
				const string __id = "getTintColor.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.config']/class[@name='TextDesignAttributes']/method[@name='setTintColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTintColor", "(I)V", "")]
			set {
				const string __id = "setTintColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Calls the Java method component2 and returns its int unchanged.
		/// </summary>
		[Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			try {
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Calls the Java method component3 and returns its int unchanged.
		/// </summary>
		[Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			const string __id = "component3.()I";
			try {
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Returns a Paint.Align wrapper, taking ownership of the local reference the same way the
		/// Alignment getter does.
		/// </summary>
		[Register ("component4", "()Landroid/graphics/Paint$Align;", "")]
		public unsafe global::Android.Graphics.Paint.Align Component4 ()
		{
			const string __id = "component4.()Landroid/graphics/Paint$Align;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint.Align> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Calls the Java method component5 and returns its float unchanged.
		/// </summary>
		[Register ("component5", "()F", "")]
		public unsafe float Component5 ()
		{
			const string __id = "component5.()F";
			try {
				float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this type. Every method-id string in this class is resolved
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes", typeof (TextDesignAttributes));

		/// <summary>
		/// Hides the base member of the same name and returns the class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.config']/class[@name='TextDesignAttributes']/field[@name='DUMMY']"
		[Register ("DUMMY")]
		public static TextDesignAttributes Dummy
		{
			get
			{
				// Reads the Java static field DUMMY on every access and wraps the returned local
				// reference; no value is cached on the managed side.
				return global::Java.Lang.Object.GetObject<TextDesignAttributes> (_members.StaticFields.GetObjectValue ("DUMMY.Lly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hands this class's member table to the Java.Lang.Object base so its lookups use
		/// TextDesignAttributes.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Reports the declared Java class itself. The interface invoker, by contrast, reports the
		/// object's runtime class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; this type offers no public constructor that
		/// creates a new Java instance.
		/// </summary>
		internal TextDesignAttributes(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		// Metadata.xml XPath class reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.config']/class[@name='TextDesignAttributes']/class[@name='TextDesignAttributes.Companion']"
		[global::Android.Runtime.RegisterAttribute("ly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the Java companion type, resolved through the nested type's own
			/// _members.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing companion reference; the transfer argument decides who owns it.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// The nested type keeps its own member table, separate from the outer class's, under
			/// the $Companion JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes$Companion", typeof (Companion));
		}
	}
}
