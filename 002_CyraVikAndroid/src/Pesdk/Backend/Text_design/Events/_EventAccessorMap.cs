/*
 * Exposes a Java class's static HashMap field to managed code as an IDictionary, and lets managed
 * code create the Java object through its no-argument constructor. One static JniPeerMembers
 * instance, keyed by the JNI class name, backs every member, so field reads, class-handle lookups
 * and instance creation all resolve through it. Creation takes two JNI steps: allocate the Java
 * object, bind its handle to this wrapper, then run the Java constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Events {
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.events']/class[@name='$EventAccessorMap']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/text_design/events/$EventAccessorMap", DoNotGenerateAcw=true)]
	public sealed partial class _EventAccessorMap : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.events']/class[@name='$EventAccessorMap']/field[@name='classAccessorsMap']"
		[global::Android.Runtime.Register ("classAccessorsMap")]
		public static IDictionary ClassAccessorsMap {
			get {
				// Each read fetches the field from Java again and wraps the returned local
				// reference. TransferLocalRef gives that reference to the wrapper, so the caller
				// must not delete it.
				return JavaDictionary.FromJniHandle (_members.StaticFields.GetObjectValue ("classAccessorsMap.Ljava/util/HashMap;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the class reference that _members already holds rather than a new reference, so
		/// callers must not release it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type
		/// to the Java.Lang.Object base. The base compares them with the runtime type to tell
		/// whether the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the JNI class name; every member in this class looks up fields,
		/// methods and constructors through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/text_design/events/$EventAccessorMap", typeof (_EventAccessorMap));

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this constructor when a Java
		/// reference of this class must appear in managed code.
		/// </summary>
		internal _EventAccessorMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.events']/class[@name='$EventAccessorMap']/constructor[@name='$EventAccessorMap' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _EventAccessorMap ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound to this wrapper.
			// Returning here keeps one Java peer per wrapper instead of creating and orphaning a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the object, SetHandle adopts its local reference,
				// and FinishCreateInstance runs the "()V" constructor. The wrapper therefore owns
				// the handle before the Java constructor body executes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
