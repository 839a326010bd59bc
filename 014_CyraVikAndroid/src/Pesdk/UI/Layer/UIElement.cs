/*
 * Wraps the Java class UIElement so managed code can read and set its size, position, rotation,
 * world coordinates, visibility and contrast state, and can draw it on a Canvas. Each property
 * accessor and method builds a "name.signature" id and forwards the call through the shared static
 * _members table to the Java method with that JNI signature. Virtual members also have a lazily
 * cached delegate and a static n_ callback, named in their Register attribute, so that Java calls
 * on an instance reach a managed override. Non-virtual members register an empty connector and
 * always run the Java code. Float arrays are marshalled as new Java arrays and their contents are
 * copied back after the call. Subclasses must implement OnDraw, and construction either wraps an
 * existing Java handle or creates a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Layer
{
	/// <summary>
	/// The Register attribute ties this managed type to the Java class path, so the runtime maps
	/// Java instances of that class, or of unbound subclasses, to this wrapper. DoNotGenerateAcw =
	/// true stops a callable wrapper class from being emitted for this type itself, because the
	/// Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register("veltalix/elbero/android/pesdk/ui/layer/UIElement", DoNotGenerateAcw = true)]
	public abstract unsafe class UIElement : global::Java.Lang.Object
	{

		/// <summary>
		/// Holds the marshalling delegate for the getDrawWithContrast callback. It stays null until
		/// GetGetDrawWithContrastHandler first runs and is reused after that. The null check and
		/// the assignment are not locked.
		/// </summary>
		static Delegate cb_getDrawWithContrast;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute, so the runtime calls it when
		/// it registers a native method for a managed subclass that overrides DrawWithContrast. The
		/// delegate type _JniMarshal_PP_Z reads as two pointer arguments (JNIEnv, this) and a
		/// boolean result, which matches n_GetDrawWithContrast.
		/// </summary>
		static Delegate GetGetDrawWithContrastHandler ()
		{
			if (cb_getDrawWithContrast == null)
				cb_getDrawWithContrast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDrawWithContrast);
			return cb_getDrawWithContrast;
		}

		/// <summary>
		/// Entry point for Java calls to getDrawWithContrast on a managed subclass instance. It
		/// looks up the managed peer for native__this with DoNotTransfer, because that reference
		/// belongs to the calling JNI frame and must not be released here. It then reads the
		/// virtual property, so the subclass override answers.
		/// </summary>
		static bool n_GetDrawWithContrast (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DrawWithContrast;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setDrawWithContrast callback, created on first use in the same
		/// way as cb_getDrawWithContrast.
		/// </summary>
		static Delegate cb_setDrawWithContrast_Z;
#pragma warning disable 0169
		static Delegate GetSetDrawWithContrast_ZHandler ()
		{
			if (cb_setDrawWithContrast_Z == null)
				cb_setDrawWithContrast_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDrawWithContrast_Z);
			return cb_setDrawWithContrast_Z;
		}

		/// <summary>
		/// The boolean arrives already converted from the JNI jboolean by the _JniMarshal_PPZ_V
		/// delegate. Assigning the virtual property sends it to the managed override if one exists.
		/// </summary>
		static void n_SetDrawWithContrast_Z (IntPtr jnienv, IntPtr native__this, bool _set___)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawWithContrast = _set___;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual: reading or writing it from managed code calls the Java getter or
		/// setter, and a managed subclass may override both. Java calls come back through the two
		/// n_ callbacks above.
		/// </summary>
		protected virtual bool DrawWithContrast {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getDrawWithContrast' and count(parameter)=0]"
			[Register ("getDrawWithContrast", "()Z", "GetGetDrawWithContrastHandler")]
			get {
				// The id is the Java method name joined to its JNI signature. _members uses it to
				// find and cache the method ID, so it must match the Java declaration exactly
				// ("()Z" is no arguments returning boolean), or the lookup fails at run time.
				const string __id = "getDrawWithContrast.()Z";
				
		try {
			// InvokeVirtualBooleanMethod calls through Java virtual dispatch. For a managed
			// subclass it reaches the Java implementation, not the managed override, so a base
			// call from an override does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setDrawWithContrast' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDrawWithContrast", "(Z)V", "GetSetDrawWithContrast_ZHandler")]
			set {
				const string __id = "setDrawWithContrast.(Z)V";
				
		// A single stack-allocated argument slot, valid only for this call. The class is declared
		// unsafe to allow it.
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// Cached delegate for the getHeight callback, so the float result is marshalled by
		/// _JniMarshal_PP_F. It is built once on first request.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Called from Java for getHeight on a managed subclass. It wraps the incoming reference
		/// without taking ownership and returns the possibly overridden Height.
		/// </summary>
		static float n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static Delegate cb_setHeight_F;
#pragma warning disable 0169
		static Delegate GetSetHeight_FHandler ()
		{
			if (cb_setHeight_F == null)
				cb_setHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeight_F);
			return cb_setHeight_F;
		}

		/// <summary>
		/// Forwards a Java setHeight call into the managed Height setter, so overrides of the
		/// setter also see values set from Java code.
		/// </summary>
		static void n_SetHeight_F (IntPtr jnienv, IntPtr native__this, float _set___)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Height = _set___;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual float backed by Java getHeight and setHeight, with signatures "()F"
		/// and "(F)V". Any range check on the value is done by the Java code, not here.
		/// </summary>
		protected virtual float Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()F", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()F";
				
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHeight", "(F)V", "GetSetHeight_FHandler")]
			set {
				const string __id = "setHeight.(F)V";
				
		var __args = stackalloc JniArgumentValue [1];
		// JniArgumentValue carries the float as a JNI jfloat, with no conversion or rounding
		// beyond the float itself.
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// Delegate for the MainColor callback. There is only a getter, so no setter delegate
		/// exists for this property.
		/// </summary>
		static Delegate cb_getMainColor;
#pragma warning disable 0169
		static Delegate GetGetMainColorHandler ()
		{
			if (cb_getMainColor == null)
				cb_getMainColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMainColor);
			return cb_getMainColor;
		}

		/// <summary>
		/// Lets Java read MainColor through a managed override, and returns the int colour value
		/// unchanged.
		/// </summary>
		static int n_GetMainColor (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MainColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only protected int from Java getMainColor, signature "()I". A subclass can override
		/// the getter, and Java callers of getMainColor then get the override's value.
		/// </summary>
		protected virtual int MainColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getMainColor' and count(parameter)=0]"
			[Register ("getMainColor", "()I", "GetGetMainColorHandler")]
			get {
				const string __id = "getMainColor.()I";
				
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		/// <summary>
		/// Public and not virtual: both accessors use InvokeNonvirtual and register an empty
		/// connector. The Java getMinHeight and setMinHeight always run, and managed code cannot
		/// change that behaviour.
		/// </summary>
		public float MinHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getMinHeight' and count(parameter)=0]"
			[Register ("getMinHeight", "()F", "")]
			get {
				const string __id = "getMinHeight.()F";
				
		try {
			// InvokeNonvirtualSingleMethod calls the UIElement implementation of getMinHeight even
			// when the Java object is a subclass that overrides it.
			var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setMinHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMinHeight", "(F)V", "")]
			set {
				const string __id = "setMinHeight.(F)V";
				
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// Non-virtual pair over Java getMinWidth and setMinWidth. It works like MinHeight, and any
		/// limit it places on Width is applied on the Java side.
		/// </summary>
		public float MinWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getMinWidth' and count(parameter)=0]"
			[Register ("getMinWidth", "()F", "")]
			get {
				const string __id = "getMinWidth.()F";
				
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setMinWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMinWidth", "(F)V", "")]
			set {
				const string __id = "setMinWidth.(F)V";
				
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// Non-virtual access to Java getMinWorldHeight and setMinWorldHeight. Values pass through
		/// unchanged as floats.
		/// </summary>
		public float MinWorldHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getMinWorldHeight' and count(parameter)=0]"
			[Register ("getMinWorldHeight", "()F", "")]
			get {
				const string __id = "getMinWorldHeight.()F";
				
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setMinWorldHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMinWorldHeight", "(F)V", "")]
			set {
				const string __id = "setMinWorldHeight.(F)V";
				
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// Non-virtual access to Java getMinWorldWidth and setMinWorldWidth, the width counterpart
		/// of MinWorldHeight.
		/// </summary>
		public float MinWorldWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getMinWorldWidth' and count(parameter)=0]"
			[Register ("getMinWorldWidth", "()F", "")]
			get {
				const string __id = "getMinWorldWidth.()F";
				
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setMinWorldWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMinWorldWidth", "(F)V", "")]
			set {
				const string __id = "setMinWorldWidth.(F)V";
				
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// Read-only protected access to the Paint object returned by Java getPaint. There is no
		/// setter, so changes are made by calling methods on the returned Paint.
		/// </summary>
		protected global::Android.Graphics.Paint Paint {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getPaint' and count(parameter)=0]"
			[Register ("getPaint", "()Landroid/graphics/Paint;", "")]
			get {
				const string __id = "getPaint.()Landroid/graphics/Paint;";
				
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject with TransferLocalRef takes over the local reference returned by the call,
			// so it is released once the wrapper holds its own. If a managed peer already exists
			// for that Java object, that peer is returned. A zero handle yields null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
		}

		/// <summary>
		/// Delegate cache for the getRotation callback.
		/// </summary>
		static Delegate cb_getRotation;
#pragma warning disable 0169
		static Delegate GetGetRotationHandler ()
		{
			if (cb_getRotation == null)
				cb_getRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetRotation);
			return cb_getRotation;
		}

		/// <summary>
		/// Java getRotation on a managed subclass ends here and returns the managed, possibly
		/// overridden, Rotation value.
		/// </summary>
		static float n_GetRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rotation;
		}
#pragma warning restore 0169

		static Delegate cb_setRotation_F;
#pragma warning disable 0169
		static Delegate GetSetRotation_FHandler ()
		{
			if (cb_setRotation_F == null)
				cb_setRotation_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetRotation_F);
			return cb_setRotation_F;
		}

		/// <summary>
		/// Java setRotation on a managed subclass ends here and stores the float through the
		/// managed setter.
		/// </summary>
		static void n_SetRotation_F (IntPtr jnienv, IntPtr native__this, float _set___)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Rotation = _set___;
		}
#pragma warning restore 0169

		/// <summary>
		/// Public virtual rotation backed by Java getRotation and setRotation. The units and any
		/// wrap-around of the value are decided by the Java code.
		/// </summary>
		public virtual float Rotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getRotation' and count(parameter)=0]"
			[Register ("getRotation", "()F", "GetGetRotationHandler")]
			get {
				const string __id = "getRotation.()F";
				
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setRotation' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setRotation", "(F)V", "GetSetRotation_FHandler")]
			set {
				const string __id = "setRotation.(F)V";
				
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// Read-only protected float from Java getUiDensity, fetched non-virtually on each read and
		/// not cached on the managed side.
		/// </summary>
		protected float UiDensity {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getUiDensity' and count(parameter)=0]"
			[Register ("getUiDensity", "()F", "")]
			get {
				const string __id = "getUiDensity.()F";
				
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		/// <summary>
		/// Public non-virtual visibility flag backed by Java getVisible and setVisible. Each read
		/// makes a JNI call, so callers in tight loops may want to keep the value in a local.
		/// </summary>
		public bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getVisible' and count(parameter)=0]"
			[Register ("getVisible", "()Z", "")]
			get {
				const string __id = "getVisible.()Z";
				
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "")]
			set {
				const string __id = "setVisible.(Z)V";
				
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// Delegate cache for the getWidth callback.
		/// </summary>
		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Returns the managed Width to a Java caller, so a subclass that overrides Width answers
		/// Java getWidth calls too.
		/// </summary>
		static float n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static Delegate cb_setWidth_F;
#pragma warning disable 0169
		static Delegate GetSetWidth_FHandler ()
		{
			if (cb_setWidth_F == null)
				cb_setWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetWidth_F);
			return cb_setWidth_F;
		}

		/// <summary>
		/// Passes a Java setWidth value into the managed Width setter.
		/// </summary>
		static void n_SetWidth_F (IntPtr jnienv, IntPtr native__this, float _set___)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Width = _set___;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual width backed by Java getWidth and setWidth, built the same way as
		/// Height.
		/// </summary>
		protected virtual float Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()F", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()F";
				
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setWidth", "(F)V", "GetSetWidth_FHandler")]
			set {
				const string __id = "setWidth.(F)V";
				
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// Delegate cache for the getWorldHeight callback.
		/// </summary>
		static Delegate cb_getWorldHeight;
#pragma warning disable 0169
		static Delegate GetGetWorldHeightHandler ()
		{
			if (cb_getWorldHeight == null)
				cb_getWorldHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetWorldHeight);
			return cb_getWorldHeight;
		}

		static float n_GetWorldHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WorldHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setWorldHeight_F;
#pragma warning disable 0169
		static Delegate GetSetWorldHeight_FHandler ()
		{
			if (cb_setWorldHeight_F == null)
				cb_setWorldHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetWorldHeight_F);
			return cb_setWorldHeight_F;
		}

		/// <summary>
		/// Unlike the callbacks above, this one names its parameter value. It is still the float
		/// that Java passed to setWorldHeight.
		/// </summary>
		static void n_SetWorldHeight_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WorldHeight = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Public virtual world height over Java getWorldHeight and setWorldHeight. The relation to
		/// Height is kept by the Java code, which MapSizeFromLocalToWorld and
		/// MapSizeFromWorldToLocal expose.
		/// </summary>
		public virtual float WorldHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getWorldHeight' and count(parameter)=0]"
			[Register ("getWorldHeight", "()F", "GetGetWorldHeightHandler")]
			get {
				const string __id = "getWorldHeight.()F";
				
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setWorldHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setWorldHeight", "(F)V", "GetSetWorldHeight_FHandler")]
			set {
				const string __id = "setWorldHeight.(F)V";
				
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// Delegate cache for the getWorldRotation callback.
		/// </summary>
		static Delegate cb_getWorldRotation;
#pragma warning disable 0169
		static Delegate GetGetWorldRotationHandler ()
		{
			if (cb_getWorldRotation == null)
				cb_getWorldRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetWorldRotation);
			return cb_getWorldRotation;
		}

		static float n_GetWorldRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WorldRotation;
		}
#pragma warning restore 0169

		static Delegate cb_setWorldRotation_F;
#pragma warning disable 0169
		static Delegate GetSetWorldRotation_FHandler ()
		{
			if (cb_setWorldRotation_F == null)
				cb_setWorldRotation_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetWorldRotation_F);
			return cb_setWorldRotation_F;
		}

		/// <summary>
		/// Forwards Java setWorldRotation into the managed setter, which an override may change.
		/// </summary>
		static void n_SetWorldRotation_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WorldRotation = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Public virtual world rotation over Java getWorldRotation and setWorldRotation.
		/// MapRotationFromLocalToWorld and MapRotationFromWorldToLocal expose the Java conversion
		/// between it and Rotation.
		/// </summary>
		public virtual float WorldRotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getWorldRotation' and count(parameter)=0]"
			[Register ("getWorldRotation", "()F", "GetGetWorldRotationHandler")]
			get {
				const string __id = "getWorldRotation.()F";
				
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setWorldRotation' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setWorldRotation", "(F)V", "GetSetWorldRotation_FHandler")]
			set {
				const string __id = "setWorldRotation.(F)V";
				
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// Delegate cache for the getWorldWidth callback.
		/// </summary>
		static Delegate cb_getWorldWidth;
#pragma warning disable 0169
		static Delegate GetGetWorldWidthHandler ()
		{
			if (cb_getWorldWidth == null)
				cb_getWorldWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetWorldWidth);
			return cb_getWorldWidth;
		}

		static float n_GetWorldWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WorldWidth;
		}
#pragma warning restore 0169

		static Delegate cb_setWorldWidth_F;
#pragma warning disable 0169
		static Delegate GetSetWorldWidth_FHandler ()
		{
			if (cb_setWorldWidth_F == null)
				cb_setWorldWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetWorldWidth_F);
			return cb_setWorldWidth_F;
		}

		static void n_SetWorldWidth_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WorldWidth = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Public virtual world width over Java getWorldWidth and setWorldWidth, the width
		/// counterpart of WorldHeight.
		/// </summary>
		public virtual float WorldWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getWorldWidth' and count(parameter)=0]"
			[Register ("getWorldWidth", "()F", "GetGetWorldWidthHandler")]
			get {
				const string __id = "getWorldWidth.()F";
				
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setWorldWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setWorldWidth", "(F)V", "GetSetWorldWidth_FHandler")]
			set {
				const string __id = "setWorldWidth.(F)V";
				
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// Delegate cache for the getWorldX callback. WorldX is read-only, so there is no matching
		/// setter delegate.
		/// </summary>
		static Delegate cb_getWorldX;
#pragma warning disable 0169
		static Delegate GetGetWorldXHandler ()
		{
			if (cb_getWorldX == null)
				cb_getWorldX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetWorldX);
			return cb_getWorldX;
		}

		static float n_GetWorldX (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WorldX;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only virtual world X. A world position is set through SetWorldPos, not through this
		/// property.
		/// </summary>
		public virtual float WorldX {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getWorldX' and count(parameter)=0]"
			[Register ("getWorldX", "()F", "GetGetWorldXHandler")]
			get {
				const string __id = "getWorldX.()F";
				
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		static Delegate cb_getWorldY;
#pragma warning disable 0169
		static Delegate GetGetWorldYHandler ()
		{
			if (cb_getWorldY == null)
				cb_getWorldY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetWorldY);
			return cb_getWorldY;
		}

		static float n_GetWorldY (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WorldY;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only virtual world Y, paired with WorldX. Both are set together through
		/// SetWorldPos.
		/// </summary>
		public virtual float WorldY {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getWorldY' and count(parameter)=0]"
			[Register ("getWorldY", "()F", "GetGetWorldYHandler")]
			get {
				const string __id = "getWorldY.()F";
				
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("draw", "(Landroid/graphics/Canvas;)V", "")]
		public void Draw (global::Android.Graphics.Canvas? canvas)
		{
			// Draw is public and non-virtual, so it always runs the Java draw method. Whatever
			// that method does with OnDraw happens on the Java side.
			const string __id = "draw.(Landroid/graphics/Canvas;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null canvas is sent as a null JNI reference (IntPtr.Zero). How that case is
			// handled is up to the Java draw method.
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed Canvas wrapper reachable until the Java call returns, so its
				// handle cannot be finalised or released while Java is still using it.
				GC.KeepAlive (canvas);
			}
		}

		/// <summary>
		/// Static field binding: the Register attribute carries only the field name, and the id
		/// below pairs the name with the field's JNI type, not with a method signature.
		/// </summary>
		[Register ("invertFilter")]
		protected static global::Android.Graphics.ColorMatrixColorFilter InvertFilter {
			get {
				const string __id = "invertFilter.Landroid/graphics/ColorMatrixColorFilter;";
				
				// Reads the static Java field on each access. The returned local reference is
				// handed to GetObject, which takes ownership and reuses an existing peer if there
				// is one.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorMatrixColorFilter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getPivotPoint' and count(parameter)=0]"
		[Register ("getPivotPoint", "()[F", "")]
		protected float[]? GetPivotPoint ()
		{
			// Returns the Java getPivotPoint result as a managed float array. The call is
			// non-virtual, so subclasses cannot replace it.
			const string __id = "getPivotPoint.()[F";
			
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// JNIEnv.GetArray reads the Java float[] into a managed float[] and takes over the
			// local reference. A null Java result gives null, hence the nullable return type.
			return (float[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}

		static Delegate cb_getPos;
#pragma warning disable 0169
		static Delegate GetGetPosHandler ()
		{
			if (cb_getPos == null)
				cb_getPos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPos);
			return cb_getPos;
		}

		/// <summary>
		/// Lets Java call getPos on a managed subclass. The managed result is turned into a new
		/// Java float[] with JNIEnv.NewArray, and that handle is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetPos (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetPos ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getPos' and count(parameter)=0]"
		[Register ("getPos", "()[F", "GetGetPosHandler")]
		protected virtual float[]? GetPos ()
		{
			const string __id = "getPos.()[F";
			
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (float[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getRelativePivot' and count(parameter)=0]"
		[Register ("getRelativePivot", "()[F", "")]
		protected float[]? GetRelativePivot ()
		{
			// Non-virtual wrapper over Java getRelativePivot, returning the float array it
			// produces, or null.
			const string __id = "getRelativePivot.()[F";
			
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return (float[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getWorldPivotPoint' and count(parameter)=0]"
		[Register ("getWorldPivotPoint", "()[F", "")]
		protected float[]? GetWorldPivotPoint ()
		{
			// Non-virtual wrapper over Java getWorldPivotPoint, with the same array conversion and
			// null handling as GetPivotPoint.
			const string __id = "getWorldPivotPoint.()[F";
			
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return (float[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}

		static Delegate cb_getWorldPos;
#pragma warning disable 0169
		static Delegate GetGetWorldPosHandler ()
		{
			if (cb_getWorldPos == null)
				cb_getWorldPos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorldPos);
			return cb_getWorldPos;
		}

		/// <summary>
		/// Java getWorldPos on a managed subclass reaches here. The override's array is copied into
		/// a new Java array and returned.
		/// </summary>
		static IntPtr n_GetWorldPos (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetWorldPos ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getWorldPos' and count(parameter)=0]"
		[Register ("getWorldPos", "()[F", "GetGetWorldPosHandler")]
		protected virtual float[]? GetWorldPos ()
		{
			const string __id = "getWorldPos.()[F";
			
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (float[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}

		static Delegate cb_getWorldPosBackingField;
#pragma warning disable 0169
		static Delegate GetGetWorldPosBackingFieldHandler ()
		{
			if (cb_getWorldPosBackingField == null)
				cb_getWorldPosBackingField = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorldPosBackingField);
			return cb_getWorldPosBackingField;
		}

		/// <summary>
		/// Callback for Java getWorldPosBackingField. The returned array goes through NewArray like
		/// the other position callbacks.
		/// </summary>
		static IntPtr n_GetWorldPosBackingField (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetWorldPosBackingField ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getWorldPosBackingField' and count(parameter)=0]"
		[Register ("getWorldPosBackingField", "()[F", "GetGetWorldPosBackingFieldHandler")]
		protected virtual float[]? GetWorldPosBackingField ()
		{
			const string __id = "getWorldPosBackingField.()[F";
			
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (float[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}

		static Delegate cb_getX;
#pragma warning disable 0169
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetX);
			return cb_getX;
		}

		/// <summary>
		/// Java getX on a managed subclass returns the override's result from GetX.
		/// </summary>
		static float n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetX ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getX' and count(parameter)=0]"
		[Register ("getX", "()F", "GetGetXHandler")]
		public virtual float GetX ()
		{
			const string __id = "getX.()F";
			
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
		}

		static Delegate cb_getY;
#pragma warning disable 0169
		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetY);
			return cb_getY;
		}

		/// <summary>
		/// Java getY on a managed subclass returns the override's result from GetY.
		/// </summary>
		static float n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetY ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='getY' and count(parameter)=0]"
		[Register ("getY", "()F", "GetGetYHandler")]
		public virtual float GetY ()
		{
			const string __id = "getY.()F";
			
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
		}

		static Delegate cb_makeContrastTo_I;
#pragma warning disable 0169
		static Delegate GetMakeContrastTo_IHandler ()
		{
			if (cb_makeContrastTo_I == null)
				cb_makeContrastTo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_MakeContrastTo_I);
			return cb_makeContrastTo_I;
		}

		/// <summary>
		/// Receives the int colour from Java makeContrastTo and hands it to the managed, possibly
		/// overridden, MakeContrastTo.
		/// </summary>
		static void n_MakeContrastTo_I (IntPtr jnienv, IntPtr native__this, int contrastReferanceColor)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MakeContrastTo (contrastReferanceColor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='makeContrastTo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("makeContrastTo", "(I)V", "GetMakeContrastTo_IHandler")]
		public virtual void MakeContrastTo (int contrastReferanceColor)
		{
			const string __id = "makeContrastTo.(I)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (contrastReferanceColor);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Non-virtual conversion done entirely in Java: the float in and the float out cross the
		/// boundary unchanged, and no math happens here.
		/// </summary>
		[Register ("mapRotationFromLocalToWorld", "(F)F", "")]
		protected float MapRotationFromLocalToWorld (float value)
		{
			const string __id = "mapRotationFromLocalToWorld.(F)F";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Reverse direction of MapRotationFromLocalToWorld, again computed only by the Java
		/// method.
		/// </summary>
		[Register ("mapRotationFromWorldToLocal", "(F)F", "")]
		protected float MapRotationFromWorldToLocal (float value)
		{
			const string __id = "mapRotationFromWorldToLocal.(F)F";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Size conversion from local to world done by Java mapSizeFromLocalToWorld. Each call is a
		/// JNI round trip.
		/// </summary>
		[Register ("mapSizeFromLocalToWorld", "(F)F", "")]
		protected float MapSizeFromLocalToWorld (float value)
		{
			const string __id = "mapSizeFromLocalToWorld.(F)F";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Size conversion from world to local done by Java mapSizeFromWorldToLocal.
		/// </summary>
		[Register ("mapSizeFromWorldToLocal", "(F)F", "")]
		protected float MapSizeFromWorldToLocal (float value)
		{
			const string __id = "mapSizeFromWorldToLocal.(F)F";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_onDirtyWorld;
#pragma warning disable 0169
		static Delegate GetOnDirtyWorldHandler ()
		{
			if (cb_onDirtyWorld == null)
				cb_onDirtyWorld = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDirtyWorld);
			return cb_onDirtyWorld;
		}

		/// <summary>
		/// Forwards Java onDirtyWorld to the managed virtual OnDirtyWorld, so a subclass override
		/// runs when the Java side calls it.
		/// </summary>
		static void n_OnDirtyWorld (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDirtyWorld ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='onDirtyWorld' and count(parameter)=0]"
		[Register ("onDirtyWorld", "()V", "GetOnDirtyWorldHandler")]
		public virtual void OnDirtyWorld ()
		{
			const string __id = "onDirtyWorld.()V";
			
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
		}

		static Delegate cb_onDraw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetOnDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDraw_Landroid_graphics_Canvas_ == null)
				cb_onDraw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDraw_Landroid_graphics_Canvas_);
			return cb_onDraw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Both references arrive from the Java caller and are wrapped with DoNotTransfer, because
		/// the JNI frame owns them. p0 is passed to OnDraw as it arrives, so it may be null if Java
		/// sent null.
		/// </summary>
		static void n_OnDraw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDraw (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='onDraw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDraw", "(Landroid/graphics/Canvas;)V", "GetOnDraw_Landroid_graphics_Canvas_Handler")]
		public abstract void OnDraw (global::Android.Graphics.Canvas p0);

		static Delegate cb_resetContrast;
#pragma warning disable 0169
		static Delegate GetResetContrastHandler ()
		{
			if (cb_resetContrast == null)
				cb_resetContrast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetContrast);
			return cb_resetContrast;
		}

		/// <summary>
		/// Forwards Java resetContrast into the managed virtual ResetContrast.
		/// </summary>
		static void n_ResetContrast (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetContrast ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='resetContrast' and count(parameter)=0]"
		[Register ("resetContrast", "()V", "GetResetContrastHandler")]
		public virtual void ResetContrast ()
		{
			const string __id = "resetContrast.()V";
			
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
		}

		static Delegate cb_setPos_FF;
#pragma warning disable 0169
		static Delegate GetSetPos_FFHandler ()
		{
			if (cb_setPos_FF == null)
				cb_setPos_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetPos_FF);
			return cb_setPos_FF;
		}

		/// <summary>
		/// Receives both coordinates from Java setPos(float, float) and calls the managed two-float
		/// overload, not the array overload.
		/// </summary>
		static void n_SetPos_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPos (x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setPos' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setPos", "(FF)V", "GetSetPos_FFHandler")]
		public virtual void SetPos (float x, float y)
		{
			const string __id = "setPos.(FF)V";
			
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setPos_arrayF;
#pragma warning disable 0169
		static Delegate GetSetPos_arrayFHandler ()
		{
			if (cb_setPos_arrayF == null)
				cb_setPos_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPos_arrayF);
			return cb_setPos_arrayF;
		}

		/// <summary>
		/// Callback for Java setPos(float[]) on a managed subclass. The array is read without
		/// taking ownership, because the Java caller still owns it.
		/// </summary>
		static void n_SetPos_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_pos)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] pos = (float[]?) JNIEnv.GetArray (native_pos, JniHandleOwnership.DoNotTransfer, typeof (float));
			// The override receives a managed copy. CopyArray below writes any changes it made
			// back into the caller's Java array, so in-place edits are visible on both sides. A
			// null array skips the write-back.
			__this.SetPos (pos);
			if (pos != null)
				JNIEnv.CopyArray (pos, native_pos);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setPos' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("setPos", "([F)V", "GetSetPos_arrayFHandler")]
		public virtual void SetPos (float[]? pos)
		{
			// Array overload of SetPos. The array is sent to Java and its contents are copied back
			// afterwards, so it acts as an in/out buffer.
			const string __id = "setPos.([F)V";
			// Creates a new Java float[] filled from pos. The local reference it returns is
			// deleted in the finally block below.
			IntPtr native_pos = JNIEnv.NewArray (pos);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pos);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only a non-null pos has a Java array to copy back and free. For a null pos, Java
				// receives a null reference.
				if (pos != null) {
					// Copies the Java array back into pos, so any values the Java setPos wrote
					// into it reach the caller even though the call has no return value.
					JNIEnv.CopyArray (native_pos, pos);
					JNIEnv.DeleteLocalRef (native_pos);
				}

				GC.KeepAlive (pos);
			}
		}

		static Delegate cb_setSize_FF;
#pragma warning disable 0169
		static Delegate GetSetSize_FFHandler ()
		{
			if (cb_setSize_FF == null)
				cb_setSize_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetSize_FF);
			return cb_setSize_FF;
		}

		/// <summary>
		/// Routes Java setSize(width, height) to the managed virtual SetSize.
		/// </summary>
		static void n_SetSize_FF (IntPtr jnienv, IntPtr native__this, float width, float height)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSize (width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setSize' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setSize", "(FF)V", "GetSetSize_FFHandler")]
		public virtual void SetSize (float width, float height)
		{
			const string __id = "setSize.(FF)V";
			
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setWorldPos' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setWorldPos", "(FF)V", "")]
		public void SetWorldPos (float x, float y)
		{
			const string __id = "setWorldPos.(FF)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setWorldPos' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("setWorldPos", "([F)V", "")]
		public void SetWorldPos (float[]? pos)
		{
			const string __id = "setWorldPos.([F)V";
			IntPtr native_pos = JNIEnv.NewArray (pos);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pos);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (pos != null) {
					// Writes the Java array contents back into pos before the local reference is
					// deleted on the next line, since after deletion native_pos can no longer be
					// read.
					JNIEnv.CopyArray (native_pos, pos);
					JNIEnv.DeleteLocalRef (native_pos);
				}

				GC.KeepAlive (pos);
			}
		}

		static Delegate cb_setX_F;
#pragma warning disable 0169
		static Delegate GetSetX_FHandler ()
		{
			if (cb_setX_F == null)
				cb_setX_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetX_F);
			return cb_setX_F;
		}

		/// <summary>
		/// Java setX on a managed subclass lands in the managed SetX override.
		/// </summary>
		static void n_SetX_F (IntPtr jnienv, IntPtr native__this, float x)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetX (x);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setX' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setX", "(F)V", "GetSetX_FHandler")]
		public virtual void SetX (float x)
		{
			const string __id = "setX.(F)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setY_F;
#pragma warning disable 0169
		static Delegate GetSetY_FHandler ()
		{
			if (cb_setY_F == null)
				cb_setY_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetY_F);
			return cb_setY_F;
		}

		/// <summary>
		/// Java setY on a managed subclass lands in the managed SetY override.
		/// </summary>
		static void n_SetY_F (IntPtr jnienv, IntPtr native__this, float y)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.UIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.UIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetY (y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/method[@name='setY' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setY", "(F)V", "GetSetY_FHandler")]
		public virtual void SetY (float y)
		{
			const string __id = "setY.(F)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (y);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Protected non-virtual int over Java getContrastReferanceColor and
		/// setContrastReferanceColor. Neither accessor has a connector, so Java calls never reach
		/// managed code through this property.
		/// </summary>
		protected int ContrastReferanceColor {
			[Register ("getContrastReferanceColor", "()I", "")]
			get {
				const string __id = "getContrastReferanceColor.()I";
				
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
			}
			[Register ("setContrastReferanceColor", "(I)V", "")]
			set {
				const string __id = "setContrastReferanceColor.(I)V";
				
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		try {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		/// <summary>
		/// The one peer-member table for this class: it resolves the Java class path and caches the
		/// method and field IDs looked up by the id strings above. It is static and readonly, so
		/// all instances share the cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/ui/layer/UIElement", typeof (UIElement));

		/// <summary>
		/// JNI class handle for the bound Java class. It is declared new because Java.Lang.Object
		/// has a member with the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// new wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected UIElement (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference,
			transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.ui.layer']/class[@name='UIElement']/constructor[@name='UIElement' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public UIElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the runtime is activating this managed object for an
			// existing Java instance, so creating a second Java object would leave this wrapper
			// tied to the wrong one.
			if (Handle != IntPtr.Zero)
				return;

			try {
						// Passing the runtime type lets a managed subclass get an instance of its
						// own Java class instead of plain UIElement. The "()V" signature selects
						// the no-argument Java constructor.
						JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
						// The handle is attached before FinishCreateInstance runs the Java
						// constructor, so any callbacks into managed overrides during construction
						// can find this peer.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
		}

		/// <summary>
		/// Nested wrapper for the Java UIElement$Companion class. It is sealed and exposes no
		/// members of its own beyond the peer plumbing.
		/// </summary>
		[Register ("veltalix/elbero/android/pesdk/ui/layer/UIElement$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Separate member table for the companion class, so its lookups resolve against
			/// UIElement$Companion, not the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/ui/layer/UIElement$Companion", typeof (global::CyraVik.Android.Pesdk.UI.Layer.UIElement.Companion));

			/// <summary>
			/// JNI class handle for the companion class, hiding the inherited member of the same
			/// name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The only constructor is internal and takes an existing handle, so code outside this
			/// assembly cannot create a Companion and only receives ones wrapped from Java
			/// references.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference,
				transfer)
			{
			}
		}
	}
}
