/*
 * Exposes the build constants of a Java BuildConfig class to C# and wraps that class for Java
 * interop. The values are C# consts, so they are copied into any assembly that reads them and need
 * no Java call at run time. The instance members resolve through one static JniPeerMembers cache
 * bound to the Java class name, and the parameterless constructor uses that cache to create a
 * matching Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Camera {

// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='BuildConfig']"
[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/camera/BuildConfig", DoNotGenerateAcw=true)]
public sealed class BuildConfig : Java.Lang.Object {
	/// <summary>
	/// Only ApplicationId carries the Obsolete attribute, so reading it draws a compiler warning;
	/// LibraryPackageName holds the identical string without one.
	/// </summary>
	[global::System.Obsolete ("deprecated")]
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
	[global::Android.Runtime.Register ("APPLICATION_ID")]
	public const string ApplicationId = (string) "cyravik.android.pesdk.backend.camera";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
	[global::Android.Runtime.Register ("BUILD_TYPE")]
	public const string BuildType = (string) "release";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='BuildConfig']/field[@name='DEBUG']"
	[global::Android.Runtime.Register ("DEBUG")]
	public const bool Debug = (bool) false;
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='BuildConfig']/field[@name='FLAVOR']"
	[global::Android.Runtime.Register ("FLAVOR")]
	public const string Flavor = (string) "";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
	[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
	public const string LibraryPackageName = (string) "cyravik.android.pesdk.backend.camera";
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
	[global::Android.Runtime.Register ("VERSION_CODE")]
	public const int VersionCode = (int) 9000000;
	// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
	[global::Android.Runtime.Register ("VERSION_NAME")]
	public const string VersionName = (string) "9.0.0";

	/// <summary>
	/// Built once for the type from the Java class name; it caches the JNI class reference and the
	/// constructor's method ID.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/camera/BuildConfig", typeof (BuildConfig));

	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType both name this exact binding type; the runtime compares an
	/// instance's runtime type against them to choose virtual or non-virtual Java dispatch.
	/// </summary>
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
	/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of it.
	/// </summary>
	internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.camera']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// A handle is already set when Java created the object and is activating this managed
		// peer; returning here avoids creating a second Java instance.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// The local reference returned by StartCreateInstance is handed to this wrapper, which
		// takes ownership of it.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs only after SetHandle, so the new Java object is already bound to this managed
		// instance when creation completes.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}
}
}
