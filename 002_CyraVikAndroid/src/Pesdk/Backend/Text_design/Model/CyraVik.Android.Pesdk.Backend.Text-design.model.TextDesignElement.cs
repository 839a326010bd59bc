/*
 * Managed peer over a Java text-design element. It exposes read access to a text, a scale, a
 * fix-offset flag and the component values, and write access only to the scale. No public
 * constructor is declared, so instances come only from Java references through the internal
 * constructor. Every getter makes a nonvirtual Java call on each access, and strings are converted
 * with JNIEnv.GetString.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignElement']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/TextDesignElement", DoNotGenerateAcw=true)]
	public sealed class TextDesignElement : global::Java.Lang.Object {

		/// <summary>
		/// Caches the JNI class and the method lookups for TextDesignElement, keyed by name plus
		/// signature. Every member below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/TextDesignElement", typeof (TextDesignElement));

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
		/// Wraps an existing Java reference; transfer decides whether this peer takes it over. This
		/// is the only way to obtain an instance.
		/// </summary>
		internal TextDesignElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignElement']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			try {
				// Calls component1 as declared on this class, without virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null);
				// GetString copies the Java string into a .NET string and releases the local
				// reference. A Java null comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignElement']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()F", "")]
		public unsafe float Component4 ()
		{
			try {
				// The float from component4 is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component4.()F", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignElement']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			try {
				// The boolean from component5 is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component5.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// FixOffset is read-only here because only getFixOffset is bound.
		/// </summary>
		public unsafe bool FixOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignElement']/method[@name='getFixOffset' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFixOffset", "()Z", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getFixOffset.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Scale has both accessors. The setter is the only member that changes this element from
		/// managed code.
		/// </summary>
		public unsafe float Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignElement']/method[@name='getScale' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScale", "()F", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getScale.()F", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignElement']/method[@name='setScale' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setScale", "(F)V", "")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Passes the new scale to setScale; nothing is cached, so the next read calls
					// getScale again.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setScale.(F)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Text is read-only and may be null.
		/// </summary>
		public unsafe string? Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignElement']/method[@name='getText' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getText.()Ljava/lang/String;", this, null);
					// The Java string is copied into a new .NET string, so later Java-side changes
					// do not show up in a string already returned.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
#pragma warning restore 1591
