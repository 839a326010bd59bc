using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Camera {
	/// <summary>
	/// Read-only Java build constants mirrored as C# consts. DoNotGenerateAcw means the Java class
	/// must already exist in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/camera/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>The constant <c>"cyravik.android.pesdk.ui.camera"</c> apdated from the value of the <c>APPLICATION_ID</c> Java field.</summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "cyravik.android.pesdk.ui.camera";
		
		/// <summary>The constant <c>"release"</c> apdated from the value of the <c>BUILD_TYPE</c> Java field.</summary>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		/// <summary>The constant <c>false</c> apdated from the value of the <c>DEBUG</c> Java field.</summary>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		/// <summary>The constant <c>""</c> apdated from the value of the <c>FLAVOR</c> Java field.</summary>
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";
		
		/// <summary>The constant <c>"cyravik.android.pesdk.ui.camera"</c> apdated from the value of the <c>LIBRARY_PACKAGE_NAME</c> Java field.</summary>
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "cyravik.android.pesdk.ui.camera";

		/// <summary>The constant <c>9000000</c> apdated from the value of the <c>VERSION_CODE</c> Java field.</summary>
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 9000000;

		/// <summary>The constant <c>"9.0.0"</c> apdated from the value of the <c>VERSION_NAME</c> Java field.</summary>
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "9.0.0";

		/// <summary>
		/// This must match the Java class name exactly, or every member lookup and the constructor
		/// fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/camera/BuildConfig", typeof (BuildConfig));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the binding runtime which Java class and
			// managed type mark this binding's own level.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Creates a new instance of the <c>BuildConfig</c> type.</summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a Java instance was attached first. Creating another
			// would replace it, so construction stops here.
			if (((object) this as global::Java.Lang.Object ?? this).Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle takes ownership of the new local reference. It must come before
				// FinishCreateInstance, which works through this peer's handle.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this peer takes over the
		/// reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
