/*
 * Wraps a Java object that implements the TextDesignBackground interface so managed code can hold
 * it as ITextDesignBackground. The constructor first checks the handle against the interface class
 * and throws InvalidCastException on a mismatch. It then pins a global reference to the object's
 * concrete runtime class in class_ref, which is reported as ThresholdClass and released in
 * Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Background
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.background']/interface[@name='TextDesignBackground']"
	[Register("ly/elbero/android/pesdk/backend/text_design/model/background/TextDesignBackground", DoNotGenerateAcw = true)]
	internal class ITextDesignBackgroundInvoker : global::Java.Lang.Object, ITextDesignBackground
	{
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not the interface
		/// class. It is non-zero from construction until Dispose resets it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class, resolved through _members. Validate uses it for its instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle through Java.Lang.Object.GetObject. The transfer
		/// argument says whether the caller's reference is handed over or only borrowed.
		/// </summary>
		public static ITextDesignBackground GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITextDesignBackground>(handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong type throws before any
		/// peer is set up.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "ly.elbero.android.pesdk.backend.text_design.model.background.TextDesignBackground"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// The zero check and the reset below make a second Dispose skip the delete, so the
			// global reference is freed at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public ITextDesignBackgroundInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// The local class reference is turned into a global one so it outlives the current JNI
			// frame. The local reference is then deleted so it does not occupy the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		/// <summary>
		/// Ties the JNI interface name to this managed type; java_class_ref and JniPeerMembers both
		/// read through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/backend/text_design/model/background/TextDesignBackground", typeof(ITextDesignBackgroundInvoker));
	}
}
