/*
 * Wraps a Java background that is built from a list of image sources, a relative particle radius
 * and a maximum particle count, and exposes a Paint obtained from Java's getPaint. Unlike its
 * sealed siblings, this class is not sealed and has a protected handle constructor, so the Brush,
 * Circle and Triangle wrappers derive from it. Each subclass brings its own _members table and
 * overrides, so calls made through a subclass resolve against that subclass's Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Background {
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignParticlesBackground']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignParticlesBackground", DoNotGenerateAcw=true)]
	public partial class TextDesignParticlesBackground : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Background.ITextDesignBackground {

		// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignParticlesBackground.Companion']"
		[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignParticlesBackground$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Returns the handle for the Companion Java class; the class has no other members
			/// here.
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

			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignParticlesBackground$Companion", typeof (Companion));

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Declared as a C# const, MaxTries is copied into calling code at compile time. A change
		/// to the Java value only shows up after this code is compiled again.
		/// </summary>
		[global::Android.Runtime.Register ("MAX_TRIES")]
		public const int MaxTries = (int) 1000;

		/// <summary>
		/// Precision is also a compile-time const copied into callers, with the same caveat as
		/// MaxTries.
		/// </summary>
		[global::Android.Runtime.Register ("PRECISION")]
		public const int Precision = (int) 1000;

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
		/// Created once for this class; subclasses declare their own table instead of sharing this
		/// one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignParticlesBackground", typeof (TextDesignParticlesBackground));

		/// <summary>
		/// Protected so that subclasses can chain to it, both to wrap existing references and, with
		/// IntPtr.Zero, to skip this class's Java constructor.
		/// </summary>
		protected TextDesignParticlesBackground (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignParticlesBackground']/constructor[@name='TextDesignParticlesBackground' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;veltalix.elbero.android.pesdk.backend.decoder.ImageSource&gt;'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;FI)V", "")]
		public unsafe TextDesignParticlesBackground (global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> images, float relativeParticleRadius, int maxParticleCount) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the peer is already bound, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The list is converted to a Java list local reference before the try block, so the
			// finally block can delete it whether or not construction throws.
			IntPtr native_images = global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource>.ToLocalJniHandle (images);
			try {
				// Three slots in the order of "(Ljava/util/List;FI)V": the list reference, the
				// radius as a float, then the count as an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_images);
				__args [1] = new JniArgumentValue (relativeParticleRadius);
				__args [2] = new JniArgumentValue (maxParticleCount);
				// Allocation, handle adoption and the constructor call follow the same two-step
				// order as in the other wrappers.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;FI)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;FI)V", this, __args);
			} finally {
				// Frees only the temporary local reference. If the Java object keeps the list, its
				// own reference keeps the list alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_images);
				// Keeps the managed list reachable until the Java call has finished with the
				// converted copy.
				GC.KeepAlive (images);
			}
		}

		/// <summary>
		/// Each read calls getPaint on Java and wraps the result as an Android Paint, taking over
		/// the local reference.
		/// </summary>
		public unsafe global::Android.Graphics.Paint Paint {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignParticlesBackground']/method[@name='getPaint' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPaint", "()Landroid/graphics/Paint;", "")]
			get {
				const string __id = "getPaint.()Landroid/graphics/Paint;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
