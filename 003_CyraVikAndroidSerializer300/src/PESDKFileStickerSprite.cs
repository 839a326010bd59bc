/*
 * Binds a Java sprite class as a managed peer that extends PESDKFileSprite and adds one Options
 * property. This class has its own static member table, so its members resolve against its own
 * Java class and not the base one. Options is read and written through nonvirtual JNI calls that
 * move peer handles in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0 {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSprite']"
	[global::Android.Runtime.Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileStickerSprite", DoNotGenerateAcw=true)]
	public sealed class PESDKFileStickerSprite : PESDKFileSprite
	{

		/// <summary>
		/// Kept separate from any table in PESDKFileSprite so that getOptions/setOptions are looked
		/// up on this Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileStickerSprite", typeof (PESDKFileStickerSprite));

		/// <summary>
		/// Hides the inherited class_ref and returns the handle of this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overrides the base table, so lookups made through this property use this subclass's
			// Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The class handle and ThresholdType both come from this class's table, not the
			// parent's.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Passes the existing reference and the ownership rule up through PESDKFileSprite to
		/// Object.
		/// </summary>
		internal PESDKFileStickerSprite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSprite']/constructor[@name='PESDKFileStickerSprite' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileStickerSprite () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle bound during the base call means the Java object already exists, so nothing
			// more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Sealed class, so GetType() always names this type and the "()V" constructor of
				// this Java class is the one prepared.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer owns the new reference before FinishCreateInstance runs the Java
				// constructor on it.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.serializer._3._0._0']/class[@name='PESDKFileStickerSprite']/method[@name='getOptions' and count(parameter)=0]"
		public unsafe PESDKFileStickerSpriteOptions Options {
			[Register ("getOptions", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileStickerSpriteOptions;", "")]
			get {
				try {

					// Nonvirtual call to this class's getter; it returns a local reference to the
					// options object or null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOptions.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileStickerSpriteOptions;", this, null);
					// Wraps the result as a PESDKFileStickerSpriteOptions peer and frees the local
					// reference; null stays null.
					return global::Java.Lang.Object.GetObject<PESDKFileStickerSpriteOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOptions", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileStickerSpriteOptions;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a Java null, so the sprite's options can be cleared.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOptions.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileStickerSpriteOptions;)V", this, __args);
				} finally {
					// Holds the options peer alive until the call ends, so its handle stays valid
					// while Java reads it.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
