/*
 * Binds the Java abstract class UIGroupElement, a TouchableUIElement that holds child elements, so
 * .NET code can create it, read its child list, look up the child under a screen position and get
 * ids from the static or companion generateID. Calls from .NET go to Java through the static
 * _members of each type. Calls from Java reach managed overrides through handler delegates named
 * in the Register attributes of OnDraw and OnSize. UIGroupElementInvoker stands in for Java
 * instances that have no managed subclass and sends the abstract OnSize back to Java. Elements and
 * GetTouchedElement use nonvirtual calls, so they always run UIGroupElement's own Java code even
 * if a Java subclass overrides it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Layer {

	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='UIGroupElement']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/UIGroupElement", DoNotGenerateAcw=true)]
	public abstract class UIGroupElement : global::CyraVik.Android.Pesdk.UI.Layer.TouchableUIElement {


		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='UIGroupElement']/constructor[@name='UIGroupElement' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UIGroupElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the object was activated from an existing Java
			// instance; creating a second Java object then would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than the base type lets a managed subclass get a Java
				// object of its own matching class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Binds this managed instance to the new Java object and takes ownership of the
				// local reference before FinishCreateInstance runs the ()V constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='UIGroupElement.Companion']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/UIGroupElement$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {


			/// <summary>
			/// Raw JNI class handle of the Companion class, taken from its _members.
			/// </summary>
			internal static IntPtr class_ref {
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
			/// Only reachable from existing Java references; managed code cannot create a Companion
			/// itself.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/UIGroupElement$Companion", typeof (Companion));

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='UIGroupElement.Companion']/method[@name='generateID' and count(parameter)=0]"
			[global::Android.Runtime.Register ("generateID", "()I", "")]
			public unsafe int GenerateID ()
			{
				try {
					// Nonvirtual call on this companion instance; the int comes straight from
					// Java's generateID.
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (  "generateID.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Shared by the constructor, the static GenerateID and every instance call in this class,
		/// including calls made on subclasses, which reference this field directly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/UIGroupElement", typeof (UIGroupElement));

		/// <summary>
		/// Raw JNI class handle of UIGroupElement.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Used when wrapping a Java object that already exists, for example by
		/// UIGroupElementInvoker.
		/// </summary>
		protected UIGroupElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='UIGroupElement']/method[@name='generateID' and count(parameter)=0]"
		[global::Android.Runtime.Register ("generateID", "()I", "")]
		public static unsafe int GenerateID ()
		{
			try {
				// Static JNI call with no arguments, so no instance or argument buffer is needed.
				var __rm = _members.StaticMethods.InvokeInt32Method ("generateID.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='UIGroupElement']/method[@name='getElements' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.UI.Layer.TouchableUIElement> Elements {
			[global::Android.Runtime.Register ("getElements", "()Ljava/util/ArrayList;", "")]
			get {
				try {
					// Nonvirtual, so a Java subclass override of getElements is bypassed.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (  "getElements.()Ljava/util/ArrayList;", this, null);
					// Takes over the returned local reference and exposes the Java ArrayList
					// through IList, with each item typed as TouchableUIElement.
					return global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.UI.Layer.TouchableUIElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='UIGroupElement']/method[@name='getTouchedElement' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[global::Android.Runtime.Register ("getTouchedElement", "([F)Lly/elbero/android/pesdk/ui/layer/TouchableUIElement;", "")]
		public unsafe global::CyraVik.Android.Pesdk.UI.Layer.TouchableUIElement? GetTouchedElement (float[]? screenPos)
		{
			// Copies the managed floats into a fresh Java float[] that Java reads as the screen
			// position.
			IntPtr native_screenPos = global::Android.Runtime.JNIEnv.NewArray (screenPos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_screenPos);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (  "getTouchedElement.([F)Lly/elbero/android/pesdk/ui/layer/TouchableUIElement;", this, __args);
				// A null Java result, meaning no element was found, comes back as null.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.TouchableUIElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Values Java wrote into the array are copied back, so with {120f, 45f} passed in,
				// any change made by getTouchedElement shows up in the caller's array; the local
				// reference is freed after the copy.
				if (screenPos != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_screenPos, screenPos);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_screenPos);
				}
				global::System.GC.KeepAlive (screenPos);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='UIGroupElement']/method[@name='getTouchedElement' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("getTouchedElement", "(FF)Lly/elbero/android/pesdk/ui/layer/TouchableUIElement;", "")]
		public unsafe global::CyraVik.Android.Pesdk.UI.Layer.TouchableUIElement? GetTouchedElement (float screenPosX, float screenPosY)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Plain floats go by value, so this overload has no array to allocate, copy back
				// or free.
				__args [0] = new JniArgumentValue (screenPosX);
				__args [1] = new JniArgumentValue (screenPosY);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (  "getTouchedElement.(FF)Lly/elbero/android/pesdk/ui/layer/TouchableUIElement;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.TouchableUIElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache, filled on first request and reused for every later registration.
		/// </summary>
		static Delegate? cb_onDraw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnDraw's Register attribute; it supplies the native callback that carries Java
		/// onDraw calls into managed overrides.
		/// </summary>
		static Delegate GetOnDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDraw_Landroid_graphics_Canvas_ == null)
				cb_onDraw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDraw_Landroid_graphics_Canvas_);
			return cb_onDraw_Landroid_graphics_Canvas_;
		}

		static void n_OnDraw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			// DoNotTransfer because both references belong to the JNI call frame and must not be
			// freed here.
			CyraVik.Android.Pesdk.UI.Layer.UIGroupElement __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.UI.Layer.UIGroupElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the most-derived managed OnDraw runs.
			__this.OnDraw (canvas);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='UIGroupElement']/method[@name='onDraw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[global::Android.Runtime.Register ("onDraw", "(Landroid/graphics/Canvas;)V", "GetOnDraw_Landroid_graphics_Canvas_Handler")]
		public override unsafe void OnDraw (global::Android.Graphics.Canvas? canvas)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (canvas);
				// A virtual JNI dispatch; a managed override that calls base.OnDraw reaches Java's
				// implementation rather than looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (  "onDraw.(Landroid/graphics/Canvas;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

		static Delegate? cb_onSize_FF;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the onDraw handler, this time for onSize with two float arguments.
		/// </summary>
		static Delegate GetOnSize_FFHandler ()
		{
			if (cb_onSize_FF == null)
				cb_onSize_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_OnSize_FF);
			return cb_onSize_FF;
		}

		static void n_OnSize_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			CyraVik.Android.Pesdk.UI.Layer.UIGroupElement __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.UI.Layer.UIGroupElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// OnSize is abstract, so this always lands in a subclass override; for
			// UIGroupElementInvoker that override goes back to Java.
			__this.OnSize (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='UIGroupElement']/method[@name='onSize' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("onSize", "(FF)V", "GetOnSize_FFHandler")]
		protected abstract void OnSize (float p0, float p1);
	}

	/// <summary>
	/// Used when a Java UIGroupElement reaches managed code with no managed subclass mapped to it.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/UIGroupElement", DoNotGenerateAcw=true)]
	internal class UIGroupElementInvoker : UIGroupElement {

		/// <summary>
		/// Wraps an existing Java reference, passing the ownership rule on to the base constructor.
		/// </summary>
		public UIGroupElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='UIGroupElement']/method[@name='onSize' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("onSize", "(FF)V", "GetOnSize_FFHandler")]
		protected override unsafe void OnSize (float p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Resolves onSize on the Java object's real class, which must supply the
				// implementation the abstract declaration lacks.
				_members.InstanceMethods.InvokeAbstractVoidMethod (  "onSize.(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Maps the same Java class name as UIGroupElement but records the invoker as the managed
		/// peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/UIGroupElement", typeof (UIGroupElementInvoker));

	}
}
