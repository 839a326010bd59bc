/*
 * Exposes the Java BuildConfig class of the filter UI package to .NET as a sealed peer. Its build
 * constants appear as C# constants, and Register attributes name the matching Java fields. The
 * other members tie the managed object to its Java class through one shared JniPeerMembers table,
 * which the public constructor also uses to create a Java instance.
 */
using System;
using Android.Runtime;
using System.Runtime.Versioning;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Java.Interop;


namespace CyraVik.Android.Pesdk.UI.Filter {
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/ui/filter/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Per-type table that resolves the Java class and caches its lookups. class_ref,
		/// JniPeerMembers, ThresholdClass and ThresholdType all read from it, so its class name
		/// must match the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/ui/filter/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// These are C# const values, so callers copy them into their own assemblies at build time;
		/// a change here reaches those assemblies only after they are rebuilt.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("APPLICATION_ID")]
		[global::System.Obsolete ("deprecated")]
		public const string ApplicationId = (string) "veltalix.elbero.android.pesdk.ui.filter";
		[global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		[global::Android.Runtime.RegisterAttribute ("DEBUG")]
		public const bool Debug = (bool) false;
		[global::Android.Runtime.RegisterAttribute ("FLAVOR")]
		public const string Flavor = (string) "";
		[global::Android.Runtime.RegisterAttribute ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "veltalix.elbero.android.pesdk.ui.filter";
		[global::Android.Runtime.RegisterAttribute ("VERSION_CODE")]
		public const int VersionCode = (int) 9000000;
		[global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
		public const string VersionName = (string) "9.0.0";
		/// <summary>
		/// Raw JNI class handle taken from the shared member table; `new` hides a class_ref
		/// inherited from the base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1003:Use instance properties instead of Get methods where appropriate (https://github.com/xamarin/xamarin-android/issues/6747)", Justification = "Advanced - Generated from the register map; Cannot be inlined due to user code.")]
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
		/// Wraps an existing Java reference instead of creating one; transfer says whether this
		/// peer takes ownership of it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:Use or remove auto-generated constructors (https://github.com/xamarin/xamarin-android/issues/6748)", Justification = "Advanced - Generated from the register map")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already bound to this peer, the constructor returns without
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type, SetHandle binds
			// it and takes over the local reference, and FinishCreateInstance then runs the
			// no-argument Java constructor; the three calls must stay in this order.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
