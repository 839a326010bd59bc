/*
 * Exposes a Java texture class to .NET over JNI, so that each property and method here forwards
 * its call to the matching Java method named by a "name.signature" string. The static handler
 * pairs run the other way: they let Java call into managed overrides of the registered virtual
 * members. The _members lookup holds the Java class identity and is shared by every member. The
 * constructors first create the Java object and then bind its handle to this managed instance. The
 * Surface and SurfaceTexture getters wrap returned Java references as managed objects, and the
 * other members pass ints and booleans straight through.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace CyraVik.Android.Opengl.Textures
{
/// <summary>
/// Register ties this managed type to the Java class path, and DoNotGenerateAcw = true stops a
/// callable wrapper from being emitted for it, because the Java class is expected to exist already.
/// </summary>
[Register ("lorritec/android/opengl/textures/GlSurfaceTexture", DoNotGenerateAcw = true)]
public class GlSurfaceTexture : GlTexture, IAsyncTextureInterface
{
/// <summary>
/// Holds the JNI class reference and method lookup for this Java class. Every Invoke* call and both
/// constructors resolve Java methods through it by the "name.signature" id strings.
/// </summary>
static readonly JniPeerMembers _members = new XAPeerMembers ("lorritec/android/opengl/textures/GlSurfaceTexture", typeof (GlSurfaceTexture));

/// <summary>
/// Hides the base class_ref with new, so code at this level gets the JNI class handle of this Java
/// class rather than its parent's.
/// </summary>
internal static new IntPtr class_ref
{
	get {
		return _members.JniPeerType.PeerReference.Handle;
	}
}

[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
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
/// Wraps an existing Java reference without creating a new Java object. The transfer value decides
/// whether this wrapper takes over the reference or leaves its lifetime with the caller.
/// </summary>
protected GlSurfaceTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

/// <summary>
/// Caches the delegate, so that later lookups reuse the one wrapper built on first request.
/// </summary>
static Delegate cb_isExternalTexture;
#pragma warning disable 0169
static Delegate GetIsExternalTextureHandler ()
{
	if (cb_isExternalTexture == null)
		cb_isExternalTexture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExternalTexture);
	return cb_isExternalTexture;
}

/// <summary>
/// Called from Java through the registered native method. GetObject with DoNotTransfer finds or
/// makes the managed peer for native__this without taking ownership of the reference. Reading the
/// property then runs any managed override.
/// </summary>
static bool n_IsExternalTexture (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlSurfaceTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	return __this.IsExternalTexture;
}
#pragma warning restore 0169

static Delegate cb_getTextureHeight;
#pragma warning disable 0169
static Delegate GetGetTextureHeightHandler ()
{
	if (cb_getTextureHeight == null)
		cb_getTextureHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextureHeight);
	return cb_getTextureHeight;
}

/// <summary>
/// Java-to-managed entry for getTextureHeight. It resolves the managed peer the same way and
/// returns its TextureHeight.
/// </summary>
static int n_GetTextureHeight (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlSurfaceTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	return __this.TextureHeight;
}
#pragma warning restore 0169

static Delegate cb_getTextureWidth;
#pragma warning disable 0169
static Delegate GetGetTextureWidthHandler ()
{
	if (cb_getTextureWidth == null)
		cb_getTextureWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextureWidth);
	return cb_getTextureWidth;
}

/// <summary>
/// Java-to-managed entry for getTextureWidth. It returns the managed peer's TextureWidth.
/// </summary>
static int n_GetTextureWidth (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlSurfaceTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	return __this.TextureWidth;
}
#pragma warning restore 0169

// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/constructor[@name='GlSurfaceTexture' and count(parameter)=0]"
[Register (".ctor", "()V", "")]
public unsafe GlSurfaceTexture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
{
	// Handle is already non-zero when the Java side created the object and this managed peer is
	// being built for it. Returning early keeps a second Java instance from being made.
	if (Handle != IntPtr.Zero)
		return;

	try {
		JniObjectReference o;
		// Passing GetType() means a managed subclass gets an instance of its own Java type. The
		// "()V" signature selects the parameterless Java constructor.
		o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// The handle is attached before FinishCreateInstance runs the Java constructor, so calls
		// back into managed code during construction can find this object.
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	} finally {
	}
}

// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/constructor[@name='GlSurfaceTexture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
[Register (".ctor", "(II)V", "")]
public unsafe GlSurfaceTexture (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
{
	if (Handle != IntPtr.Zero)
		return;

	try {
		// Arguments are laid out in the order of the "(II)V" signature: index 0 is width and index
		// 1 is height.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (width);
		__args [1] = new JniArgumentValue (height);
		JniObjectReference o;
		o = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
	} finally {
	}
}

/// <summary>
/// Uses virtual invocation, so an override in a Java subclass is the one that runs. The registered
/// handler lets a managed override answer calls that come from Java.
/// </summary>
public override unsafe bool IsExternalTexture {
	// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='isExternalTexture' and count(parameter)=0 and return-type='boolean']"
	[Register ("isExternalTexture", "()Z", "GetIsExternalTextureHandler")]
	get {
		try {
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isExternalTexture.()Z", this, null);
			return __ret;
		} finally {
		}
	}
}

/// <summary>
/// Protected, and called through nonvirtual invocation, so the Java class's own getSurface and
/// setSurface run even for subclasses. The empty handler argument in Register means managed
/// overrides are not wired back to Java.
/// </summary>
protected unsafe global::Android.Views.Surface Surface {
	// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='getSurface' and count(parameter)=0 and return-type='android.view.Surface']"
	[Register ("getSurface", "()Landroid/view/Surface;", "")]
	get {
		const string __id = "getSurface.()Landroid/view/Surface;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper. A null Java
			// result gives a null managed value.
			return global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='setSurface' and count(parameter)=1 and parameter[1][@type='android.view.Surface']]"
	[Register ("setSurface", "(Landroid/view/Surface;)V", "")]
	set {
		const string __id = "setSurface.(Landroid/view/Surface;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null managed Surface is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps value reachable until the Java call has returned, so its handle cannot be
			// released mid-call by garbage collection.
			GC.KeepAlive (value);
		}
	}
}

/// <summary>
/// Public and read-only here. The getter uses nonvirtual invocation and wraps the returned Java
/// SurfaceTexture, taking over its local reference.
/// </summary>
public unsafe global::Android.Graphics.SurfaceTexture SurfaceTexture {
	// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='getSurfaceTexture' and count(parameter)=0 and return-type='android.graphics.SurfaceTexture']"
	[Register ("getSurfaceTexture", "()Landroid/graphics/SurfaceTexture;", "")]
	get {
		const string __id = "getSurfaceTexture.()Landroid/graphics/SurfaceTexture;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
}

/// <summary>
/// Overrides the base property. The virtual Java call lets Java or managed subclass overrides
/// supply the height.
/// </summary>
public override unsafe int TextureHeight {
	// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='getTextureHeight' and count(parameter)=0 and return-type='int']"
	[Register ("getTextureHeight", "()I", "GetGetTextureHeightHandler")]
	get {
		const string __id = "getTextureHeight.()I";
		try {
			int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __ret;
		} finally {
		}
	}
}

/// <summary>
/// Width counterpart of TextureHeight: a virtual Java call with a registered handler for managed
/// overrides.
/// </summary>
public override unsafe int TextureWidth {
	// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='getTextureWidth' and count(parameter)=0 and return-type='int']"
	[Register ("getTextureWidth", "()I", "GetGetTextureWidthHandler")]
	get {
		const string __id = "getTextureWidth.()I";
		try {
			int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __ret;
		} finally {
		}
	}
}

/// <summary>
/// Handler cache for bindBaseTexture, whose two int arguments use the PPII_V marshal shape.
/// </summary>
static Delegate cb_bindBaseTexture_II;
#pragma warning disable 0169
static Delegate GetBindBaseTexture_IIHandler ()
{
	if (cb_bindBaseTexture_II == null)
		cb_bindBaseTexture_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_BindBaseTexture_II);
	return cb_bindBaseTexture_II;
}

/// <summary>
/// Forwards a Java call into the managed BindBaseTexture, keeping the argument order uniform, slot.
/// </summary>
static void n_BindBaseTexture_II (IntPtr jnienv, IntPtr native__this, int uniform, int slot)
{
	var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlSurfaceTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	__this.BindBaseTexture (uniform, slot);
}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='bindBaseTexture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
[Register ("bindBaseTexture", "(II)V", "GetBindBaseTexture_IIHandler")]
public virtual unsafe void BindBaseTexture (int uniform, int slot)
{
	// Sends uniform then slot to Java's bindBaseTexture(int, int) as a virtual call.
	const string __id = "bindBaseTexture.(II)V";
	try {
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (uniform);
		__args [1] = new JniArgumentValue (slot);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	} finally {
	}
}

static Delegate cb_invalidateSurface;
#pragma warning disable 0169
static Delegate GetInvalidateSurfaceHandler ()
{
	if (cb_invalidateSurface == null)
		cb_invalidateSurface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateSurface);
	return cb_invalidateSurface;
}

static void n_InvalidateSurface (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlSurfaceTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	__this.InvalidateSurface ();
}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='invalidateSurface' and count(parameter)=0]"
[Register ("invalidateSurface", "()V", "GetInvalidateSurfaceHandler")]
public virtual unsafe void InvalidateSurface ()
{
	// Takes no arguments and returns nothing; only the virtual Java call is made.
	const string __id = "invalidateSurface.()V";
	try {
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	} finally {
	}
}

static Delegate cb_onAttach_I;
#pragma warning disable 0169
static Delegate GetOnAttach_IHandler ()
{
	if (cb_onAttach_I == null)
		cb_onAttach_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAttach_I);
	return cb_onAttach_I;
}

/// <summary>
/// Passes the int handle from Java into the managed OnAttach, where an override may run.
/// </summary>
static void n_OnAttach_I (IntPtr jnienv, IntPtr native__this, int handle)
{
	var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlSurfaceTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	__this.OnAttach (handle);
}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='onAttach' and count(parameter)=1 and parameter[1][@type='int']]"
[Register ("onAttach", "(I)V", "GetOnAttach_IHandler")]
public override unsafe void OnAttach (int handle)
{
	// Overrides the base OnAttach and forwards handle to Java's onAttach(int).
	const string __id = "onAttach.(I)V";
	try {
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	} finally {
	}
}

static Delegate cb_setSize_II;
#pragma warning disable 0169
static Delegate GetSetSize_IIHandler ()
{
	if (cb_setSize_II == null)
		cb_setSize_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetSize_II);
	return cb_setSize_II;
}

static void n_SetSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
{
	var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlSurfaceTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	__this.SetSize (width, height);
}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='setSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
[Register ("setSize", "(II)V", "GetSetSize_IIHandler")]
public virtual unsafe void SetSize (int width, int height)
{
	// Forwards width and height, in that order, to Java's setSize(int, int).
	const string __id = "setSize.(II)V";
	try {
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (width);
		__args [1] = new JniArgumentValue (height);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	} finally {
	}
}

static Delegate cb_setTextureHeight_I;
#pragma warning disable 0169
static Delegate GetSetTextureHeight_IHandler ()
{
	if (cb_setTextureHeight_I == null)
		cb_setTextureHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTextureHeight_I);
	return cb_setTextureHeight_I;
}

/// <summary>
/// Java-to-managed entry for setTextureHeight, passing the single int through unchanged.
/// </summary>
static void n_SetTextureHeight_I (IntPtr jnienv, IntPtr native__this, int @set)
{
	var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlSurfaceTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	__this.SetTextureHeight (@set);
}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='setTextureHeight' and count(parameter)=1 and parameter[1][@type='int']]"
[Register ("setTextureHeight", "(I)V", "GetSetTextureHeight_IHandler")]
protected virtual unsafe void SetTextureHeight (int @set)
{
	// Protected, so only this class and its subclasses can call it; it forwards the int to Java's
	// setTextureHeight.
	const string __id = "setTextureHeight.(I)V";
	try {
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (@set);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	} finally {
	}
}

static Delegate cb_setTextureWidth_I;
#pragma warning disable 0169
static Delegate GetSetTextureWidth_IHandler ()
{
	if (cb_setTextureWidth_I == null)
		cb_setTextureWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTextureWidth_I);
	return cb_setTextureWidth_I;
}

/// <summary>
/// Java-to-managed entry for setTextureWidth, passing the single int through unchanged.
/// </summary>
static void n_SetTextureWidth_I (IntPtr jnienv, IntPtr native__this, int @set)
{
	var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlSurfaceTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	__this.SetTextureWidth (@set);
}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='setTextureWidth' and count(parameter)=1 and parameter[1][@type='int']]"
[Register ("setTextureWidth", "(I)V", "GetSetTextureWidth_IHandler")]
protected virtual unsafe void SetTextureWidth (int @set)
{
	// Protected width counterpart of SetTextureHeight, forwarding to Java's setTextureWidth(int).
	const string __id = "setTextureWidth.(I)V";
	try {
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (@set);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	} finally {
	}
}

static Delegate cb_updateTexture;
#pragma warning disable 0169
static Delegate GetUpdateTextureHandler ()
{
	if (cb_updateTexture == null)
		cb_updateTexture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UpdateTexture);
	return cb_updateTexture;
}

/// <summary>
/// Returns the managed UpdateTexture result to Java as its boolean return value.
/// </summary>
static bool n_UpdateTexture (IntPtr jnienv, IntPtr native__this)
{
	var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlSurfaceTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	return __this.UpdateTexture ();
}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSurfaceTexture']/method[@name='updateTexture' and count(parameter)=0 and return-type='boolean']"
[Register ("updateTexture", "()Z", "GetUpdateTextureHandler")]
public virtual unsafe bool UpdateTexture ()
{
	// Returns whatever boolean the Java updateTexture() yields, with no managed-side processing.
	const string __id = "updateTexture.()Z";
	try {
		bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		return __ret;
	} finally {
	}
}

}
}
