/*
 * Provides the concrete wrapper the runtime can create for Java RectEdge objects, since RectEdge
 * itself is abstract. Its three overrides forward Opposite, HorizontalNeighborEdge and
 * VerticalNeighborEdge to the Java methods through its own member table, which names the same Java
 * class. Each returned reference is wrapped as a RectEdge. It inherits ThresholdClass and the
 * static members from RectEdge.
 */
using System;
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Pesdk.Backend.Model.Constant;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant
{
	/// <summary>
	/// All side and corner in a rect as enum.
	/// Call [.horizontalNeighborEdge] and [.verticalNeighborEdge] to get the corner <see cref="CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge" />.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/constant/RectEdge", DoNotGenerateAcw=true)]
	internal class RectEdgeInvoker : RectEdge {
		/// <summary>
		/// Wraps an existing Java handle; the transfer mode decides whether this peer takes the
		/// reference.
		/// </summary>
		public RectEdgeInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Is keyed by the same Java class as RectEdge but bound to this managed type, so
		/// ThresholdType reports RectEdgeInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/constant/RectEdge", typeof (RectEdgeInvoker));

		[global::Android.Runtime.Register ("horizontalNeighborEdge", "()Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", "GetHorizontalNeighborEdgeHandler")]
		public override unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge HorizontalNeighborEdge ()
		{
			try {
				// Invokes the Java method virtually on this object, then wraps the returned local
				// reference, which GetObject takes over.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("horizontalNeighborEdge.()Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("opposite", "()Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", "GetOppositeHandler")]
		public override unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge Opposite ()
		{
			try {
				// Forwards to Java opposite, which takes no arguments, in the same way as
				// HorizontalNeighborEdge.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("opposite.()Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("verticalNeighborEdge", "()Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", "GetVerticalNeighborEdgeHandler")]
		public override unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge VerticalNeighborEdge ()
		{
			try {
				// Forwards to Java verticalNeighborEdge in the same way and wraps the returned
				// RectEdge.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("verticalNeighborEdge.()Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
