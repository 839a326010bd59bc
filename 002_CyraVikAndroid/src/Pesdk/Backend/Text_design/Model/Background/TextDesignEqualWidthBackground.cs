/*
 * Wraps a Java background model that implements ITextDesignBackground and holds four image
 * sources, one for each side (top, left, right, bottom), each paired with a float fill rate.
 * Managed code can create an empty instance, create one from all eight values, or receive an
 * existing Java object through the handle constructor. After construction, each property getter
 * calls the matching Java getter through the shared _members table and converts the JNI result.
 * Nothing is cached on the managed side, so every property read crosses into Java. The nested
 * Companion wraps an object whose GetBackgrounds returns an array of these backgrounds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Background {
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignEqualWidthBackground", DoNotGenerateAcw=true)]
	public sealed partial class TextDesignEqualWidthBackground : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Background.ITextDesignBackground {
		// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground']/method[@name='&lt;init&gt;' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextDesignEqualWidthBackground ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, so that a second peer is never
			// allocated.
			if (Handle != IntPtr.Zero)
				return;

			// Two-step creation with the empty "()V" signature; the handle is adopted between
			// allocation and the constructor call.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground.Companion']"
		[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignEqualWidthBackground$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Hides the outer class's class_ref, so this returns the handle for the Companion Java
			/// class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground.Companion']/method[@name='getBackgrounds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBackgrounds", "()[Lly/elbero/android/pesdk/backend/text_design/model/background/TextDesignEqualWidthBackground;", "")]
			public unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Background.TextDesignEqualWidthBackground[] GetBackgrounds ()
			{
				// The id joins the method name and the JNI signature with a dot. Lookup needs both
				// parts to match the Java declaration exactly, otherwise the call fails at run
				// time.
				const string __id = "getBackgrounds.()[Lly/elbero/android/pesdk/backend/text_design/model/background/TextDesignEqualWidthBackground;";
				try {
					// A nonvirtual call runs the Java method declared on this class and ignores
					// any override in a Java subclass.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the returned Java array into a managed array of
			// TextDesignEqualWidthBackground wrappers and takes over the local reference to the
			// Java array.
			return (global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Background.TextDesignEqualWidthBackground[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Background.TextDesignEqualWidthBackground));
				} finally {
				}
			}

			/// <summary>
			/// These overrides point the base class at the Companion's own peer members and class,
			/// not at those of the enclosing type.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignEqualWidthBackground$Companion", typeof (Companion));

			/// <summary>
			/// Companion has no public constructor, so its instances only come from Java
			/// references.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground']/method[@name='&lt;init&gt;' and count(parameter)=8 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.decoder.ImageSource'] and parameter[2][@type='veltalix.elbero.android.pesdk.backend.decoder.ImageSource'] and parameter[3][@type='veltalix.elbero.android.pesdk.backend.decoder.ImageSource'] and parameter[4][@type='veltalix.elbero.android.pesdk.backend.decoder.ImageSource'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float']"]
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/decoder/ImageSource;Lly/elbero/android/pesdk/backend/decoder/ImageSource;Lly/elbero/android/pesdk/backend/decoder/ImageSource;Lly/elbero/android/pesdk/backend/decoder/ImageSource;FFFF)V", "")]
		public unsafe TextDesignEqualWidthBackground (global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource topImage, global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource leftImage, global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource rightImage, global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource bottomImage, float topImageFillRate, float leftImageFillRate, float rightImageFillRate, float bottomImageFillRate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor ids hold only the JNI signature and no method name, because a
			// constructor is found by its signature alone.
			const string __id = "(Lly/elbero/android/pesdk/backend/decoder/ImageSource;Lly/elbero/android/pesdk/backend/decoder/ImageSource;Lly/elbero/android/pesdk/backend/decoder/ImageSource;Lly/elbero/android/pesdk/backend/decoder/ImageSource;FFFF)V";
			// Same guard as the empty constructor: an existing handle means the Java peer already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Eight argument slots on the stack, filled in the signature's order: four object
				// references, then four floats. Swapping any two slots would hand the Java
				// constructor values in the wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// A null image becomes IntPtr.Zero, which reaches Java as null; whether Java
				// accepts it depends on the Java constructor. The other images get the same
				// treatment.
				__args [0] = new JniArgumentValue ((topImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) topImage).Handle);
				__args [1] = new JniArgumentValue ((leftImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leftImage).Handle);
				__args [2] = new JniArgumentValue ((rightImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rightImage).Handle);
				__args [3] = new JniArgumentValue ((bottomImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomImage).Handle);
				// The fill rates pass through unchanged, with no range check on this side; for
				// example, 0.25f arrives in Java as 0.25.
				__args [4] = new JniArgumentValue (topImageFillRate);
				__args [5] = new JniArgumentValue (leftImageFillRate);
				__args [6] = new JniArgumentValue (rightImageFillRate);
				__args [7] = new JniArgumentValue (bottomImageFillRate);
				// Allocation, handle adoption and the constructor call run in the same order as in
				// the empty constructor, with the eight arguments passed to both create calls.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the four image wrappers reachable until the Java call has returned. Until
				// then only their raw handles sit in __args, and collecting a wrapper could
				// release the reference Java is about to read.
				GC.KeepAlive (topImage);
				GC.KeepAlive (leftImage);
				GC.KeepAlive (rightImage);
				GC.KeepAlive (bottomImage);
			}
		}

		/// <summary>
		/// Created once from the JNI class name; every getter and constructor in this class
		/// resolves its Java member through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignEqualWidthBackground", typeof (TextDesignEqualWidthBackground));

		/// <summary>
		/// Hides the base class_ref so that it returns this class's own handle.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java reference without calling any Java constructor; the transfer
		/// argument decides who owns that reference.
		/// </summary>
		internal TextDesignEqualWidthBackground (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each read calls getBottomImage on the Java object. GetObject wraps the result as an
		/// ImageSource and takes over the local reference, and a null Java result gives null.
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource BottomImage {
			// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground']/method[@name='getBottomImage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBottomImage", "()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
			get {
				const string __id = "getBottomImage.()Lly/elbero/android/pesdk/backend/decoder/ImageSource;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the Java float directly on each read, with no conversion or cache on the managed
		/// side.
		/// </summary>
		public unsafe float BottomImageFillRate {
			// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground']/method[@name='getBottomImageFillRate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBottomImageFillRate", "()F", "")]
			get {
				const string __id = "getBottomImageFillRate.()F";
				try {
					// InvokeNonvirtualSingleMethod is the float-returning form of the nonvirtual
					// call, matching the "()F" signature.
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the left image through getLeftImage, wrapped the same way as BottomImage.
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource LeftImage {
			// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground']/method[@name='getLeftImage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLeftImage", "()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
			get {
				const string __id = "getLeftImage.()Lly/elbero/android/pesdk/backend/decoder/ImageSource;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Left fill rate, fetched from Java on every access.
		/// </summary>
		public unsafe float LeftImageFillRate {
			// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground']/method[@name='getLeftImageFillRate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLeftImageFillRate", "()F", "")]
			get {
				const string __id = "getLeftImageFillRate.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Right image through getRightImage; the local reference becomes owned by the returned
		/// wrapper.
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource RightImage {
			// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground']/method[@name='getRightImage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRightImage", "()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
			get {
				const string __id = "getRightImage.()Lly/elbero/android/pesdk/backend/decoder/ImageSource;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Right fill rate from getRightImageFillRate; no value is stored here, so each read is a
		/// JNI call.
		/// </summary>
		public unsafe float RightImageFillRate {
			// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground']/method[@name='getRightImageFillRate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRightImageFillRate", "()F", "")]
			get {
				const string __id = "getRightImageFillRate.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Top image through getTopImage, converted by GetObject as for the other sides.
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource TopImage {
			// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground']/method[@name='getTopImage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTopImage", "()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
			get {
				const string __id = "getTopImage.()Lly/elbero/android/pesdk/backend/decoder/ImageSource;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Top fill rate, returned as the float that Java reports.
		/// </summary>
		public unsafe float TopImageFillRate {
			// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignEqualWidthBackground']/method[@name='getTopImageFillRate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTopImageFillRate", "()F", "")]
			get {
				const string __id = "getTopImageFillRate.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	}
}
