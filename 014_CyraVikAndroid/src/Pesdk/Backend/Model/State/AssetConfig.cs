/*
 * Provides a sealed managed peer for a Java asset configuration class that extends
 * TalsarexSettings. Managed callers can look up an asset by its Java class and string id through
 * getAssetById or requireAssetById. They can create the object empty or from a Parcel, and can
 * read its static CREATOR. The two lookups marshal their arguments the same way. Each creates a
 * Java string for the id, frees it afterwards, and returns the result as an untyped Java object
 * the caller must cast. The nested Companion type wraps a Java companion object and exposes no
 * members of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Java.Lang;
namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/AssetConfig", DoNotGenerateAcw=true)]
	public sealed class AssetConfig : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexSettings
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AssetConfig']/method[@name='getAssetById' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAssetById", "(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends cyravik.android.pesdk.backend.model.config.AbstractAsset"})]
		public unsafe Java.Lang.Object GetAssetById (Java.Lang.Class type, string id)
		{
			// The Java string created for id belongs to this method and is deleted in the finally
			// block, so it is released even when the Java call throws.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Class argument fixes the Java generic T, which the JavaTypeParameters
				// attribute bounds to AbstractAsset. A null type reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_id);
				// A nonvirtual call is used because AssetConfig is sealed, so no managed subclass
				// can override this method.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAssetById.(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				// The Java generic result is returned as a plain Java.Lang.Object; callers must
				// cast it to the asset type they asked for.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				// Keeps type alive until the Java call has used its handle; the id string is
				// already freed by explicit deletion just above.
				global::System.GC.KeepAlive (type);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AssetConfig']/method[@name='requireAssetById' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("requireAssetById", "(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends cyravik.android.pesdk.backend.model.config.AbstractAsset"})]
		public unsafe Java.Lang.Object RequireAssetById (Java.Lang.Class type, string id)
		{
			// Marshals its arguments exactly like GetAssetById and differs only in the Java method
			// it calls.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("requireAssetById.(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local reference for the id string on every path, including when the
				// Java call fails.
				JNIEnv.DeleteLocalRef (native_id);
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly wraps an existing Java AssetConfig reference.
		/// </summary>
		internal AssetConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The static CREATOR field is read again on each access, and TransferLocalRef
				// gives the returned local reference to the wrapper.
				var __v = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AssetConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java handle is already attached, so the constructor never
			// creates a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance runs the Java constructor on
				// it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe AssetConfig (global::Android.OS.Parcel parcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel reaches the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel reachable until the Java constructor has finished using its
				// handle.
				global::System.GC.KeepAlive (parcel);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every lookup, field read and constructor in AssetConfig resolves its Java ids through
		/// this table, keyed by the registered class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/AssetConfig", typeof (global::CyraVik.Android.Pesdk.Backend.Model.State.AssetConfig));

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps the Java AssetConfig$Companion object. It has no public constructor or methods, so
		/// its instances come only from existing Java references.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/AssetConfig$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object
		{

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This member table is separate from the outer class's, because Companion is
			/// registered under its own Java class name.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/AssetConfig$Companion", typeof (global::CyraVik.Android.Pesdk.Backend.Model.State.AssetConfig.Companion));

			/// <summary>
			/// Wraps an existing Java companion reference; transfer sets whether this peer takes
			/// ownership of that reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
