/*
 * Exposes the constants of a Java build-information class to C# and wraps that class as a Java
 * peer, so managed code can create an instance or wrap one that already exists. Because the values
 * are C# constants, callers copy them in when they compile and never read the Java class at
 * runtime. Every handle and type the runtime asks for comes from the one peer-members object,
 * which is looked up by the JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Adjustment {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.adjustment']/class[@name='BuildConfig']"
	[Register ("ly/elbero/android/pesdk/ui/adjustment/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Register links each constant to the Java static field of that name. A changed value
		/// reaches only code rebuilt against this class.
		/// </summary>
		[Register ("APPLICATION_ID")]
		[Obsolete ("deprecated")]
		public const string ApplicationId = "cyravik.android.pesdk.ui.adjustment";

		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[Register ("DEBUG")]
		public const bool Debug = false;

		[Register ("FLAVOR")]
		public const string Flavor = "";

		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "cyravik.android.pesdk.ui.adjustment";

		[Register ("VERSION_CODE")]
		public const int VersionCode = 9000000;

		[Register ("VERSION_NAME")]
		public const string VersionName = "9.0.0";

		/// <summary>
		/// This is the only lookup object for this class, keyed by its JNI name. The class handle,
		/// the managed peer type and constructor calls all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/adjustment/BuildConfig", typeof (BuildConfig));
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives other classes in this assembly the raw JNI class handle, for example to look up
		/// further members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java object already exists. transfer decides whether this
		/// wrapper takes ownership of the given reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.adjustment']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this point means the object is already bound to a Java instance,
			// so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The order matters. Java.Interop builds or allocates the Java object first,
				// SetHandle binds it to this wrapper and takes over the local reference, and
				// FinishCreateInstance runs last. For a managed subclass the Java constructor runs
				// in that last step, after the binding, so callbacks from that constructor can
				// find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
