using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant
{
	/// <summary>
	/// An enum with all predefined revert strategy.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/constant/RevertStrategy", DoNotGenerateAcw=true)]
	public sealed class RevertStrategy : global::Java.Lang.Enum {
		/// <summary>
		/// This strategy use the clone method to store a deep clone of the revertible object until it will be revert.
		/// If the revertible object can not be clone cloned strategy will be used.
		/// </summary>
		[Register ("CLONE_REVERT")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy CloneRevert {
			// Each property read fetches the Java static field and wraps it. Compare constants
			// with Equals rather than relying on the same managed object coming back.
			get { return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy> (_members.StaticFields.GetObjectValue ("CLONE_REVERT.Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// This strategies revert the object by call [RevertibleStack.RevertibleState.revert] instead of save a state.
		/// </summary>
		[Register ("NONE")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy None {
			get { return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy> (_members.StaticFields.GetObjectValue ("NONE.Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// This strategies use a Bundle to store the primitive state of the revertible object until it will be revert.
		/// </summary>
		[Register ("PRIMITIVE")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy Primitive {
			get { return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy> (_members.StaticFields.GetObjectValue ("PRIMITIVE.Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// This strategy call [cyravik.android.pesdk.backend.model.state.manager.revert.Revertible.createRevertState] to create a revert state.
		/// Call Revertible.restoreRevertState to restore the last saved revert state until it will be revert.
		/// This is mostly implemented in LayerRenderer.
		/// If the revertible object does not implements the interface or if the interface if not successfully implemented a clone strategy will be used instead.
		/// </summary>
		[Register ("REVERTIBLE_INTERFACE")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy RevertibleInterface {
			// The summary says this falls back to the clone strategy, so a failing
			// createRevertState leads to a deep clone of the object instead.
			get { return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy> (_members.StaticFields.GetObjectValue ("REVERTIBLE_INTERFACE.Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// This strategy is a specialized clone strategy it only works with Settings extends ListSettingsStateList.
		/// </summary>
		[Register ("SETTINGS_LIST_REVERT")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy SettingsListRevert {
			// Use this only with settings that extend ListSettingsStateList, as the summary
			// states; the Java side decides what happens otherwise.
			get { return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy> (_members.StaticFields.GetObjectValue ("SETTINGS_LIST_REVERT.Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal so that managed code cannot add strategies; every instance wraps one of the
		/// Java constants.
		/// </summary>
		internal RevertStrategy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI class name must match the Register attribute. A mismatch shows up only at
		/// runtime, on first access.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/constant/RevertStrategy", typeof (RevertStrategy));
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy ValueOf (string name)
		{
			// Takes the Java constant name, for example REVERTIBLE_INTERFACE rather than
			// RevertibleInterface. Java valueOf throws for a name that matches no constant, and
			// the local string reference is still freed in finally when it does.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy[] Values ()
		{
			try {
				// Java builds a new array for every values() call, so cache the result if it is
				// read often.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;", null);
				return (global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy[])JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy));
			} finally {
			}
		}

	}
}
