/*
 * Gives managed code access to a Java sprite object: its type string through the Type property,
 * creation from a string-keyed map through FromValue or the Companion, and the SpriteType enum of
 * kinds such as Brush and Sticker. Each Java call finds its method or field through a shared
 * _members table by an encoded name and signature. It packs arguments into JNI argument values and
 * then wraps or frees the returned references. The n_GetType and n_SetType_Ljava_lang_String_
 * callbacks run the other way, letting Java calls to getType and setType reach a managed override
 * of Type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CyraVik.Android.Serializer._3._0._0
{
	[Register("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileSprite", DoNotGenerateAcw = true)]
	public class PESDKFileSprite : Java.Lang.Object
	{
		/// <summary>
		/// Cached delegates for the Java-to-managed callbacks of Type; each stays null until its
		/// handler getter first runs, and is then reused.
		/// </summary>
		static Delegate cb_getType;
		static Delegate cb_setType_Ljava_lang_String_;

		/// <summary>
		/// Lookup table for the Java class: its class handle, and the method and field IDs found by
		/// the encoded "name.signature" strings used below.
		/// </summary>
		static Java.Interop.JniPeerMembers _members = new XAPeerMembers("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileSprite", typeof(PESDKFileSprite));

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

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over and later
		/// frees the incoming reference or leaves it to the caller.
		/// </summary>
		protected PESDKFileSprite(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe PESDKFileSprite() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists, so construction stops here
			// rather than creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance makes the Java object for the runtime type from GetType(),
			// SetHandle binds it to this wrapper and takes over the local reference, and
			// FinishCreateInstance completes the ()V construction; the finish step needs the
			// handle set first.
			var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Returns the delegate named in the Register attribute on the getter, building it on first
		/// use; Java uses it to route getType into managed code when a managed subclass overrides
		/// Type.
		/// </summary>
		static Delegate GetGetTypeHandler()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetType));
			return cb_getType;
		}

		static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java receiver without taking over its reference,
			// reads Type (which may be a managed override), and returns it as a new Java string
			// reference.
			var sprite = Java.Lang.Object.GetObject<PESDKFileSprite>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(sprite.Type);
		}

		static Delegate GetSetType_Ljava_lang_String_Handler()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetType_Ljava_lang_String_));
			return cb_setType_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirror of n_GetType: converts the Java string argument, which stays owned by the caller,
		/// and assigns it to Type on the managed wrapper.
		/// </summary>
		static void n_SetType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var sprite = Java.Lang.Object.GetObject<PESDKFileSprite>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
			sprite.Type = value;
		}

		public virtual unsafe string Type {
			[Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getType.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets the conversion free the returned local reference once the
				// text has been copied into a managed string.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				// The Java string made here is a local reference this setter owns, so the finally
				// block frees it whether or not setType throws.
				IntPtr native_value = JNIEnv.NewString(value);
				try {
					Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
					args[0] = new Java.Interop.JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setType.(Ljava/lang/String;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Builds a sprite on the Java side from a string-keyed map by calling the static
		/// fromValue.
		/// </summary>
		[Register("fromValue", "(Ljava/util/Map;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite;", "")]
		public static unsafe PESDKFileSprite FromValue(IDictionary<string, Java.Lang.Object> value)
		{
			// Copies the dictionary into a Java Map local reference that has to be freed after the
			// call.
			IntPtr native_value = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(value);
			try {
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				args[0] = new Java.Interop.JniArgumentValue(native_value);
				var result = _members.StaticMethods.InvokeObjectMethod("fromValue.(Ljava/util/Map;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite;", args);
				// Wraps the returned Java sprite and takes over its local reference.
				return Java.Lang.Object.GetObject<PESDKFileSprite>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_value);
				// Keeps value reachable until the Java call has finished with the data converted
				// from it.
				GC.KeepAlive(value);
			}
		}

		/// <summary>
		/// Wrapper for the Java companion object; its FromValue does the same conversion as the
		/// static one, but as a call on a companion instance.
		/// </summary>
		[Register("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object
		{
			static Java.Interop.JniPeerMembers _members = new XAPeerMembers("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$Companion", typeof(Companion));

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

			/// <summary>
			/// Only internal code can wrap an existing companion; no public constructor is offered.
			/// </summary>
			internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register("fromValue", "(Ljava/util/Map;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite;", "")]
			public unsafe PESDKFileSprite FromValue(IDictionary<string, Java.Lang.Object> value)
			{
				IntPtr native_value = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(value);
				try {
					Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
					args[0] = new Java.Interop.JniArgumentValue(native_value);
					// Nonvirtual call: the class is sealed, so fromValue is invoked on this Java
					// class directly instead of being looked up by the object's runtime class.
					var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fromValue.(Ljava/util/Map;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite;", this, args);
					return Java.Lang.Object.GetObject<PESDKFileSprite>(result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Wrapper over the Java enum of sprite kinds; each static property reads one enum constant
		/// from its static field.
		/// </summary>
		[Register("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$SpriteType", DoNotGenerateAcw = true)]
		public sealed class SpriteType : Java.Lang.Enum
		{
			static Java.Interop.JniPeerMembers _members = new XAPeerMembers("veltalix/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$SpriteType", typeof(SpriteType));

			[Register("BRUSH")]
			public static SpriteType Brush {
				get { return GetField("BRUSH.Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$SpriteType;"); }
			}

			[Register("FRAME")]
			public static SpriteType Frame {
				get { return GetField("FRAME.Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$SpriteType;"); }
			}

			[Register("OVERLAY")]
			public static SpriteType Overlay {
				get { return GetField("OVERLAY.Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$SpriteType;"); }
			}

			[Register("STICKER")]
			public static SpriteType Sticker {
				get { return GetField("STICKER.Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$SpriteType;"); }
			}

			[Register("TEXT")]
			public static SpriteType Text {
				get { return GetField("TEXT.Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$SpriteType;"); }
			}

			[Register("TEXT_DESIGN")]
			public static SpriteType TextDesign {
				get { return GetField("TEXT_DESIGN.Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$SpriteType;"); }
			}

			/// <summary>
			/// Reads the static field named by the encoded "NAME.type" string and wraps it, taking
			/// over the local reference the field read returns.
			/// </summary>
			static SpriteType GetField(string encodedMember)
			{
				var field = _members.StaticFields.GetObjectValue(encodedMember);
				return Java.Lang.Object.GetObject<SpriteType>(field.Handle, JniHandleOwnership.TransferLocalRef);
			}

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

			internal SpriteType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// String value each constant carries, read from Java getValue; how it relates to the
			/// constant names is decided on the Java side.
			/// </summary>
			public unsafe string Value {
				[Register("getValue", "()Ljava/lang/String;", "")]
				get {
					var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getValue.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Looks up a constant by its Java name, e.g. "BRUSH" for Brush; as with Java enums, a
			/// name that matches no constant makes valueOf throw.
			/// </summary>
			[Register("valueOf", "(Ljava/lang/String;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$SpriteType;", "")]
			public static unsafe SpriteType ValueOf(string name)
			{
				IntPtr native_name = JNIEnv.NewString(name);
				try {
					Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
					args[0] = new Java.Interop.JniArgumentValue(native_name);
					var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$SpriteType;", args);
					return Java.Lang.Object.GetObject<SpriteType>(result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The name string is a local reference owned here, freed even when valueOf
					// throws.
					JNIEnv.DeleteLocalRef(native_name);
				}
			}

			/// <summary>
			/// Returns every constant in a managed array copied from the Java array that values()
			/// returns.
			/// </summary>
			[Register("values", "()[Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$SpriteType;", "")]
			public static unsafe SpriteType[] Values()
			{
				var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSprite$SpriteType;", null);
				return (SpriteType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(SpriteType));
			}
		}
	}
}
