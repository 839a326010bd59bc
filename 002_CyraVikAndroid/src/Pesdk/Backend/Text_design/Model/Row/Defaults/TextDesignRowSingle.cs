/*
 * Binds the Java TextDesignRowSingle row type to managed code in both directions. Managed calls to
 * CalculateLayoutElements go to Java, and the registered handler routes Java calls back into
 * managed code, where an override in a managed subclass can answer. The public constructor builds
 * a new Java instance from words, a width and attributes. Construction is split between
 * StartCreateInstance and FinishCreateInstance, with the handle bound between the two.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Defaults {

	[global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/backend/text_design/model/row/defaults/TextDesignRowSingle", DoNotGenerateAcw=true)]
	public class TextDesignRowSingle : TextDesignRow {
		[global::Android.Runtime.RegisterAttribute ("RENDER_FONT_SIZE")]
		public const float RenderFontSize = (float)1000;

		/// <summary>
		/// Holds the callback delegate once created, so it stays reachable while native code uses
		/// it.
		/// </summary>
		static Delegate cb_calculateLayoutElements;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name given as the third argument of the Register attribute on
		/// CalculateLayoutElements. It creates the delegate only on the first call.
		/// </summary>
		static Delegate GetCalculateLayoutElementsHandler ()
		{
			if (cb_calculateLayoutElements == null)
				cb_calculateLayoutElements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CalculateLayoutElements);
			return cb_calculateLayoutElements;
		}

		/// <summary>
		/// Entry point when Java calls calculateLayoutElements on an instance with a managed peer.
		/// DoNotTransfer is used because native__this is borrowed from the caller. The call goes
		/// through the virtual CalculateLayoutElements, and the result returns to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_CalculateLayoutElements (IntPtr jnienv, IntPtr native__this)
		{
			TextDesignRowSingle __this = global::Java.Lang.Object.GetObject<TextDesignRowSingle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<TextDesignElement>.ToLocalJniHandle (__this.CalculateLayoutElements ());
		}
#pragma warning restore 0169

		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java object without creating one, for references that already exist.
		/// </summary>
		protected TextDesignRowSingle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/text_design/type/Words;FLly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;)V", "")]
		public unsafe TextDesignRowSingle (global::CyraVik.Android.Pesdk.Backend.Text_design.Type.Words? words, float width, global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Config.TextDesignAttributes? attributes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is given IntPtr.Zero. A non-zero Handle here means the Java object already
			// exists and is bound, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots in signature order: the Words object, the float width and the
				// attributes object. Null objects go to Java as null references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (words == null ? IntPtr.Zero : ((global::Java.Lang.Object) words).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (attributes == null ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
				// Passing GetType() rather than this class lets a managed subclass be instantiated
				// as its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/text_design/type/Words;FLly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;)V", GetType (), __args);
				// The new object is bound to this peer before FinishCreateInstance runs the
				// constructor with the same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/text_design/type/Words;FLly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until construction has finished, even if
				// it throws.
				GC.KeepAlive (words);
				GC.KeepAlive (attributes);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/row/defaults/TextDesignRowSingle", typeof (TextDesignRowSingle));

		/// <summary>
		/// Managed callers reach the Java implementation here through a virtual call; the returned
		/// list reference is wrapped with ownership transferred.
		/// </summary>
		[global::Android.Runtime.Register ("calculateLayoutElements", "()Ljava/util/List;", "GetCalculateLayoutElementsHandler")]
		protected unsafe override global::System.Collections.Generic.IList<TextDesignElement> CalculateLayoutElements ()
		{
			const string __id = "calculateLayoutElements.()Ljava/util/List;";
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<TextDesignElement>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		/// <summary>
		/// Nested wrapper for the Java companion object; it has no members of its own beyond the
		/// class handle and peer plumbing.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/backend/text_design/model/row/defaults/TextDesignRowSingle$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/row/defaults/TextDesignRowSingle$Companion", typeof (Companion));
		}
	}
}
