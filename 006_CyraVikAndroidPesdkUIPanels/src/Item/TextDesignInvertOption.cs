/*
 * Wraps a Java text-design quick option so that managed code can create it from an id or a Parcel,
 * read its status image source and set its inverted state, with each call forwarded through JNI to
 * the Java object. The shared _members table binds the class to its Java name and finds every
 * method by name and signature. Each constructor creates the Java object and attaches its handle
 * before the instance is used. The static n_ callbacks run the other way: when Java calls one of
 * these methods on a managed subclass, they find the managed wrapper for the Java reference and
 * call its virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Panels.Item;
/// <summary>
/// <para>Item to select the "inverted style" with background color of the selected text color with the default text design mode.
///  </para>
/// </summary>
/// <remarks>
///   <para>Item to select the "inverted style" with background color of the selected text color with the default text design mode.
///  </para>
/// </remarks>
/// <since version="8.1.0" />
[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/panels/item/TextDesignInvertOption", DoNotGenerateAcw=true)]
public partial class TextDesignInvertOption : global::CyraVik.Android.Pesdk.UI.Panels.Item.TextDesignQuickOption {
	/// <summary>
	/// Binds this class to its Java name, and every method and field lookup below goes through this
	/// table. The new modifier keeps it apart from the base class's table, so base members still
	/// resolve against the base Java class.
	/// </summary>
	internal new static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/item/TextDesignInvertOption", typeof (TextDesignInvertOption));

	[global::Android.Runtime.Register ("CREATOR")]
	public static new global::Android.OS.IParcelableCreator? Creator {
		get {
			// Reads the Java static CREATOR field on every access instead of caching it.
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Retrieve the JNI type managed for this instance. Managed equivalent of java.lang.Object#getClass()  .
	///  </para>
	/// </summary>
	/// <returns>
	/// <para>the managed JNI type for this instance</para>
	/// </returns>
	/// <since version="8.1.0" />
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The runtime compares this Java class handle and managed type with the instance's own type to
	/// tell this exact type from a managed subclass when it dispatches calls.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap a Java object that already exists, and no Java
	/// constructor runs here.
	/// </summary>
	protected TextDesignInvertOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <param name="in">Wrap/持有 `android.os.Parcel` Object. </param>
	[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
	protected unsafe TextDesignInvertOption (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java object already exists, for example when Java created it
		// and this wrapper is being attached, so a second Java object must not be made.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@in);
			// Creates the Java object for GetType(), so a managed subclass gets its own Java
			// class. SetHandle attaches the new local reference before FinishCreateInstance runs
			// the Java constructor with the Parcel.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
		} finally {
			// Keeps the Parcel wrapper reachable until the JNI calls have finished using its
			// handle.
			global::System.GC.KeepAlive (@in);
		}
	}

	[global::Android.Runtime.Register (".ctor", "(I)V", "")]
	public unsafe TextDesignInvertOption (int id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// An int is passed by value, so unlike the Parcel constructor nothing needs to be kept
			// alive afterwards.
			__args [0] = new JniArgumentValue (id);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		} finally {
		}
	}

	static Delegate? cb_getStatusImageSource;
#pragma warning disable 0169
	/// <summary>
	/// Found through the handler name in the Register attribute when Java needs to call into
	/// managed code. The delegate is built on first use and reused after that.
	/// </summary>
	static Delegate GetGetStatusImageSourceHandler ()
	{
		if (cb_getStatusImageSource is null)
			cb_getStatusImageSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatusImageSource);
		return cb_getStatusImageSource;
	}

	static IntPtr n_GetStatusImageSource (IntPtr jnienv, IntPtr native__this)
	{
		// Uses DoNotTransfer because Java still owns native__this. The call goes through the
		// virtual property so that a managed override runs, and ToLocalJniHandle gives Java a new
		// local reference to the result.
		var __this = global::Java.Lang.Object.GetObject<TextDesignInvertOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.StatusImageSource);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.panels.item']/class[@name='TextDesignInvertOption']/method[@name='getStatusImageSource' and count(parameter)=0]"
	public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource? StatusImageSource {
		[global::Android.Runtime.Register ("getStatusImageSource", "()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "GetGetStatusImageSourceHandler")]
		get {
			const string __id = "getStatusImageSource.()Lly/elbero/android/pesdk/backend/decoder/ImageSource;";
			try {
				// The id joins the Java method name to its JNI signature. No arguments are passed,
				// and the returned local reference is handed to the new wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	static Delegate? cb_setInvertedState_Z;
#pragma warning disable 0169
	static Delegate GetSetInvertedState_ZHandler ()
	{
		if (cb_setInvertedState_Z is null)
			cb_setInvertedState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInvertedState_Z);
		return cb_setInvertedState_Z;
	}

	static void n_SetInvertedState_Z (IntPtr jnienv, IntPtr native__this, bool @bool)
	{
		var __this = global::Java.Lang.Object.GetObject<TextDesignInvertOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Calls the managed SetInvertedState, which for a subclass is its override.
		__this.SetInvertedState (@bool);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.panels.item']/class[@name='TextDesignInvertOption']/method[@name='setInvertedState' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("setInvertedState", "(Z)V", "GetSetInvertedState_ZHandler")]
	public virtual unsafe void SetInvertedState (bool @bool)
	{
		const string __id = "setInvertedState.(Z)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is marshalled as a JNI boolean, and the call dispatches on the Java object.
			__args [0] = new JniArgumentValue (@bool);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

}
