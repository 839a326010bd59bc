/*
 * Gives the runtime a concrete managed class for wrapping Java StateObservable objects whose
 * managed subclass it does not know. It keeps its own member cache keyed to the invoker type and
 * adds no behaviour beyond its activation constructor.
 */
using Android.Runtime;
using System;
using System.Collections.Concurrent;
using Java.Interop;
using Java.Util;
using Java.Lang;
using Java.Util.Concurrent.Locks;
using Android.Views;
using Android.Graphics;
using Android.Util;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager
{
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/StateObservable", DoNotGenerateAcw=true)]
	internal class StateObservableInvoker : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/StateObservable", typeof (StateObservableInvoker));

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

		/// <summary>
		/// Called by the runtime with a Java handle; transfer says whether this wrapper takes over
		/// the reference or only borrows it.
		/// </summary>
		public StateObservableInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
