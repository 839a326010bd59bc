/*
 * Gives managed code the build constants of a Java BuildConfig class and a peer wrapper for that
 * class. The values are C# const fields, so callers compile them in directly and never read them
 * from Java at run time. The instance part uses one static member table, _members, for all JNI
 * lookups. A new instance can come from the parameterless constructor or from wrapping an existing
 * Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Focus {
	/// <java-name>ly/elbero/android/pesdk/backend/focus/BuildConfig</java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/focus/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Returns the shared per-class table, so Java.Lang.Object resolves members against this
		/// Java class and not the base object class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle that the peer machinery compares against when it chooses how to
		/// dispatch calls for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that owns the member table, used with ThresholdClass to tell this
		/// binding from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base class_ref so code asking this type gets this Java class's handle, not
		/// java.lang.Object's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.focus']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		[global::System.Obsolete ("deprecated")]
		public const string ApplicationId = (string) "cyravik.android.pesdk.backend.focus";

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.focus']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.focus']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.focus']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.focus']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "cyravik.android.pesdk.backend.focus";

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.focus']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 9000000;

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.focus']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "9.0.0";
		/// <summary>
		/// Created once when the type initialises; every property, constructor and invocation here
		/// goes through it by JNI type name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/focus/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Wraps an existing Java object; the ownership flag says whether this wrapper must release
		/// the reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.focus']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so creating another Java
			// object would leave one without a managed owner.
			if (Handle != IntPtr.Zero)
				return;

			// The order matters: StartCreateInstance allocates the Java object, SetHandle takes
			// over its local reference, and FinishCreateInstance then runs the ()V constructor on
			// that attached handle.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
