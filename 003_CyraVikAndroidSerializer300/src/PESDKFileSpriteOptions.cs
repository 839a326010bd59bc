/*
 * Wraps the Java options object for a sprite operation, which holds an array of sprites. Sprites
 * are added one at a time with AddSprite or replaced as a whole with SetSprites, and read back as
 * a managed array with GetSprites. It implements PESDKFileOperation.IOptions, so it can be used
 * wherever that options interface is expected.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Serializer._3._0._0
{
	[Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileSpriteOptions", DoNotGenerateAcw = true)]
	public sealed class PESDKFileSpriteOptions : Java.Lang.Object, PESDKFileOperation.IOptions
	{
		static Java.Interop.JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/serializer/_3/_0/_0/PESDKFileSpriteOptions", typeof(PESDKFileSpriteOptions));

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

		internal PESDKFileSpriteOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe PESDKFileSpriteOptions() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Adds one sprite through Java addSprite and returns the options object that call returns;
		/// a null sprite is passed on as a Java null.
		/// </summary>
		[Register("addSprite", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSpriteOptions;", "")]
		public unsafe PESDKFileSpriteOptions AddSprite(PESDKFileSprite sprites)
		{
			try {
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				args[0] = new Java.Interop.JniArgumentValue(sprites == null ? IntPtr.Zero : sprites.Handle);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("addSprite.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSpriteOptions;", this, args);
				return Java.Lang.Object.GetObject<PESDKFileSpriteOptions>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the sprite alive until addSprite returns so its handle stays valid.
				GC.KeepAlive(sprites);
			}
		}

		[Register("getSprites", "()[Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite;", "")]
		public unsafe PESDKFileSprite[] GetSprites()
		{
			var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSprites.()[Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite;", this, null);
			// GetArray builds a new managed array from the Java array, so replacing entries in the
			// result does not change the Java array.
			return (PESDKFileSprite[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(PESDKFileSprite));
		}

		[Register("setSprites", "([Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite;)V", "")]
		public unsafe void SetSprites(PESDKFileSprite[] value)
		{
			// Copies the managed array into a new Java array held as a local reference.
			IntPtr native_value = JNIEnv.NewArray<PESDKFileSprite>(value);
			try {
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				args[0] = new Java.Interop.JniArgumentValue(native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSprites.([Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite;)V", this, args);
			} finally {
				// After the call the Java array's contents are copied back into value, so any
				// change setSprites made to the passed array shows in the caller's array; the
				// local reference is then freed.
				if (value != null) {
					JNIEnv.CopyArray<PESDKFileSprite>(native_value, value);
					JNIEnv.DeleteLocalRef(native_value);
				}
				GC.KeepAlive(value);
			}
		}
	}
}
