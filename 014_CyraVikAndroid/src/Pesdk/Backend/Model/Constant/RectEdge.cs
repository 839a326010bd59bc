/*
 * Mirrors a Java enum of rectangle sides and corners whose values implement three abstract
 * methods: Opposite, HorizontalNeighborEdge and VerticalNeighborEdge. Constant and group
 * properties read Java static fields through _members on every access; the groups come back as
 * lists that wrap Java arrays. Because this class is abstract, Java instances handed to C# are
 * wrapped as RectEdgeInvoker, which forwards calls to Java. The n_ callbacks handle the reverse
 * path, where Java calls an override on a managed subclass. The cb_ fields cache the delegates
 * that each Register attribute obtains through its named Get...Handler connector.
 */
using System;
using System.Collections.Generic;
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
	public abstract class RectEdge : global::Java.Lang.Enum
	{
		/// <summary>
		/// [BOTTOM]
		/// </summary>
		[Register ("BOTTOM")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge Bottom {
			// Each constant getter reads the Java static field of that name, typed by its JNI
			// descriptor. GetObject then wraps it and takes ownership of the local reference.
			get { return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (_members.StaticFields.GetObjectValue ("BOTTOM.Lly/elbero/android/pesdk/backend/model/constant/RectEdge;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// [LEFT] [BOTTOM]
		/// </summary>
		[Register ("BOTTOM_LEFT")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge BottomLeft {
			get { return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (_members.StaticFields.GetObjectValue ("BOTTOM_LEFT.Lly/elbero/android/pesdk/backend/model/constant/RectEdge;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// [RIGHT] [BOTTOM]
		/// </summary>
		[Register ("BOTTOM_RIGHT")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge BottomRight {
			get { return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (_members.StaticFields.GetObjectValue ("BOTTOM_RIGHT.Lly/elbero/android/pesdk/backend/model/constant/RectEdge;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Reads the Java array field EDGES and exposes it as an IList through
		/// JavaArray.FromJniHandle. Each get crosses JNI to read the field again, so hold the
		/// result when iterating repeatedly.
		/// </summary>
		[Register ("EDGES")]
		public static global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> Edges {
			get { return global::Android.Runtime.JavaArray<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge>.FromJniHandle (_members.StaticFields.GetObjectValue ("EDGES.[Lly/elbero/android/pesdk/backend/model/constant/RectEdge;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Performs the same array read as Edges, for the EDGES_AND_HORIZONTAL_SIDES field; its
		/// contents come from the Java field.
		/// </summary>
		[Register ("EDGES_AND_HORIZONTAL_SIDES")]
		public static global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> EdgesAndHorizontalSides {
			get { return global::Android.Runtime.JavaArray<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge>.FromJniHandle (_members.StaticFields.GetObjectValue ("EDGES_AND_HORIZONTAL_SIDES.[Lly/elbero/android/pesdk/backend/model/constant/RectEdge;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Performs the same array read as Edges, for the EDGES_AND_SIDES field.
		/// </summary>
		[Register ("EDGES_AND_SIDES")]
		public static global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> EdgesAndSides {
			get { return global::Android.Runtime.JavaArray<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge>.FromJniHandle (_members.StaticFields.GetObjectValue ("EDGES_AND_SIDES.[Lly/elbero/android/pesdk/backend/model/constant/RectEdge;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// [LEFT]
		/// </summary>
		[Register ("LEFT")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge Left {
			get { return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (_members.StaticFields.GetObjectValue ("LEFT.Lly/elbero/android/pesdk/backend/model/constant/RectEdge;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// [RIGHT]
		/// </summary>
		[Register ("RIGHT")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge Right {
			get { return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (_members.StaticFields.GetObjectValue ("RIGHT.Lly/elbero/android/pesdk/backend/model/constant/RectEdge;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Performs the same array read as Edges, for the SIDES field.
		/// </summary>
		[Register ("SIDES")]
		public static global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> Sides {
			get { return global::Android.Runtime.JavaArray<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge>.FromJniHandle (_members.StaticFields.GetObjectValue ("SIDES.[Lly/elbero/android/pesdk/backend/model/constant/RectEdge;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// [TOP]
		/// </summary>
		[Register ("TOP")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge Top {
			get { return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (_members.StaticFields.GetObjectValue ("TOP.Lly/elbero/android/pesdk/backend/model/constant/RectEdge;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// [LEFT] [TOP]
		/// </summary>
		[Register ("TOP_LEFT")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge TopLeft {
			get { return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (_members.StaticFields.GetObjectValue ("TOP_LEFT.Lly/elbero/android/pesdk/backend/model/constant/RectEdge;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// [RIGHT] [TOP]
		/// </summary>
		[Register ("TOP_RIGHT")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge TopRight {
			get { return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (_members.StaticFields.GetObjectValue ("TOP_RIGHT.Lly/elbero/android/pesdk/backend/model/constant/RectEdge;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Returns the JNI class handle for the Java RectEdge class, taken from the peer type in
		/// _members.
		/// </summary>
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
		/// Is protected, so only subclasses such as RectEdgeInvoker can wrap an existing Java
		/// handle as a RectEdge.
		/// </summary>
		protected RectEdge (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the delegate for the horizontalNeighborEdge callback. It is created on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_horizontalNeighborEdge;
#pragma warning disable 0169
		/// <summary>
		/// Is the connector named in the Register attribute of HorizontalNeighborEdge. It supplies
		/// the delegate that the runtime binds as the native implementation when a managed subclass
		/// overrides the method.
		/// </summary>
		static Delegate GetHorizontalNeighborEdgeHandler ()
		{
			if (cb_horizontalNeighborEdge == null)
				cb_horizontalNeighborEdge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_HorizontalNeighborEdge);
			return cb_horizontalNeighborEdge;
		}

		/// <summary>
		/// Runs when Java calls horizontalNeighborEdge on a managed subclass. It finds the managed
		/// peer for native__this with DoNotTransfer, because Java still owns that reference. It
		/// then calls the C# override and returns the result as a new local JNI handle for Java to
		/// consume.
		/// </summary>
		static IntPtr n_HorizontalNeighborEdge (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HorizontalNeighborEdge ());
		}

		/// <summary>
		/// Caches the delegate for the opposite callback; GetOppositeHandler fills it lazily.
		/// </summary>
		static Delegate cb_opposite;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetOppositeHandler ()
		{
			if (cb_opposite == null)
				cb_opposite = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Opposite);
			return cb_opposite;
		}

		/// <summary>
		/// Follows the same path as n_HorizontalNeighborEdge, routed to the managed Opposite
		/// override.
		/// </summary>
		static IntPtr n_Opposite (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Opposite ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Is the member table for the Java RectEdge class, shared by the static fields, ValueOf
		/// and Values.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/constant/RectEdge", typeof (RectEdge));
		/// <summary>
		/// Is abstract on the managed side. The connector in Register lets a subclass override
		/// answer Java calls, and RectEdgeInvoker supplies the forwarding body for Java-created
		/// values.
		/// </summary>
		[global::Android.Runtime.Register ("horizontalNeighborEdge", "()Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", "GetHorizontalNeighborEdgeHandler")]
		public abstract global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge HorizontalNeighborEdge ();

		[global::Android.Runtime.Register ("opposite", "()Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", "GetOppositeHandler")]
		public abstract global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge Opposite ();

		/// <summary>
		/// Resolves a constant by its Java name, so "TOP_LEFT" gives TopLeft. The temporary Java
		/// string is a local reference freed in finally, even if Java throws for an unknown name.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Returns a fresh managed array built from Java's values() result, with GetArray taking
		/// over the array's local reference.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", null);
				return (global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge[])JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge));
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the verticalNeighborEdge callback, created on first request.
		/// </summary>
		static Delegate cb_verticalNeighborEdge;
#pragma warning disable 0169
		static Delegate GetVerticalNeighborEdgeHandler ()
		{
			if (cb_verticalNeighborEdge == null)
				cb_verticalNeighborEdge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_VerticalNeighborEdge);
			return cb_verticalNeighborEdge;
		}

		/// <summary>
		/// Follows the same path as n_HorizontalNeighborEdge, routed to the managed
		/// VerticalNeighborEdge override.
		/// </summary>
		static IntPtr n_VerticalNeighborEdge (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerticalNeighborEdge ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs with HorizontalNeighborEdge and is bound to Java in the same way, through
		/// GetVerticalNeighborEdgeHandler.
		/// </summary>
		[global::Android.Runtime.Register ("verticalNeighborEdge", "()Lly/elbero/android/pesdk/backend/model/constant/RectEdge;", "GetVerticalNeighborEdgeHandler")]
		public abstract global::CyraVik.Android.Pesdk.Backend.Model.Constant.RectEdge VerticalNeighborEdge ();

	}
}
