/*
 * Declares the managed view of a Java encoder interface that has no members of its own, so it only
 * marks a Java object as an encoder. It also declares an invoker class that wraps any Java object
 * implementing that interface. The invoker checks the object's Java type before adopting it, keeps
 * a global reference to the object's concrete Java class for ThresholdClass, and releases that
 * reference on dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Encoder.Video
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.encoder.video']/interface[@name='CodecEncoder']"
	[Register ("veltalix/elbero/android/pesdk/backend/encoder/video/CodecEncoder", "", "CyraVik.Android.Pesdk.Backend.Encoder.Video.ICodecEncoderInvoker")]
	public interface ICodecEncoder : IJavaObject {

	}

	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/encoder/video/CodecEncoder", DoNotGenerateAcw=true)]
	internal class ICodecEncoderInvoker : global::Java.Lang.Object, ICodecEncoder {

		/// <summary>
		/// Handle of the interface's own Java class, used only by Validate to test instances. It is
		/// different from class_ref, which holds the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. This invoker owns it: the
		/// constructor creates it and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed object for the Java handle, typed as the interface. The transfer value
		/// decides whether the caller's JNI reference is kept or handed over.
		/// </summary>
		public static ICodecEncoder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICodecEncoder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a handle whose object does not
			// implement the interface is rejected before the wrapper adopts it. The exception
			// message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'veltalix.elbero.android.pesdk.backend.encoder.video.CodecEncoder'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted only if it is set, and the field is then
			// zeroed, so a second Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICodecEncoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that can outlive the frame, and the
			// local one is then freed so no local reference slots leak.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/encoder/video/CodecEncoder", typeof (ICodecEncoderInvoker));
	}
}
