/*
 * Wraps the Java sprite operation, a kind of PESDKFileOperation whose only own data is a sprite
 * options object, read and replaced through getOptions and setOptions. The public constructor
 * creates a new Java object, while the internal one wraps an existing reference.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Serializer._3._0._0
{
	[Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileSpriteOperation", DoNotGenerateAcw = true)]
	public sealed class PESDKFileSpriteOperation : PESDKFileOperation
	{
		static Java.Interop.JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/serializer/_3/_0/_0/PESDKFileSpriteOperation", typeof(PESDKFileSpriteOperation));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal PESDKFileSpriteOperation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe PESDKFileSpriteOperation() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates and binds the Java object in order: start creation, attach the handle, then
			// finish the ()V constructor.
			var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		public unsafe PESDKFileSpriteOptions Options {
			[Register("getOptions", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSpriteOptions;", "")]
			get {
				// Returns the options held by the Java object and takes over the returned local
				// reference.
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOptions.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSpriteOptions;", this, null);
				return Java.Lang.Object.GetObject<PESDKFileSpriteOptions>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setOptions", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSpriteOptions;)V", "")]
			set {
				try {
					Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
					// A null value is passed on as a null reference, so setOptions receives null
					// in Java.
					args[0] = new Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setOptions.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSpriteOptions;)V", this, args);
				} finally {
					// Keeps value alive until setOptions returns, so the handle passed above stays
					// valid during the call.
					GC.KeepAlive(value);
				}
			}
		}
	}
}
