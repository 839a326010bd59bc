/*
 * Managed wrapper for a Java text sprite class derived from PESDKFileSprite, adding one Options
 * property of type PESDKFileTextSpriteOptions. Its public parameterless constructor creates the
 * Java object and attaches its handle before the Java constructor runs, while the internal
 * constructor wraps an existing Java reference. Options calls getOptions and setOptions
 * nonvirtually through this class's static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0 {
    /// <summary>
    /// The Java class named here must already exist, since DoNotGenerateAcw stops a Java callable
    /// wrapper from being generated for this type.
    /// </summary>
    [Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSprite", DoNotGenerateAcw=true)]
    public sealed class PESDKFileTextSprite : global::CyraVik.Android.Serializer._3._0._0.PESDKFileSprite {

        /// <summary>
        /// new hides the inherited class_ref and returns this class's JNI handle instead.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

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
		/// Used by the runtime to wrap a Java text sprite it already holds; transfer decides who
		/// owns the reference.
		/// </summary>
		internal PESDKFileTextSprite (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileTextSprite ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already bound, so only one Java object is made for
			// this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// SetHandle must run between the two calls so that FinishCreateInstance can invoke
				// the Java constructor on this handle.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Keyed by the Java class name; the getOptions and setOptions lookups come from here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSprite", typeof (PESDKFileTextSprite));
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions Options {
			[global::Android.Runtime.Register ("getOptions", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions;", "")]
			get {
				try {
					// Wraps and takes ownership of the returned local reference; a Java null comes
					// back as null.
					global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOptions.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileTextSpriteOptions> (__o.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setOptions", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes Java null; the KeepAlive below keeps the options
					// wrapper alive until setOptions returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOptions.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTextSpriteOptions;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
}
}
