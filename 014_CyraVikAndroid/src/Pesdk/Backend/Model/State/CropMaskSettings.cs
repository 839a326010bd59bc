/*
 * Exposes a Java settings object with an integer radius to managed code. Every member forwards
 * through JNI to the Java class named in the Register attribute, using one shared cache of class,
 * method and field identifiers for that class. A managed instance either wraps a Java object that
 * already exists (the IntPtr constructor) or creates a new Java object through one of its public
 * constructors. After that, Radius reads and writes go straight to the Java getRadius and
 * setRadius methods. The nested Event class holds a shared Java singleton and a string key, and
 * Companion is a bare wrapper with no members of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CropMaskSettings']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/CropMaskSettings", DoNotGenerateAcw=true)]
	public sealed partial class CropMaskSettings : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexSettings {
		/// <summary>
		/// Per-class cache keyed by the Java class name; each member below resolves its Java method
		/// or field from it by a name-plus-signature string, so that string must match the Java
		/// declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/CropMaskSettings", typeof (CropMaskSettings));

		/// <summary>
		/// Handle of the Java class reference held by the shared cache; new hides the base class
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this wrapper stands for, so this exact type can be told apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal CropMaskSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CropMaskSettings']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the Java static CREATOR field afresh on each access; TransferLocalRef
				// hands the returned local reference to the wrapper, so nothing is left to release
				// here.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CropMaskSettings']/constructor[@name='CropMaskSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CropMaskSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java side is already building this object and has
			// attached it to this wrapper, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed rather than this class so that a managed subclass gets a
				// Java object of its own Java class; the Start and Finish calls must stay paired
				// around SetHandle.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Taking ownership of the local reference binds the Java object's lifetime to this
				// wrapper before the Java constructor finishes.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CropMaskSettings']/constructor[@name='CropMaskSettings' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe CropMaskSettings (global::Android.OS.Parcel? parcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack, matching the single Parcel parameter in the
				// "(Landroid/os/Parcel;)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel reaches Java as a null reference rather than failing on the
				// managed side.
				__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper, and so its Java reference, alive until the JNI calls
				// that use its raw handle have returned.
				global::System.GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// Both accessors call this class's Java methods nonvirtually: "()I" takes nothing and
		/// returns int, "(I)V" takes one int and returns nothing. The managed side does not check
		/// the value at all.
		/// </summary>
		public unsafe int Radius {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CropMaskSettings']/method[@name='getRadius' and count(parameter)=0]"
			[Register ("getRadius", "()I", "")]
			get {
				const string __id_2 = "getRadius.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id_2, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CropMaskSettings']/method[@name='setRadius' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRadius", "(I)V", "")]
			set {
				const string __id_3 = "setRadius.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id_3, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CropMaskSettings$Companion']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/CropMaskSettings$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion has its own cache keyed by the nested Java class name, separate from the
			/// outer class's cache.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/CropMaskSettings$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CropMaskSettings$Event']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/CropMaskSettings$Event", DoNotGenerateAcw=true)]
		public sealed partial class Event : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CropMaskSettings$Event']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.State.CropMaskSettings.Event Instance {
				get {
					// Each access reads the Java static INSTANCE field and wraps it, taking over
					// the returned local reference.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CropMaskSettings.Event> (_members.StaticFields.GetObjectValue ("INSTANCE.Lly/elbero/android/pesdk/backend/model/state/CropMaskSettings$Event;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Although it is declared after Instance, this static initializer runs before any
			/// static member of Event is first used, so Instance can rely on it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/CropMaskSettings$Event", typeof (Event));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CropMaskSettings$Event']/field[@name='RADIUS']"
			[Register ("RADIUS")]
			public const string Radius = "CropMaskSettings.RADIUS";
		}

	}
}
