/*
 * Managed wrapper for a Java sprite class that derives from PESDKFileSprite and adds one Options
 * property. Its public parameterless constructor creates the Java object, attaches its handle, and
 * then runs the Java constructor. Options reads and replaces a PESDKFileTextDesignSpriteOptions
 * instance held by the Java object, sending every call through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0 {
    [Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextDesignSprite", DoNotGenerateAcw=true)]
    public sealed class PESDKFileTextDesignSprite : global::CyraVik.Android.Serializer._3._0._0.PESDKFileSprite {

        /// <summary>
        /// new hides the base class's class_ref, so this returns the JNI class of this derived Java
        /// class rather than its parent's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's JNI table, not the one belonging to PESDKFileSprite.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        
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
        

		/// <summary>
		/// Wrap-existing constructor passed up to PESDKFileSprite, used when an existing Java
		/// reference is turned into a managed object.
		/// </summary>
		internal PESDKFileTextDesignSprite (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileTextDesignSprite ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already bound to this wrapper, nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three steps are create, adopt the local reference, then run the Java "()V"
				// constructor; FinishCreateInstance needs the handle to be set first.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextDesignSprite", typeof (PESDKFileTextDesignSprite));
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextDesignSpriteOptions Options {
			[global::Android.Runtime.Register ("getOptions", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextDesignSpriteOptions;", "")]
			get {
				try {
					// getOptions returns a local reference that GetObject wraps and owns; a Java
					// null becomes null.
					global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOptions.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextDesignSpriteOptions;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextDesignSpriteOptions> (__o.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setOptions", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextDesignSpriteOptions;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches setOptions as Java null; KeepAlive keeps value's
					// wrapper, and so its handle, alive through the call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOptions.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextDesignSpriteOptions;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
}
}
